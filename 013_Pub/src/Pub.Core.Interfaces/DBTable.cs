using System.Data;

namespace Pub.Core.Interfaces
{
    /// <summary>A record held as the rows of a database table (a DataTable); the key is the column id of the first row.</summary>
    public class DBTable : iData
    {
        public DBTable(DataTable table)
        {
            Table = table;
        }

        public DataTable Table { get; private set; }

        public object GetValue(int row, string col)
        {
            return Table.Rows[row][col];
        }

        public void SetValue(int row, string col, object value)
        {
            Table.Rows[row][col] = value ?? System.DBNull.Value;
        }

        public iData Clone()
        {
            return new DBTable(Table.Copy());
        }

        public bool IsEmpty
        {
            get { return Identity == null || System.Convert.ToInt64(Identity) == 0; }
        }

        public object Identity
        {
            get { return Table.Rows.Count == 0 || Table.Rows[0]["id"] == System.DBNull.Value ? null : Table.Rows[0]["id"]; }
            set { Table.Rows[0]["id"] = value ?? System.DBNull.Value; }
        }
    }
}
