using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using Pub.Core;
using Pub.Utility;
using Pub.Controls;
using BRITEZA.Core;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 公积金量化 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 公积金量化数据提供 : IDataManage
    {
        /// <summary>
        /// EmptyData and DefaultValue are both null, so a caller that starts a new record gets no
        /// template object from this provider.
        /// </summary>
        public iData EmptyData
        {
            get { return null; }
        }
        public iData DefaultValue
        {
            get { return null; }
        }
        /// <summary>
        /// 修改 无需执行
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            // Returns true without reading data, so any argument, null included, reports success
            // and nothing is stored.
            return true;
        }
        /// <summary>
        /// 添加 无需执行
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            return true;
        }
        /// <summary>
        /// 删除 无需执行
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            return true;
        }
        /// <summary>
        /// Every row, null included, maps to null.
        /// </summary>
        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // The out count is set to 0 because C# requires out parameters to be assigned; page
            // and size are ignored.
            allcount = 0;
            // The result is null rather than an empty list, so callers must test for null before
            // iterating.
            return null;
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        { allcount = 0; return null; }
        /// <summary>
        /// The table name is null, so any query text built from it names no table.
        /// </summary>
        public string DefaultTableName
        {
            get { return null; }
        }
    }
}
