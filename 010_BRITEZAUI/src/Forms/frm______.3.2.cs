using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseClass;
using Microsoft.Office.Interop.Excel;
using Pub.Controls;
using Pub.Core.Common;
using Pub.Utility;
using BRITEZA.BLL;
using BRITEZA.Core.Configs;
using Range = Microsoft.Office.Interop.Excel.Range;
using BRITEZA.Common;
using BRITEZA.Core.Helpers;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Member roster export window; saveFileDialog1 supplies the target path for the Excel workbook
    /// written through Office interop.
    /// </summary>
    public class frm成员名册导出 : BaseClass.BaseForm
    {
        private IContainer components;
        private SaveFileDialog saveFileDialog1;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frm成员名册导出()
        {
            // Controls, including the save dialog, exist only after this call.
            this.InitializeComponent();
        }
    }
}
