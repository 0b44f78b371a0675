/*
 * Shared data operations for articles, which callers scope by an article class code. New records
 * get that code and the current time in their three time fields. Reads always add the class
 * condition as a parameter and wrap any extra search in parentheses. When no order is given, reads
 * default to newest added first. Update and Delete return true once the DAL call returns, while
 * Insert judges success from the new id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Pub.Core;
using Pub.Core.Interfaces;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 文章（zd_article）的数据操作：成员大会、规章制度、政策法规的数据提供按各自的文章分类（articleClassCode）调用
    /// </summary>
    static class 文章数据
    {
        private static readonly BRITEZA.DAL.zd_article dal = new BRITEZA.DAL.zd_article();

        /// <summary>
        /// 新记录: 该分类, 时间取当前
        /// </summary>
        public static iData NewArticle(string articleClassCode)
        {
            return new zd_article { articleClassCode = articleClassCode, addTime = DateTime.Now, startTime = DateTime.Now, endTime = DateTime.Now };
        }
        public static bool Update(iData data)
        {
            dal.Update((zd_article)data);
            return true;
        }
        public static bool Insert(iData data)
        {
            zd_article model = (zd_article)data;
            // The id from Add is copied to both id and Identity, and the model's IsEmpty then
            // decides success.
            model.id = dal.Add(model);
            model.Identity = model.id;
            return !model.IsEmpty;
        }
        public static bool Delete(object identity)
        {
            dal.Delete(Convert.ToInt64(identity));
            return true;
        }
        public static iData FromRow(DataRow data)
        {
            // Identity is copied from id, as in Insert.
            zd_article model = BRITEZA.DAL.ModelSql.ToModel<zd_article>(data);
            model.Identity = model.id;
            return model;
        }
        public static List<object> GetList(string articleClassCode, string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // The class code goes in as the @articleClassCode parameter that Where refers to, not
            // into the SQL text. GetDataTable does the same.
            return CustomData.GetList("zd_article", Where(_SearchSql), OrderBy(_OrderByString), page, size, out allcount, null, new SqlParameter("@articleClassCode", articleClassCode));
        }
        public static DataTable GetDataTable(string articleClassCode, string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, "zd_article", Where(_SearchSql), OrderBy(_OrderByString), out allcount, null, new SqlParameter("@articleClassCode", articleClassCode));
        }
        private static string Where(string _SearchSql)
        {
            string where = "articleClassCode=@articleClassCode";
            // The parentheses keep an OR in the search inside the class filter. For example, "a or
            // b" becomes "articleClassCode=@articleClassCode and (a or b)".
            return string.IsNullOrEmpty(_SearchSql) ? where : where + " and (" + _SearchSql + ")";
        }
        private static string OrderBy(string _OrderByString)
        {
            // An empty order string means newest added first.
            return string.IsNullOrEmpty(_OrderByString) ? "addTime desc" : _OrderByString;
        }
    }
}
