using System.Data;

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
