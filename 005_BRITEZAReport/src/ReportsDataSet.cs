using System;
using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The typed data set of the statements: the tables the report layouts read.</summary>
    [Serializable]
    public class ReportsDataSet : DataSet
    {
        public ReportsDataSet()
        {
            DataSetName = "ReportsDataSet";
            Table("incomeStatement", "SN", "displayTitle", "mb", "dbjf", "me", "SN2", "displayTitle2", "mb2", "me2");
            Table("zcfzb", "SN", "displayTitle", "mb", "me", "SN2", "displayTitle2", "mb2", "me2");
            Table("dt_Sign_Printrpt", "director", "accounter_unit_principal", "accountant");
            Table("dt_zhibiao", "name", "value");
        }

        /// <summary>Merges the table, adding what the set lacks.</summary>
        public void Merge(DataTable table, bool preserveChanges)
        {
            Merge(table, preserveChanges, MissingSchemaAction.Add);
        }

        private void Table(string name, params string[] columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
        }
    }
}
