/*
 * A data provider whose only working members are the listing ones. GetList pages through
 * ATableAlias records and expands each into its ATableColumnAlias rows, giving each copy the
 * parent's c_code in f_name, and GetDataTable turns that list into a table. The other members
 * return null or true and do nothing else.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
namespace BRITEZA.UI.Forms
{
    public partial class 数据表列别名数据提供 : IDataManage
    {
        #region 数据表列别名数据提供 成员

        public iData EmptyData
        {
            get { return null; }
        }

        public iData DefaultValue
        {
            get { return null; }
        }

        public bool UpdateData(iData data)
        {
            return true;
        }

        public bool InsertData(iData data)
        {
            return true;
        }

        public bool DeleteData(object identity)
        {
            return true;
        }

        public iData GetFromDataRow(DataRow data)
        {
            return null;
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            List<object> l = new List<object>();
            ATableColumnAlias mod2;
            // The search text is ANDed onto "1=1". Paging and allcount apply to table aliases, not
            // columns, so one page can return more or fewer than size rows.
            foreach (ATableAlias mod in _DataAccess.GetList<ATableAlias>("1=1" + ExpressionHelper.INSTANCE.GetAND(_SearchSql), _OrderByString, page, size, out allcount))
            {
                foreach (ATableColumnAlias mod1 in _DataAccess.GetList<ATableColumnAlias>("p_name=@p_name", _parmes: mod.pk_ID))
                {
                    // The clone, not the fetched column alias, gets the parent's c_code in f_name.
                    mod2 = (ATableColumnAlias)mod1.Clone();
                    mod2.f_name = mod.c_code;
                    l.Add(mod2);
                }
            }
            return l;
        }

        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return ExpressionHelper.INSTANCE.ModelToDataTable(GetList(_SearchSql, _OrderByString, page, size, out allcount));
        }

        #endregion

        #region 数据表列别名数据提供 成员


        public string DefaultTableName
        {
            get { return null; }
        }

        #endregion
    }
}
