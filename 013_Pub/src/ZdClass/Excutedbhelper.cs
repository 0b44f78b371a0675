using Maticsoft.DBUtility;

namespace ZdClass
{
    /// <summary>Runs the document forms' own statements through the program's data helper.</summary>
    public static class Excutedbhelper
    {
        public static int ExecuteNonQuery(string sql)
        {
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}
