using System;
using Pub.Core;
using BRITEZA.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using Pub.Utility;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Data provider for the policy records, implementing IDataManage for the generic list and
    /// detail screens.
    /// </summary>
    class 政策法规数据提供 : IDataManage
    {
        /// <summary>
        /// 政策法规 的文章分类（zd_article.articleClassCode）
        /// </summary>
        public const string ArticleClassCode = "政策法规";
        private readonly BRITEZA.DAL.zd_article dal = new BRITEZA.DAL.zd_article();

        public iData EmptyData
        {
            get { return new zd_article(); }
        }
        /// <summary>
        /// 新记录: 本分类, 时间取当前
        /// </summary>
        public iData DefaultValue
        {
            get { return new zd_article { articleClassCode = ArticleClassCode, addTime = DateTime.Now, startTime = DateTime.Now, endTime = DateTime.Now }; }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            dal.Update((zd_article)data);
            return true;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            zd_article model = (zd_article)data;
            model.id = dal.Add(model);
            model.Identity = model.id;
            return !model.IsEmpty;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            dal.Delete(Convert.ToInt64(identity));
            return true;
        }
        public iData GetFromDataRow(DataRow data)
        {
            zd_article model = BRITEZA.DAL.ModelSql.ToModel<zd_article>(data);
            model.Identity = model.id;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, Where(_SearchSql), OrderBy(_OrderByString), page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, Where(_SearchSql), OrderBy(_OrderByString), out allcount);
        }
        private static string Where(string _SearchSql)
        {
            string where = "articleClassCode='" + ArticleClassCode + "'";
            return string.IsNullOrEmpty(_SearchSql) ? where : where + " and (" + _SearchSql + ")";
        }
        private static string OrderBy(string _OrderByString)
        {
            return string.IsNullOrEmpty(_OrderByString) ? "addTime desc" : _OrderByString;
        }
        public string DefaultTableName
        {
            get { return "zd_article"; }
        }
    }
}
