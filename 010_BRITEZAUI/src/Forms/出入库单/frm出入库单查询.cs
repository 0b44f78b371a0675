using System;
using System.Data;
using System.Windows.Forms;
using ZdClass;

namespace BRITEZA.UI.Forms.出入库单
{
    /// <summary>
    /// The rows of its provider in a grid: the stock documents of one kind (入库单/出库单), or their totals
    /// by item and warehouse; the document form opens it (查询) and refreshes it after a save or a delete.
    /// </summary>
    public class frm出入库单查询 : BaseClass.BaseForm
    {
        private DataGridView dgv出入库单;

        /// <summary>The documents shown.</summary>
        public DataSet ds出入库单;

        public Enum出入库类型 DanJuLeiXing { get; set; }

        /// <summary>The provider of the rows (出入库单数据提供, or 出入库单统计数据提供 for the totals).</summary>
        public Pub.Core.Interfaces.IDataManage DataManage { get; set; }

        public frm出入库单查询()
        {
            dgv出入库单 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgv出入库单" };
            Controls.Add(dgv出入库单);
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "出入库单查询";
            Load += (s, e) => { RefreshInfo(); BindDataToGrid(ds出入库单); };
        }

        /// <summary>Reads the documents of the kind again.</summary>
        public void RefreshInfo()
        {
            int count;
            ds出入库单 = new DataSet();
            ds出入库单.Tables.Add(DataManage.GetDataTable("", "", 1, int.MaxValue, out count).Copy());
        }

        /// <summary>Shows the data set's first table.</summary>
        public void BindDataToGrid(DataSet ds)
        {
            dgv出入库单.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
