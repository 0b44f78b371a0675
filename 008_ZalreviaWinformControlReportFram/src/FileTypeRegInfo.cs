namespace Zalrevia.WinformControl.ReportFramework
{
    /// <summary>
    /// Plain holder for a file extension's registration details. Every field stays null unless set.
    /// </summary>
    public class FileTypeRegInfo
    {
        ///<summary>
        /// 扩展名
        ///</summary>
        public string ExtendName;
        ///<summary>
        /// 扩展名描述
        ///</summary>
        public string Description;
        ///<summary>
        /// 图标路径
        ///</summary>
        public string IcoPath;
        ///<summary>
        /// 对应应用程序路径
        ///</summary>
        public string ExePath;

        public FileTypeRegInfo() { }

        public FileTypeRegInfo(string extendName)
        {
            this.ExtendName = extendName;
        }
    }
}
