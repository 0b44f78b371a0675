/*
 * Collects the year, period, account code, member and item code for a query. The constructor seeds
 * the year and month, and Load fills the member list. After 确定, the caller reads the values
 * through the properties or through the two factory methods.
 */
namespace BRITEZA.UI.Forms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BRITEZA.UI.Forms.高级查询;

    /// <summary>
    /// 高级查询: the year, period, account, member and item that 成员交易 and 成员账户 query by. 确定 closes it
    /// with OK; the caller then opens the query form with these values.
    /// </summary>
    public class frm高级查询 : BaseClass.BaseForm
    {
        private Label lbl年度;
        private NumericUpDown nud年度;
        private Label lbl期间;
        private NumericUpDown nud期间;
        private Label lbl科目代码;
        private TextBox txt科目代码;
        private Label lbl成员;
        private ComboBox cmb成员;
        private Label lbl项目代码;
        private TextBox txt项目代码;
        private Button btn确定;
        private Button btn取消;

        public frm高级查询()
        {
            this.InitializeComponent();
            // NowYear must lie within the spinner's 1900–2100 range, or setting Value throws
            // ArgumentOutOfRangeException.
            this.nud年度.Value = BaseClass.DBConnection.NowYear;
            this.nud期间.Value = DateTime.Now.Month;
        }

        /// <summary>
        /// The spinners hold decimals, so each getter casts to int; the ranges keep Years within
        /// 1900–2100 and Period within 1–12.
        /// </summary>
        public int Years { get { return (int)this.nud年度.Value; } }

        public int Period { get { return (int)this.nud期间.Value; } }

        public string CodeCode { get { return this.txt科目代码.Text.Trim(); } }

        /// <summary>The chosen member's code; empty for all members.</summary>
        public string PersonCode { get { return Convert.ToString(this.cmb成员.SelectedValue); } }

        public string ItemCode { get { return this.txt项目代码.Text.Trim(); } }

        /// <summary>成员交易 on this query's values: the accounting year and period chosen (IsBook; without it the form shows the current month).</summary>
        public frm成员交易2 New成员交易()
        {
            return new frm成员交易2 { IsBook = true, Years = this.Years, Period = this.Period, CodeCode = this.CodeCode, PersonCode = this.PersonCode, ItemCode = this.ItemCode };
        }

        /// <summary>成员账户 on this query's values.</summary>
        public frm成员账户 New成员账户()
        {
            // Besides the values, the 成员账户 form also gets this dialog itself as Frm查询.
            return new frm成员账户 { Frm查询 = this, Years = this.Years, Period = this.Period, CodeCode = this.CodeCode, PersonCode = this.PersonCode, ItemCode = this.ItemCode };
        }

        private void frm高级查询_Load(object sender, EventArgs e)
        {
            DataTable persons = new BRITEZA.BLL.zd_person().GetAllList().Tables[0];
            // The blank-code row inserted at index 0 is selected first, so PersonCode returns ""
            // (all members) until a member is chosen.
            DataRow all = persons.NewRow();
            all["personCode"] = "";
            all["personName"] = "（全部成员）";
            persons.Rows.InsertAt(all, 0);
            this.cmb成员.DisplayMember = "personName";
            this.cmb成员.ValueMember = "personCode";
            this.cmb成员.DataSource = persons;
        }

        /// <summary>
        /// The buttons' DialogResult values close the modal dialog with OK or Cancel without click
        /// handlers, and AcceptButton and CancelButton tie them to Enter and Esc.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl年度 = new Label { Text = "年度：", Location = new System.Drawing.Point(20, 23), AutoSize = true };
            this.nud年度 = new NumericUpDown { Name = "nud年度", Minimum = 1900, Maximum = 2100, Location = new System.Drawing.Point(90, 20), Size = new System.Drawing.Size(80, 21) };
            this.lbl期间 = new Label { Text = "期间：", Location = new System.Drawing.Point(190, 23), AutoSize = true };
            this.nud期间 = new NumericUpDown { Name = "nud期间", Minimum = 1, Maximum = 12, Location = new System.Drawing.Point(250, 20), Size = new System.Drawing.Size(50, 21) };
            this.lbl科目代码 = new Label { Text = "科目代码：", Location = new System.Drawing.Point(20, 53), AutoSize = true };
            this.txt科目代码 = new TextBox { Name = "txt科目代码", Location = new System.Drawing.Point(90, 50), Size = new System.Drawing.Size(210, 21) };
            this.lbl成员 = new Label { Text = "成员：", Location = new System.Drawing.Point(20, 83), AutoSize = true };
            this.cmb成员 = new ComboBox { Name = "cmb成员", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(90, 80), Size = new System.Drawing.Size(210, 20) };
            this.lbl项目代码 = new Label { Text = "项目代码：", Location = new System.Drawing.Point(20, 113), AutoSize = true };
            this.txt项目代码 = new TextBox { Name = "txt项目代码", Location = new System.Drawing.Point(90, 110), Size = new System.Drawing.Size(210, 21) };
            this.btn确定 = new Button { Name = "btn确定", Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(140, 150), Size = new System.Drawing.Size(75, 25) };
            this.btn取消 = new Button { Name = "btn取消", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(225, 150), Size = new System.Drawing.Size(75, 25) };
            this.SuspendLayout();
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(330, 190);
            this.Controls.AddRange(new Control[] { this.lbl年度, this.nud年度, this.lbl期间, this.nud期间, this.lbl科目代码, this.txt科目代码, this.lbl成员, this.cmb成员, this.lbl项目代码, this.txt项目代码, this.btn确定, this.btn取消 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm高级查询";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "高级查询";
            this.Load += new EventHandler(this.frm高级查询_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
