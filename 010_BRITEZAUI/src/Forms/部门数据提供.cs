/*
 * Reads and writes departments in zd_department directly. ModelSql handles row mapping, inserts
 * and updates, DbHelperSQL handles the next-code query and deletion, and CustomData handles paged
 * lists. DefaultValue proposes a new department with the next three-digit code.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using BRITEZA.DAL;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using Pub.Core;
using Pub.Controls;
using BRITEZA.Model;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 部门 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 部门数据提供 : IDataManage
    {
        /// <summary>
        /// 空的部门
        /// </summary>
        public iData EmptyData
        {
            get { return new zd_department(); }
        }
        /// <summary>
        /// 新部门: 编码接着已有的最大编码
        /// </summary>
        public iData DefaultValue
        {
            get
            {
                // Every code must convert to an integer for this query to run. Example: codes 001
                // and 007 give max 7, so next is 8 and the code is "008". A null result starts
                // from 0, giving "001". Past 999 the format only pads, so 1000 stays "1000".
                object max = DbHelperSQL.GetSingle("select max(cast(code as integer)) from zd_department");
                int next = (max == null ? 0 : Convert.ToInt32(max)) + 1;
                return new zd_department { code = next.ToString("000") };
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            return ModelSql.Update(DefaultTableName, data);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            // The identity returned by the insert is written back onto data. Success is then read
            // from IsEmpty on that same object.
            data.Identity = ModelSql.Insert(DefaultTableName, data);
            return !data.IsEmpty;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@id", SqlDbType.Int)};
            // Convert.ToInt32 turns a null identity into 0 and throws on text that isn't a number.
            // The method returns true only if at least one row was deleted.
            parameters[0].Value = Convert.ToInt32(identity);
            return DbHelperSQL.ExecuteSql("delete from zd_department where id=@id", parameters) > 0;
        }
        public iData GetFromDataRow(DataRow data)
        {
            return ModelSql.ToModel<zd_department>(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // GetDataTable orders by code when no order is given, while GetList passes
            // _OrderByString on as it is.
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "code" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_department"; }
        }
}
}
