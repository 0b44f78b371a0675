using System.Collections.Generic;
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
    /// 收据打印 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 收据打印数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_gl_jspzPrint(); }
        }
        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_gl_jspzPrint(); }
        }
        public bool UpdateData(iData data)
        {
            return BRITEZA.DAL.ModelSql.Update(DefaultTableName, data);
        }
        public bool InsertData(iData data)
        {
            data.Identity = BRITEZA.DAL.ModelSql.Insert(DefaultTableName, data);
            return System.Convert.ToInt64(data.Identity) != 0;
        }
        public bool DeleteData(object identity)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { new System.Data.SqlClient.SqlParameter("@id", System.Convert.ToInt64(identity)) };
            return Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("delete from zd_gl_jspzPrint where id=@id", parameters) > 0;
        }
        public iData GetFromDataRow(DataRow data)
        {
            BRITEZA.Model.zd_gl_jspzPrint model = BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_gl_jspzPrint>(data);
            model.Identity = model.id;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "id" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "id" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_gl_jspzPrint"; }
        }
    }
}
