using System;
using System.IO;
using Maticsoft.DBUtility;
using Xunit;

// Windows Forms under Mono (libgdiplus) is not safe to drive from parallel tests: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
}
