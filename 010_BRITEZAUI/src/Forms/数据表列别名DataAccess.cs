using System.Collections.Generic;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// The data access of 数据表列别名数据提供 (table aliases ATableAlias, column aliases ATableColumnAlias). No
    /// form pairs with that provider (frm数据表列别名列表 goes through zd_userTableColumnsBLL), so it reads nothing.
    /// </summary>
    public class 数据表列别名DataAccess
    {
        public List<T> GetList<T>(string _filter, string _OrderByString, int page, int size, out int allcount) where T : new()
        {
            allcount = 0;
            return new List<T>();
        }

        public List<T> GetList<T>(string _filter, string _OrderByString = null, object _parmes = null) where T : new()
        {
            return new List<T>();
        }
    }
}
