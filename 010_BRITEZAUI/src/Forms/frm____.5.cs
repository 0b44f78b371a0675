using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Core;
using BRITEZA.Model;

using Pub.Core.Interfaces;
using BRITEZA.UI.Forms;
using Pub.Controls;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 项目类别 的数据编辑界面（增加、编辑）
    /// </summary>
    public class frm项目类别 : BaseFormDetail
    {
        private System.ComponentModel.IContainer components;
        private Button btnGB;
        private Button btnQD;
        private TextBox tbXMLBMC;
        private Label label1;
        private Label label2;
        private TextBox txtItemClassCode;

        public frm项目类别()
        {
            // InitializeComponent adds no controls, so the button, text box and label fields stay
            // null after construction.
            InitializeComponent();
        }
        private void btnQD_Click(object sender, System.EventArgs e)
        {
        }
        private void btnGB_Click(object sender, System.EventArgs e)
        {
        }
        public override bool Commit()
        {                      
            // Commit always reports success while GetData returns null, so a true result does not
            // mean that any data object exists to save.
            return true;
        }
        public override void LoadData(iData data)
        {
          
        }
        protected override iData GetData()
        {
            return null;
        }
        private void frm项目类别_Load(object sender, System.EventArgs e)
        {
          
        }
        private void InitializeComponent()
        {
        }
    }
}
