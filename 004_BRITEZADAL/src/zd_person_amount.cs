/*
 * Person-amount records are handled by methods that do no database work. GetMaxId and Add return
 * 0, while Exists, Update and the three delete methods (by id, by id list and by code) return
 * true. GetModel, both GetList overloads and GetDistinctList return null. A caller treating true
 * as success and null as no data will therefore see every write succeed and every read come back
 * empty.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_person_amount
	/// </summary>
	public partial class zd_person_amount
	{
		public zd_person_amount()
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
        public int Add(BRITEZA.Model.zd_person_amount model)
        {

           
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_person_amount model)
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
        public BRITEZA.Model.zd_person_amount GetModel(int id)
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
        /// 获得数据列表
        /// </summary>
        public DataTable GetDistinctList()
        {
            // The return type is a DataTable rather than a DataSet like the GetList overloads, but
            // the value is null in every case.
            return null;
        }
        /// <summary>
        /// 通过权限人编码删除
        /// </summary>
        public bool DeleteByCode(string code)
        {
            // Reports true for any code, including null or empty, and deletes no rows.
            return true;
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return null;
        }
        #endregion  BasicMethod
	}
}
