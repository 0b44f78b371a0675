using System;
using System.Windows.Forms;

namespace Pub.Class
{
    /// <summary>The program's messages.</summary>
    public static class PubMsgClass
    {
        /// <summary>Tells the user of an error.</summary>
        public static void ShowErrorMessage(Exception ex)
        {
            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
