/*
 * Holds two fixed lookup tables: drop-down items and regions. The constructor creates them, and
 * the typed properties find them again by table name. The static Fill copies rows of any query
 * result into one of these tables. It matches columns by name, so a query's columns need not line
 * up with the typed schema.
 */
using System;
using System.Data;

namespace Pub.Utility
{
    /// <summary>The typed DataSet the drop-down lists bind to: drop-down data and the region table.</summary>
    public class CustemDataSet : DataSet
    {
        public CustemDataSet()
        {
            DataSetName = "CustemDataSet";
            // The names passed to each table's base constructor are the keys the properties below
            // look up, so renaming one makes its property return null.
            Tables.Add(new c_DropDownDataTable());
            Tables.Add(new t_prov_city_area_streetDataTable());
        }

        public c_DropDownDataTable c_DropDownData
        {
            get { return (c_DropDownDataTable)Tables["c_DropDownData"]; }
        }

        public t_prov_city_area_streetDataTable t_prov_city_area_street
        {
            get { return (t_prov_city_area_streetDataTable)Tables["t_prov_city_area_street"]; }
        }

        /// <summary>Copies the rows of a query result into a typed table, column by column of the same name.</summary>
        public static void Fill(DataTable table, DataTable source)
        {
            // For each source row, a new row is built from the target's columns only. Source
            // columns the table lacks are ignored. Table columns the source lacks stay DBNull. For
            // example, a source with id, DDDataName and an extra column gives rows with
            // DDDataValue, DDDataType and sort empty.
            foreach (DataRow row in source.Rows)
            {
                DataRow newRow = table.NewRow();
                foreach (DataColumn column in table.Columns)
                    if (source.Columns.Contains(column.ColumnName))
                        newRow[column] = row[column.ColumnName];
                // Rows added before a throwing row stay in the table.
                table.Rows.Add(newRow);
            }
        }

        /// <summary>Drop-down lists: the list's type, the item's name and its value.</summary>
        public class c_DropDownDataTable : DataTable
        {
            public c_DropDownDataTable() : base("c_DropDownData")
            {
                Columns.Add("id", typeof(int));
                Columns.Add("DDDataType", typeof(int));
                Columns.Add("DDDataName", typeof(string));
                Columns.Add("DDDataValue", typeof(decimal));
                Columns.Add("sort", typeof(int));
            }

            public DataColumn DDDataNameColumn
            {
                get { return Columns["DDDataName"]; }
            }

            public DataColumn DDDataValueColumn
            {
                get { return Columns["DDDataValue"]; }
            }
        }

        /// <summary>Regions: province, city, county, town, each under its parent's code.</summary>
        public class t_prov_city_area_streetDataTable : DataTable
        {
            public t_prov_city_area_streetDataTable() : base("t_prov_city_area_street")
            {
                Columns.Add("id", typeof(int));
                Columns.Add("code", typeof(string));
                // parentId is a string, the same type as code, so a region's parent is matched by
                // its code and not by the integer id.
                Columns.Add("parentId", typeof(string));
                Columns.Add("name", typeof(string));
                Columns.Add("levels", typeof(int));
                Columns.Add("ispass", typeof(int));
                Columns.Add("sort", typeof(int));
            }

            public DataColumn codeColumn
            {
                get { return Columns["code"]; }
            }

            public DataColumn nameColumn
            {
                get { return Columns["name"]; }
            }
        }
    }
}
