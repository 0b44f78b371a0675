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
    /// 科目 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 科目数据提供 : IDataManage
    {
        private readonly BRITEZA.BLL.zd_code bll = new BRITEZA.BLL.zd_code();

        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_code(); }
        }
        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_code(); }
        }
        public bool UpdateData(iData data)
        {
            bll.Update((BRITEZA.Model.zd_code)data);
            return true;
        }
        public bool InsertData(iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_code)data);
            return System.Convert.ToInt64(data.Identity) != 0;
        }
        public bool DeleteData(object identity)
        {
            bll.Delete(System.Convert.ToInt32(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            BRITEZA.Model.zd_code model = BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_code>(data);
            model.Identity = model.id;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "codeCode" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "codeCode" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_code"; }
        }
    }
}
