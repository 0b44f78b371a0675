using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pub.Class;
using Pub.Core.Interfaces;
using Pub.Data;
using BRITEZA.BLL;
using BRITEZA.BLL.家庭农场.记录;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 成员名册数据提供
    /// </summary>
    public class 成员名册数据提供 : IDataManage
    {
        #region IDataManage 成员

        /// <summary>
        /// 空数据
        /// </summary>
        public iData EmptyData
        {
            get
            {
                // The empty and default entities are both null, so a form that asks this provider
                // for a blank entity must handle null.
                return null;
            }
        }

        /// <summary>
        /// 默认数据，用于单据新增时实例化
        /// </summary>
        public iData DefaultValue
        {
            get
            {

                return null;
            }
        }

        /// <summary>
        /// 更新一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool UpdateData(iData data)
        {
            // UpdateData, InsertData and DeleteData always return true and change nothing, so a
            // caller testing the result always sees success.
            return true;
        }

        /// <summary>
        /// 添加一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertData(iData data)
        {
            return true;
        }

        /// <summary>
        /// 删除一个实体或实体集
        /// </summary>
        /// <param name="identity">主键标识</param>
        /// <returns></returns>
        public bool DeleteData(object identity)
        {
            return true;
        }

        /// <summary>
        /// 从数据行构造一个实体
        /// </summary>
        /// <param name="data">数据行</param>
        /// <returns></returns>
        public iData GetFromDataRow(DataRow data)
        {
            // No entity is built from a row; callers always get null back.
            return null;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount">输出记录数量</param>
        /// <returns></returns>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // The count is set to 0 and the list is null, not empty, so a caller must check for
            // null before enumerating.
            allcount = 0;
            return null;
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Same contract as GetList: zero records and a null table.
            allcount = 0;
            return null;
        }

        /// <summary>
        /// 数据表名
        /// </summary>
        public string DefaultTableName
        {
            get
            {
                // The table name is an empty string, so nothing keyed on this provider's table
                // name can match a real table.
                return "";
            }
        }

        #endregion
    }
}
