using System;
using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 报表取数公式
	/// </summary>
	public class FormulaBLL
	{
		private readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

		/// <summary>
		/// 报表（right 为报表编号）的取数公式
		/// </summary>
		public DataTable GetFormulaByRIGHT(string right)
		{
			return dal.GetFormula(Convert.ToInt32(right));
		}
	}
}
