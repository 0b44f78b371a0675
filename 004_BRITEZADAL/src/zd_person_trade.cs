/*
 * Declares the person-trade data access members without touching a database, and no argument is
 * read. GetMaxId and Add return 0, while the existence check and every update and delete method
 * return true. Models, DataSets and DataTables come back as null. A true from Update, Delete,
 * DeleteList, DeleteByCode or Update同步 therefore does not mean any stored row changed.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_person_trade
	/// </summary>
	
    public partial class zd_person_trade
    {
        public zd_person_trade()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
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
        /// 获得代码列表
        /// </summary>
        public DataTable GetDistinctList()
        {

            // Returns null, so a caller must check before reading Rows.
            return null;
        }

        public bool Update同步(string code, int 同步状态)
        {
            // 同步状态 is not stored, and true comes back for any code.
            return true;
        }




        public bool DeleteByCode(string code)
        {
            return true;
        }




        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BRITEZA.Model.zd_person_trade model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_person_trade model)
        {
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return true;

        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            return true;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BRITEZA.Model.zd_person_trade GetModel(int id)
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
        /// 获得数据列表
        /// </summary>
        public DataTable GetDataTable同步(string personCode, int years)
        {
            // Returns null for any personCode and years, as GetDataTable同步盈余 below also does.
            return null;
        }

        public DataTable GetDataTable同步盈余(string personCode, int years)
        {
            return null;
        }
        #endregion  BasicMethod

    }
}
