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
    }
}
