using System;
using System.Data;
using System.Collections.Generic;
using Pub.Core.Interfaces;
using System.Windows.Forms;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider whose members all return fixed results: null for data and tables, true for
    /// every write, and zero for allcount.
    /// </summary>
    public class 常用摘要数据提供 : IDataManage
    {
        #region IDataManage Members

        public iData EmptyData
        {
            get { return null; }
        }

        public iData DefaultValue
        {
            get { return null; }
        }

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

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            allcount = 0;
            return null;
        }

        /// <summary>
        /// Both branches do the same thing. A null _SearchSql throws on Trim before either branch
        /// is reached.
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            if (_SearchSql.Trim().Length == 0)
            {
                allcount = 0;
                return null;
            }
            else
            {
                allcount = 0;
                return null;
            }
        }

        public string DefaultTableName
        {
            get { return null; }
        }

        #endregion

    }
}
