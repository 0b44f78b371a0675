using System;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The forms of 010's family farm folder: farm records, stock in/out, member queries, contact.</summary>
    public partial class frmMain
    {
        partial void AddFamilyFarm()
        {
            AddMenuItem("帮助", "联系我们", () => new 联系我们.frm联系我们 { Url = 联系我们.frm联系我们.GetPathAbsolute });
        }
    }
}
