using System;
using System.Data;
using System.Windows.Forms;
using ZdClass;

namespace BRITEZA.UI.Forms.出入库单
{
    /// <summary>
    /// The stock documents of one kind (入库单/出库单) in a grid; the document form refreshes it after a delete.
    /// </summary>
    public class frm出入库单查询 : BaseClass.BaseForm
    {
        private DataGridView dgv出入库单;

        /// <summary>The documents shown.</summary>
        public DataSet ds出入库单;

        public Enum出入库类型 DanJuLeiXing { get; set; }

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
            ds出入库单 = new BRITEZA.BLL.zd_churukudan().GetDsFromLocalServer("select id,danhaoCode,churukuDate,zhidanrenCode,auditorCode,allPrice,state from zd_jtnc_churukudan where isOut=" + (int)DanJuLeiXing + " order by danhaoCode", null);
        }

        /// <summary>Shows the data set's first table.</summary>
        public void BindDataToGrid(DataSet ds)
        {
            dgv出入库单.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
