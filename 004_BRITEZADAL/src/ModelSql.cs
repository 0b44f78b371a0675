using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// What every generated DAL class repeats: a Model's properties as the columns of its table
	/// (same names), written by insert and update with parameters, and read back from a DataRow.
	/// </summary>
	public static class ModelSql
	{
		/// <summary>The Model's writable public properties of plain types, the key excluded.</summary>
		public static List<PropertyInfo> Columns(Type type, string key)
		{
			var list = new List<PropertyInfo>();
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				if (p.CanWrite && p.CanRead && p.GetIndexParameters().Length == 0 && (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime))
					&& !string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase) && p.Name != "Identity")
					list.Add(p);
			}
			return list;
		}

		private static SqlParameter[] Parameters(object model, List<PropertyInfo> columns)
		{
			var parameters = new SqlParameter[columns.Count];
			for (int i = 0; i < columns.Count; i++)
			{
				object value = columns[i].GetValue(model, null);
				if (value is DateTime && (DateTime)value == DateTime.MinValue) value = null;
				parameters[i] = new SqlParameter("@" + columns[i].Name, value ?? DBNull.Value);
			}
			return parameters;
		}

		/// <summary>insert into table(...) values(@...); returns the new row's id.</summary>
		public static int Insert(string table, object model, string key = "id")
		{
			return Insert(new DbHelperSQLP(DbHelperSQL.connectionString), table, model, key);
		}

		/// <summary>The same insert through a given helper (a system-database DAL's own connection).</summary>
		public static int Insert(DbHelperSQLP db, string table, object model, string key = "id")
		{
			var columns = Columns(model.GetType(), key);
			var names = columns.ConvertAll(p => p.Name);
			object obj = db.ExecuteInsert("insert into " + table + "(" + string.Join(",", names) + ") values (@" + string.Join(",@", names) + ")", Parameters(model, columns));
			return obj == null ? 0 : Convert.ToInt32(obj);
		}

		/// <summary>update table set ...=@... where key=@key; true when a row changed.</summary>
		public static bool Update(string table, object model, string key = "id")
		{
			var columns = Columns(model.GetType(), key);
			var sets = columns.ConvertAll(p => p.Name + "=@" + p.Name);
			var parameters = new List<SqlParameter>(Parameters(model, columns));
			parameters.Add(new SqlParameter("@" + key, model.GetType().GetProperty(key).GetValue(model, null)));
			return DbHelperSQL.ExecuteSql("update " + table + " set " + string.Join(",", sets) + " where " + key + "=@" + key, parameters.ToArray()) > 0;
		}

		/// <summary>delete from table where column in (…) for the comma-separated values, each without its quotes; the rows deleted.</summary>
		public static int DeleteIn(string table, string column, string values)
		{
			string[] items = values.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			SqlParameter[] parameters = new SqlParameter[items.Length];
			string[] names = new string[items.Length];
			for (int i = 0; i < items.Length; i++)
			{
				names[i] = "@p" + i;
				parameters[i] = new SqlParameter(names[i], items[i].Trim().Trim('\''));
			}
			return items.Length == 0 ? 0 : DbHelperSQL.ExecuteSql("delete from " + table + " where " + column + " in (" + string.Join(",", names) + ")", parameters);
		}

		/// <summary>A Model filled from the row's columns of the same names.</summary>
		public static T ToModel<T>(DataRow row) where T : new()
		{
			T model = new T();
			if (row == null)
				return model;
			foreach (PropertyInfo p in Columns(typeof(T), null))
			{
				if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value)
					continue;
				Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				object value = row[p.Name];
				p.SetValue(model, t == typeof(bool) ? Convert.ToInt64(value) != 0 : t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t), null);
			}
			return model;
		}

		/// <summary>The first row of the query as a Model, or null.</summary>
		public static T First<T>(DataSet ds) where T : new()
		{
			return ds.Tables[0].Rows.Count > 0 ? ToModel<T>(ds.Tables[0].Rows[0]) : default(T);
		}
	}
}
