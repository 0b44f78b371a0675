/*
 * Builds the filter for the harvest list from a date range and a product, and hands it to the list
 * form that owns the grid it was given. The constructor keeps the grid and fills the product
 * combo. On 确定 the dates are checked and GenerateSqlString builds the condition. The owning form
 * then takes the condition as WhereSql and reloads page 1, but only when that form is a
 * BaseFormList.
 */
using System;
using System.Windows.Forms;
using Pub.Class;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;

namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
    /// <summary>
    /// The query of the harvest list: a date range of the harvests and a product; 确定 hands the condition to
    /// the list of the grid it was opened on, which reads its first page under it.
    /// </summary>
    public class frm查询产品收获记录 : BaseFormSearch
    {
        private readonly DataGridViewEx dgv;
        private Label lbl收获日期;
        private DateTimePicker txt收获日期1;
        private Label lbl至;
        private DateTimePicker txt收获日期2;
        private Label lbl收获产品名称;
        private MultiColumnComboBox cmb收获产品名称;
        private Button btn确定;
        private Button btn取消;

        public frm查询产品收获记录(DataGridViewEx dgv)
        {
            this.dgv = dgv;
            InitializeComponent();
            this.cmb收获产品名称.DataSource = new BRITEZA.BLL.zd_itemInfoBLL().GetComboboxSource("");
        }

        private void InitializeComponent()
        {
            this.lbl收获日期 = new Label { Text = "收获日期", AutoSize = true, Location = new System.Drawing.Point(20, 23) };
            this.txt收获日期1 = new DateTimePicker { Name = "txt收获日期1", Location = new System.Drawing.Point(100, 20), Size = new System.Drawing.Size(120, 21), Format = DateTimePickerFormat.Short, Value = new DateTime(DateTime.Today.Year, 1, 1) };
            this.lbl至 = new Label { Text = "至", AutoSize = true, Location = new System.Drawing.Point(226, 23) };
            this.txt收获日期2 = new DateTimePicker { Name = "txt收获日期2", Location = new System.Drawing.Point(250, 20), Size = new System.Drawing.Size(120, 21), Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            this.lbl收获产品名称 = new Label { Text = "收获产品名称", AutoSize = true, Location = new System.Drawing.Point(20, 58) };
            this.cmb收获产品名称 = new MultiColumnComboBox { Name = "cmb收获产品名称", Location = new System.Drawing.Point(100, 55), Size = new System.Drawing.Size(270, 21), TxtReadOnly = true };
            this.btn确定 = new Button { Name = "btn确定", Text = "确定", Location = new System.Drawing.Point(214, 100), Size = new System.Drawing.Size(75, 25) };
            this.btn取消 = new Button { Name = "btn取消", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(295, 100), Size = new System.Drawing.Size(75, 25) };
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            this.Controls.AddRange(new Control[] { lbl收获日期, txt收获日期1, lbl至, txt收获日期2, lbl收获产品名称, cmb收获产品名称, btn确定, btn取消 });
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(395, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.Name = "frm查询产品收获记录";
            this.Text = "查询产品收获记录";
        }

        /// <summary>The harvests from the first date to the last (whole days), of the product chosen (none: all).</summary>
        public override string GenerateSqlString()
        {
            // The end bound is exclusive and set to the day after the last date, so every time on
            // that day is kept. For example, an end date of the 5th gives gatheringDate < the 6th.
            string sql = "gatheringDate>='" + txt收获日期1.Value.ToString("yyyy-MM-dd") + "' and gatheringDate<'" + txt收获日期2.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "'";
            int product = cmb收获产品名称.SelectedValue.ToInt32();
            // Only a positive id adds the product condition; zero or less leaves all products in.
            if (product > 0)
                sql += " and productItemID=" + product;
            return sql;
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            // Only whole days are compared, so the same day as start and end passes. On failure
            // the dialog stays open with focus on the start date.
            if (txt收获日期1.Value.Date > txt收获日期2.Value.Date)
            {
                MessageBox.Show("起始日期不能大于结束日期！");
                txt收获日期1.Focus();
                return;
            }
            // Without a BaseFormList owner the condition is not applied, but the dialog still
            // closes with OK.
            BaseFormList list = dgv.FindForm() as BaseFormList;
            if (list != null)
            {
                list.WhereSql = GenerateSqlString();
                list.GoPage(1);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
