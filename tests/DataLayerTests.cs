using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Xunit;

namespace BRITEZA.Tests
{
    [Collection("db")]
    public class DataLayerTests
    {
        [Fact]
        public void ChartOfAccountsRunsThroughBllAndDalOnSqlite()
        {
            TestDb.Fresh();
            var bll = new BRITEZA.BLL.zd_code();
            bll.Add(new BRITEZA.Model.zd_code { codeCode = "1001", codeName = "库存现金", bd = 1, grade = 1, isLeaf = 0, isPass = 1 });
            bll.Add(new BRITEZA.Model.zd_code { codeCode = "100101", codeName = "人民币", bd = 1, grade = 2, parentCode = "1001", isLeaf = 1, isPass = 1 });

            Assert.True(bll.Exists("1001"));
            Assert.False(bll.Exists("9999"));
            Assert.Equal("人民币", bll.GetCodeNameByCode("100101"));
            Assert.Equal(2, bll.GetListSelfAndChildren("1001").Tables[0].Rows.Count);
            Assert.Single(bll.GetAllChildCodes("1001").Rows);
            Assert.False(bll.IsLeaf("1001"));

            var model = bll.GetModel("100101");
            model.codeName = "外币";
            bll.Update(model);
            Assert.Equal("外币", bll.GetModel(model.id).codeName);
            bll.Delete("'100101'");
            Assert.False(bll.Exists("100101"));
        }

        [Fact]
        public void GivenTsqlFormsRunUnchanged()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,billDate,codeCode,md,mc,remark) values (@code,2026,3,@date,'1001',100,0,null)",
                new SqlParameter("@code", "0001"), new SqlParameter("@date", new DateTime(2026, 3, 15)));

            DataSet ds = DbHelperSQL.Query("select top 1 year(billDate) as y, month(billDate) as m, isnull(remark,'无') as r, right('00'+rtrim(cast(month(billDate) as varchar(10))),2) as mm from [dbo].zd_gl_accvouch where accvouchCode=@code",
                new SqlParameter("@code", "0001"));
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(2026L, Convert.ToInt64(row["y"]));
            Assert.Equal(3L, Convert.ToInt64(row["m"]));
            Assert.Equal("无", row["r"]);
            Assert.Equal("03", row["mm"]);
            Assert.Null(DbHelperSQL.GetSingleWithoutException("select nothing from no_table"));
        }
    }
}
