/*
 * Turns text into pinyin initials: each character is encoded as GB2312, single-byte characters are
 * copied, and two-byte ones are looked up by code range.
 */
using System.Text;

namespace BRITEZA.Common
{
    /// <summary>汉字转拼音: 每个汉字取其拼音的首字母 (GB2312 一级汉字按读音排序), 其他字符照写.</summary>
    public static class HzToPy
    {
        // GB2312 区位码 (高字节*256+低字节) 中每个首字母的第一个字
        private static readonly int[] starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string HzToPyString(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            Encoding gb2312 = Encoding.GetEncoding(936);
            var result = new StringBuilder();
            foreach (char c in text)
            {
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // A single byte is a plain ASCII character, such as a digit or Latin letter, and
                // is kept unchanged.
                if (bytes.Length < 2)
                {
                    result.Append(c);
                    continue;
                }
                int code = bytes[0] * 256 + bytes[1];
                // letters has one fewer entry than starts, so starts[i + 1] closes range i; a code
                // in [starts[2], starts[3]) gives 'C', and a code in no range adds nothing.
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= starts[i] && code < starts[i + 1])
                    {
                        result.Append(letters[i]);
                        break;
                    }
                }
            }
            return result.ToString();
        }
    }
}
