/*
 * Declares the report-setting data access members, but none of them reaches a database. Each
 * returns a constant or returns with no effect, and no argument is read. The constants are 0 for
 * counts, ids and parsed numbers, true for the existence check, and null for models, DataSets,
 * DataTables and strings. Callers that use a returned DataSet or DataTable must handle null.
 */
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;//Please add references
using System.Collections.Generic;
namespace BRITEZA.DAL
{
    /// <summary>
    /// 数据访问类:zd_ReportSetting
    /// </summary>
      
   
    public partial class zd_ReportSetting
    {
        public zd_ReportSetting()
        {}

        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return 0;
        }

        public int GetMaxRowIndex(int tabletype)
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
		public int  Add(BRITEZA.Model.zd_reportSetting model)
		{
			return 0;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_reportSetting model)
		{
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void  Delete(int id)
		{
			
		}
        public void Delete(string ids, int tabletype, int columnCount)
        {

        }

        public void DeleteReportRow(int tableType, int rowIndex)
        {

        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_reportSetting GetModel(int id)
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

        public DataSet GetViewList(int tableType, int columnCount)
        {
            return null;
        }



		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}

        /// <summary>
        /// Returns 0 whatever sObj and iDefault hold.
        /// </summary>
        public static int intParse(string sObj, int iDefault)
        {
            return 0;
        }

        public static decimal decimalParse(string sObj, decimal iDefault)
        {
            return 0;
        }

        /// <summary>
        /// The out list functions is set to null before null is returned, since C# requires every
        /// out parameter to be assigned, so the caller gets null for both results.
        /// </summary>
        public static List<string> GetAllOperator(string content, string operators, out List<string> functions)
        {
            functions = null;
            return null;
        }
        /// <summary>
        /// Returns null for every table type, year, month and column count, as do the two
        /// ViewCountedFunction2 variants below.
        /// </summary>
        public DataTable ViewCountedFunction(int tableType, int years, int month, int columnCount)
        {
            return null;
        }
        private string GetColumnChar(int c)
        {
            return null;
        }
        public DataTable ViewCountedFunction2(int tableType, int years, int month, int columncount)
        {
            return null;
        }
        public DataTable ViewCountedFunction2_notext(int tableType, int years, int month, int columncount)
        {
            return null;
        }
        #endregion  BasicMethod
    }
}
