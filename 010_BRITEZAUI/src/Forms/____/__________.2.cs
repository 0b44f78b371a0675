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

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>
    /// 
    /// 劳动投入台账 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    public class 劳动投入台账数据提供 : IDataManage
    {
        private readonly BRITEZA.BLL.zd_hf_laodongtouru bll = new BRITEZA.BLL.zd_hf_laodongtouru();
        public iData EmptyData
        {
            get { return new BRITEZA.Model.zd_hf_laodongtouru(); }
        }
        public iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_hf_laodongtouru { billDate = System.DateTime.Today, addTime = System.DateTime.Now }; }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            return bll.Update((BRITEZA.Model.zd_hf_laodongtouru)data);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_hf_laodongtouru)data);
            return !data.IsEmpty;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            return bll.Delete(System.Convert.ToInt64(identity));
        }
        public iData GetFromDataRow(DataRow data)
        {
            return bll.DataRowToModel(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        { return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, _OrderByString, out allcount); }
        /// <summary>
        /// 劳动投入的表
        /// </summary>
        public string DefaultTableName
        {
            get { return "zd_hf_laodongtouru"; }
        }
    }
}
