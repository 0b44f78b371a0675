/*
 * Gives IDataManage callers the 规章制度 articles; the class has no access modifier, so it is visible
 * only inside its assembly. Each member forwards to 文章数据. Only GetList, GetDataTable and
 * DefaultValue carry ArticleClassCode, so the category applies to reads and new records. Updates,
 * inserts and deletes act on whatever data or identity is passed.
 */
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
    /// 规章制度 的数据操作（数据获取、插入 更新 删除）
    /// 
    /// </summary>
    class 规章制度数据提供 : IDataManage
    {
        /// <summary>
        /// 规章制度 的文章分类（zd_article.articleClassCode）
        /// </summary>
        public const string ArticleClassCode = "规章制度";

        public iData EmptyData
        {
            // Returns a fresh zd_article on each read, without the category, unlike DefaultValue.
            get { return new zd_article(); }
        }
        /// <summary>
        /// 新记录: 本分类, 时间取当前
        /// </summary>
        public iData DefaultValue
        {
            get { return 文章数据.NewArticle(ArticleClassCode); }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="data">带有修改后 数据的数据</param>
        /// <returns>修改成功返回 true</returns>
        public bool UpdateData(iData data)
        {
            return 文章数据.Update(data);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data"> 带有数据的 行</param>
        /// <returns>添加成功返回 true</returns>
        public bool InsertData(iData data)
        {
            // The category is not set here; it is present only if the data started from
            // DefaultValue.
            return 文章数据.Insert(data);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="identity"> 数据的唯一标识 </param>
        /// <returns>删除成功返回 true</returns>
        public bool DeleteData(object identity)
        {
            return 文章数据.Delete(identity);
        }
        public iData GetFromDataRow(DataRow data)
        {
            return 文章数据.FromRow(data);
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return 文章数据.GetList(ArticleClassCode, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // page and size are passed through as given, and allcount is filled by 文章数据.
            return 文章数据.GetDataTable(ArticleClassCode, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_article"; }
        }
    }
}
