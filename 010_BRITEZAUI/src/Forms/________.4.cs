using System.Data;
using System.Collections.Generic;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 支出台账数据提供 类型说明
    /// </summary>
    public class 支出台账数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_hf_jingyingzhichu(); }
        }
        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_hf_jingyingzhichu(); }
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
            return Maticsoft.DBUtility.DbHelperSQL.ExecuteSql("delete from zd_hf_jingyingzhichu where id=@id", parameters) > 0;
        }
        public iData GetFromDataRow(DataRow data)
        {
            BRITEZA.Model.zd_hf_jingyingzhichu model = BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_hf_jingyingzhichu>(data);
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
            get { return "zd_hf_jingyingzhichu"; }
        }
    }
}
