/*
 * Declares a detail form built on BaseFormDetail that holds a code text box, TextBoxEx inputs
 * (txt专职会计人数 through txt16年以上从业经验) with their labels, and a dtp业务日期 date picker. The constructor
 * runs InitializeComponent, and the class overrides Commit, LoadData and GetData from the base
 * form. It also has click handlers for btnGB and btnQD and a Load handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;
using Pub.Utility;

namespace BRITEZA.UI.Forms
{
	public class frm数据表列别名明细窗体 : BaseFormDetail
	{
		private string errorMessage;

		private Control errorControl;

		private IContainer components;

		private Button btnGB;

		private Button btnQD;

		private TextBox txtCode;

		private Label label17;

			private TextBoxEx txt专职会计人数;

			private TextBoxEx txt兼职会计人数;

			private Label label3;

			private TextBoxEx txt接受培训人数;

			private Label label4;

			private TextBoxEx txt接受培训人次;

		    private Label label5;

		    private TextBoxEx txt30岁以下;

            private Label label6;

            private TextBoxEx txt31至45岁;

            private Label label7;

            private TextBoxEx txt46岁以上;

            private Label label8;

            private TextBoxEx txt5年以下从业经验;

            private Label label9;

            private TextBoxEx txt6至15年从业经验;

            private Label label10;

            private TextBoxEx txt16年以上从业经验;

            private Label label11;

            private DateTimePicker dtp业务日期;

            private Label label25;

	
		public frm数据表列别名明细窗体()
		{
			this.InitializeComponent();
		}

		private void btnGB_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Accepts any control, including null, and returns null for every input.
		/// </summary>
		private Control ValidateControls(Control c)
		{
			return null;
		}

		private void btnQD_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns true on every call without checking any condition.
		/// </summary>
		public override bool Commit()
		{
			return true;
		}

		public override void LoadData(iData data)
		{
		}

		/// <summary>
		/// Returns null instead of an iData instance.
		/// </summary>
		protected override iData GetData()
		{
			return null;
		}

		private void frm数据表列别名明细窗体_Load(object sender, EventArgs e)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
