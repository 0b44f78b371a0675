/*
 * Asks for the header and footer of a printed list, prefilled with the owning form's title and
 * today's date. On 确定 the dialog hides itself and asks the owning list to print. Each report
 * source is built from the table handed to the callback, the two texts and the grid's column
 * names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Report;

namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
    /// <summary>
    /// Page setup of a list's print: its header (页眉) and footer (页脚); 确定 prints the grid's rows (the
    /// list's print preview) under them.
    /// </summary>
    public class frm页面设置模态 : Form
    {
        private readonly DataGridViewEx dgv;
        private Label lbl页眉;
        private TextBox txt页眉;
        private Label lbl页脚;
        private TextBox txt页脚;
        private Button btn确定;
        private Button btn取消;

        public frm页面设置模态(DataGridViewEx dgv)
        {
            this.dgv = dgv;
            InitializeComponent();
            Form list = dgv.FindForm();
            this.txt页眉.Text = list != null ? list.Text : "";
            this.txt页脚.Text = "制表日期：" + DateTime.Today.ToString("yyyy-MM-dd");
        }

        private void InitializeComponent()
        {
            this.lbl页眉 = new Label { Text = "页眉", AutoSize = true, Location = new System.Drawing.Point(20, 23) };
            this.txt页眉 = new TextBox { Name = "txt页眉", Location = new System.Drawing.Point(70, 20), Size = new System.Drawing.Size(260, 21) };
            this.lbl页脚 = new Label { Text = "页脚", AutoSize = true, Location = new System.Drawing.Point(20, 58) };
            this.txt页脚 = new TextBox { Name = "txt页脚", Location = new System.Drawing.Point(70, 55), Size = new System.Drawing.Size(260, 21) };
            this.btn确定 = new Button { Name = "btn确定", Text = "确定", Location = new System.Drawing.Point(174, 100), Size = new System.Drawing.Size(75, 25) };
            this.btn取消 = new Button { Name = "btn取消", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(255, 100), Size = new System.Drawing.Size(75, 25) };
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            this.Controls.AddRange(new Control[] { lbl页眉, txt页眉, lbl页脚, txt页脚, btn确定, btn取消 });
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(355, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frm页面设置模态";
            this.Text = "页面设置";
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            BaseFormList list = dgv.FindForm() as BaseFormList;
            this.DialogResult = DialogResult.OK;
            // The dialog is hidden before Print runs, so it is off screen while the list prints.
            this.Hide();
            if (list != null)
                list.Print("", (dt, form) =>
                {
                    var ds = new DataSet();
                    // The callback wraps one single-table report source in a DataSet. The header
                    // and footer texts are read at the time the callback runs.
                    ds.Tables.Add(new BaseSingleReportSource(dt, txt页眉.Text, txt页脚.Text, dgv.GetListColumnName(false, false)).Result);
                    return ds;
                });
        }
    }
}
