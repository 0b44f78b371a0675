using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Maticsoft.DBUtility;
using Xunit;
using Xunit.Sdk;

// Windows Forms under Mono (libgdiplus) is not safe to drive from parallel tests: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: BRITEZA.Tests.PutsBackConnectionStrings]

namespace BRITEZA.Tests
{
    /// <summary>Points the program's data helper at a new database file made from the schema.</summary>
    public static class TestDb
    {
        public static string Fresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "briteza-test-" + Guid.NewGuid().ToString("N") + ".db");
            DbHelperSQL.connectionString = "Data Source=" + file;
            return file;
        }
    }

    /// <summary>After each test, puts back the static connection strings (the data helper's and the DALs') as they were before it.</summary>
    public class PutsBackConnectionStringsAttribute : BeforeAfterTestAttribute
    {
        private static readonly FieldInfo[] Fields = typeof(BRITEZA.DAL.zd_user).Assembly.GetTypes()
            .Select(t => t.GetField("ConnectionString", BindingFlags.Public | BindingFlags.Static))
            .Where(f => f != null && f.FieldType == typeof(string)).ToArray();
        private static string helper;
        private static object[] saved;

        public override void Before(MethodInfo methodUnderTest)
        {
            helper = DbHelperSQL.connectionString;
            saved = Fields.Select(f => f.GetValue(null)).ToArray();
        }

        public override void After(MethodInfo methodUnderTest)
        {
            DbHelperSQL.connectionString = helper;
            for (int i = 0; i < Fields.Length; i++)
                Fields[i].SetValue(null, saved[i]);
        }
    }
}
