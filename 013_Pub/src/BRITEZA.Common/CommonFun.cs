using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The message boxes of the list forms.</summary>
    public static class CommonFun
    {
        public static void Msg(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks before a delete; true when the user agrees.</summary>
        public static bool MsgDelCheck()
        {
            return MessageBox.Show("确定要删除当前记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
