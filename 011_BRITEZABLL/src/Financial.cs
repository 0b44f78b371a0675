/*
 * Passes the 其他货币资金 note request straight to the Financial DAL and returns its DataSet unchanged.
 */
using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 财务附注
	/// </summary>
	public class Financial
	{
		private readonly BRITEZA.DAL.Financial dal = new BRITEZA.DAL.Financial();

		/// <summary>
		/// 其他货币资金附注
		/// </summary>
		public DataSet Get其他货币资金(string code, int year, int biod, int eiod, bool book)
		{
			return dal.Get其他货币资金(code, year, biod, eiod, book);
		}
	}
}
