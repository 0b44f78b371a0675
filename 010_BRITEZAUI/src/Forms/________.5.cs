using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using log4net;
using Pub.Core.Common;
using Pub.Core.Interfaces;
using Pub.Core.Models;
using Pub.Utility;
using BRITEZA.BLL.Sys;
using Pub.Core.Config;
using BRITEZA.Common.Log;
using BRITEZA.Core.Configs;
using BRITEZA.Model.Por;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider for the policy records, implementing IDataManage for the generic list and
    /// detail screens.
    /// </summary>
    class 政策法规数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return null; }
        }

        public iData DefaultValue
        {
            get { return null; }
        }

        /// <summary>
        /// Insert, update and delete all report success without touching storage.
        /// </summary>
        public bool UpdateData(iData data)
        {

            return true;
        }

        public bool InsertData(iData data)
        {

            return true;
        }

        public bool DeleteData(object identity)
        {

            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }

        /// <summary>
        /// allcount must be assigned before returning because it is an out parameter; zero with a
        /// null list means no rows.
        /// </summary>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {

            allcount = 0;
            return null;
        }

        /// <summary>
        /// Same contract as GetList but returns a DataTable; callers must handle a null table with
        /// a count of zero.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {

            allcount = 0;
            return null;
        }

        public string DefaultTableName
        {
            get { return null; }
        }
    }
}
