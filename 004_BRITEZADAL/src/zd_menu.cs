/*
 * Menu data-access methods that reach no database. GetMaxId and Add return 0, Exists returns true,
 * GetModel and the three GetList overloads return null, and Update and both Delete overloads
 * return without acting. Callers get the same result for any id, filter or field list.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_menu
	/// </summary>
	public partial class zd_menu
	{
        public zd_menu()
		{}
		#region  BasicMethod
            public int GetMaxId()
        {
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
        public int Add(BRITEZA.Model.zd_menu model)
		{

			
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(BRITEZA.Model.zd_menu model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
		}
        /// <summary>
        /// Chosen when ids is passed as a string; it does nothing with it.
        /// </summary>
        public void Delete(string ids)
        {
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_menu GetModel(int id)
        {
           
            return null;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return null;
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
           
            return null;
		}

        /// <summary>
        /// 获得前几行of指定列数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder, string fileds)
        {

            
            // The fileds argument, like Top, strWhere and filedOrder, is unused, and null comes
            // back for every call.
            return null;
        }
		#endregion  BasicMethod
	}
}
