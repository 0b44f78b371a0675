/*
 * Handles donation-person records through instance methods that make no database call. GetMaxId
 * and Add return 0, and every Exists, Update and delete method returns true. GetModel and both
 * GetList overloads return null, so a caller checking the bool results always sees success and
 * must null-check models and data sets.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:zd_donate_person
	/// </summary>
	public partial class zd_donate_person
	{
		public zd_donate_person()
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
        public int Add(BRITEZA.Model.zd_donate_person model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BRITEZA.Model.zd_donate_person model)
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
        public bool DeleteByDonateCode(string DonateCode)
        {
            // Takes a donate code instead of an id, but reports true for any value, null included.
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
        public BRITEZA.Model.zd_donate_person GetModel(int id)
        {
           



            // Returns null for every id, so callers must check the result before using it.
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
		#endregion  BasicMethod
	}
}
