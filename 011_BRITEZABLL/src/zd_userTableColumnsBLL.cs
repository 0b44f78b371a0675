using System.Data;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 数据表列别名 (zd_userTableColumns): 分页读取与修改
	/// </summary>
	public class zd_userTableColumnsBLL
	{
		private readonly BRITEZA.DAL.zd_userTableColumns dal = new BRITEZA.DAL.zd_userTableColumns();

		/// <summary>
		/// 第 page 页 (从 1 起, 每页 size 行) 的列别名; allcount 为符合条件的总行数
		/// </summary>
		public DataTable GetDataTable(string strWhere, string orderby, int page, int size, out int allcount)
		{
			allcount = dal.GetRecordCount(strWhere);
			return dal.GetListByPage(strWhere, orderby, (page - 1) * size + 1, page * size).Tables[0];
		}

		/// <summary>
		/// 修改一个列别名
		/// </summary>
		public bool UpdateData(BRITEZA.Model.zd_userTableColumns model)
		{
			return dal.Update(model);
		}
	}
}
