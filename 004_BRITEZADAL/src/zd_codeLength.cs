using System.Data;
using System.Data.SqlClient;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_codeLength
	/// </summary>
	public class zd_codeLength
	{
        public zd_codeLength()
		{}
		#region BasicMethod

		/// <summary>
		/// 获取最大序号
		/// </summary>
		public int GetMaxId()
		{
            // Always 0, so a next id of GetMaxId() + 1 is always 1.
            return 0;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
            return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_codeLength model)
		{
            return 0;
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int AddDate(BRITEZA.Model.zd_codeLength model,string DateName)
        {
            // Always 0; DateName is accepted but does not affect the result.
            return 0;
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_codeLength model)
		{

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
		}
	

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_codeLength GetModel(int id,string sqlWhere)
		{
            // Always null for any id and sqlWhere, so callers need a null check before reading
            // lengths.
            return null;
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // Always null, so callers cannot read Tables from it.
            return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            return null;
		}
		#endregion  BasicMethod
	}
}
