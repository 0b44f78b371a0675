using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pub.Class;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>
    /// 固定资产数据提供: 一个项目类别 (itemClassCode) 的 zd_item
    /// </summary>
    public class 固定资产数据提供 : IDataManage
    {
        private readonly BRITEZA.BLL.zd_item bll = new BRITEZA.BLL.zd_item();
        private readonly string itemClassCode;
        /// <summary>本类别的物品（zd_item）: 列表、修改、删除同交易产品</summary>
        private readonly BRITEZA.UI.Forms.交易产品数据提供 items;

        public 固定资产数据提供(string itemClassCode)
        {
            this.itemClassCode = itemClassCode;
            this.items = new BRITEZA.UI.Forms.交易产品数据提供(itemClassCode);
        }

        #region IDataManage 成员

        /// <summary>
        /// 空数据
        /// </summary>
        public iData EmptyData
        {
            get
            {
                return new frm固定资产明细窗体.Data();
            }
        }

        /// <summary>
        /// 默认数据，用于单据新增时实例化
        /// </summary>
        public iData DefaultValue
        {
            get
            {
                // 新固定资产: 本类别的下一个编码, 本类别, 今天购置
                object max = Maticsoft.DBUtility.DbHelperSQL.GetSingle("select max(cast(itemCode as int)) from zd_item where itemClassCode=@itemClassCode", new SqlParameter("@itemClassCode", itemClassCode));
                return new frm固定资产明细窗体.Data { itemCode = (System.Convert.ToInt32(max ?? 0) + 1).ToString("0000"), itemClassCode = itemClassCode, isPass = 1, addTime = System.DateTime.Now, billDate = System.DateTime.Today };
            }
        }

        /// <summary>
        /// 更新一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool UpdateData(iData data)
        {
            return items.UpdateData(data);
        }

        /// <summary>
        /// 添加一个实体
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertData(iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_item)data);
            return !data.IsEmpty;
        }

        /// <summary>
        /// 删除一个实体或实体集
        /// </summary>
        /// <param name="identity">主键标识</param>
        /// <returns></returns>
        public bool DeleteData(object identity)
        {
            return items.DeleteData(identity);
        }

        /// <summary>
        /// 从数据行构造一个实体
        /// </summary>
        /// <param name="data">数据行</param>
        /// <returns></returns>
        public iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<frm固定资产明细窗体.Data>(data);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount">输出记录数量</param>
        /// <returns></returns>
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return items.GetList(_SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// 获取数据表: 本类别的固定资产一页, 按编码排序
        /// </summary>
        /// <param name="_SearchSql"></param>
        /// <param name="_OrderByString"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="allcount"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return items.GetDataTable(_SearchSql, _OrderByString, page, size, out allcount);
        }

        /// <summary>
        /// 数据表名
        /// </summary>
        public string DefaultTableName
        {
            get
            {
                return frm固定资产明细窗体.Data.DefaultTableName;
            }
        }

        #endregion
    }
}
