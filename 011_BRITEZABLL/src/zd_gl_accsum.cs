using System.Data;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 业务类zd_gl_accsum (科目汇总表|科目余额表|试算平衡表)
	/// </summary>
	public class zd_gl_accsum
	{
		private readonly BRITEZA.DAL.zd_gl_accsum dal = new BRITEZA.DAL.zd_gl_accsum();
		public zd_gl_accsum()
		{}

		/// <summary>
		/// 按条件取账簿数据 (以id为主键, 按filedOrder排序)
		/// </summary>
		public DataSet GetListById(string strWhere, string filedOrder)
		{
			return dal.GetListById(strWhere, filedOrder);
		}

		/// <summary>
		/// 账簿对账数据: 开始日期至截止日期
		/// </summary>
		public DataSet pro_zd_bz_dzk(BRITEZA.Model.zd_gl_accsum model)
		{
			return dal.pro_zd_bz_dzk(model);
		}
	}
}
