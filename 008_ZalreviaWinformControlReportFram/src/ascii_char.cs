/*
 * Converts between a string's first character and its ASCII code, using Encoding.ASCII.
 */
using System.Text;

namespace Zalrevia.WinformControl.ReportFramework
{
    public class ASCII_Char
    {

         /// <summary>
        /// 把字符转换成ASCII码
        /// </summary>
            /// <param name="character">输入字符</param>
        /// <returns></returns>
    public static int CharToASCII(string character)
    {
    // Characters outside ASCII encode as '?' (63); an empty string throws.
    int intAsciiCode= System.Text.Encoding.ASCII.GetBytes(character)[0];
    return intAsciiCode;

    }

        /// <summary>
        /// 把ASCII转换成字符
        /// </summary>
        /// <param name="asciiCode">输入ASCII编码</param>
        /// <returns></returns>
    public static string ASCIIToChar(int asciiCode)
    {
    // The cast keeps only the low eight bits, so 321 gives "A"; codes 128 to 255 decode as "?".
    string strCharacter=   System.Text.Encoding.ASCII.GetString(new byte[]{(byte)asciiCode});
    return strCharacter;
    }

    }
}
