using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;

namespace BaseClass
{
    /// <summary>The main program's settings: the form texts (table FrmTexts: 名称, 文本).</summary>
    public class DGMain
    {
        public DataSet ds;

        public DGMain()
        {
            ds = new DataSet();
            DataTable texts = ds.Tables.Add("FrmTexts");
            texts.Columns.Add("名称");
            texts.Columns.Add("文本");
        }

        /// <summary>The main window's caption as the forms set it while they work.</summary>
        public string FrmText { get; set; }

        /// <summary>The main window's caption (FrmText).</summary>
        public string FrmTexts { get { return FrmText; } }

        /// <summary>The user's setting of <paramref name="key"/> (table zd_userconfig); empty when unset.</summary>
        public string GetConfigValue(string user, string key)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select configValue from zd_userconfig where userId=@userId and configKey=@configKey");
            SqlParameter[] parameters = {
                    new SqlParameter("@userId", SqlDbType.NVarChar, 50),
                    new SqlParameter("@configKey", SqlDbType.NVarChar, 100)};
            parameters[0].Value = user ?? "";
            parameters[1].Value = key;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>The text set for the name, or the name.</summary>
        public string getFrmText(string name)
        {
            foreach (DataRow row in ds.Tables["FrmTexts"].Rows)
                if ((string)row["名称"] == name)
                    return (string)row["文本"];
            return name;
        }
    }
}
