using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;

namespace BRITEZA
{
    static class Program
    {
        // Import user32.dll to interact with the running instance of the program
        [DllImport("User32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        private const int WS_SHOWNORMAL = 1;
        [STAThread]
        static void Main(String[] args)
        {            
            // Any other process with this name and exe path makes this launch only surface that
            // copy and exit without starting the updater.
            Process instance = RunningInstance();
            if (instance == null)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Must be attached before Application.Run so exceptions on the UI thread reach the
                // dialog instead of the default handler.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);   //捕获程序异常           
                try
                {
                    // Exceptions escaping Run are swallowed, so the process ends silently.
                    Application.Run(new AutoUpdate.frm自动升级(args));//单步执行时，程序会报错，无法找到Dll文件
                }
                catch
                {
                }          
            }
            else
            {
                HandleRunningInstance(instance);
            }
        }

        /// <summary>
        /// 全局异常捕获
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
        {
            string caption = "系统异常";    //标题
            // FileLoadException and FileNotFoundException derive from IOException, so they must be
            // tested before it.
            if (ex.Exception is System.IO.FileLoadException)
            {
                caption = "强命名称验证异常";
            }
            else if (ex.Exception is System.IO.FileNotFoundException)
            {
                caption = "文件不存在异常";
            }
            else if (ex.Exception is System.IO.IOException)
            {
                caption = "I/O读写异常";
            }
            else if (ex.Exception is UnauthorizedAccessException)
            {
                caption = "权限访问异常";
            }
            else if (ex.Exception is ArgumentException)
            {
                caption = "参数传递异常";
            }
            
            string strInfo = "程序发生严重错误，请与管理员联系\r\n\r\n{0}\r\n\r\n点击[确定]关闭系统,点击[取消]则继续操作\r\n\r\n{1}\r\n\r\n{2}\r\n\r\n{3}\r\n\r\n{4}";
            string msg=string.Format(strInfo,
                    ex.Exception.Message,
                    "版本号:" + Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                    "Source:" + ex.Exception.Source,
                    "StackTrace:" + ex.Exception.StackTrace,
                    "TargetSite.Name:" + (ex.Exception.TargetSite == null ? string.Empty : ex.Exception.TargetSite.Name));

            DialogResult result = MessageBox.Show(msg, caption+"--"+Config.AssemblyProduct, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            // The dialog shows only OK and Cancel, so OK exits and Cancel returns to the message
            // loop, continuing after the error.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Returns null if this is the first instance of the application.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //Loop through the running processes in with the same name 
            foreach (Process process in processes)
            {
                //Ignore the current process
                if (process.Id != current.Id)
                {
                    //Make sure that the process is running from the exe file. 
                    if (process.MainModule.FileName == current.MainModule.FileName)
                    {
                        //Return the other process instance. 
                        return process;
                    }
                }
            }
            //No other instance was found, return null. 
            return null;
        }
        /// <summary>
        /// Notifies the user that this program is already running
        /// </summary>
        public static void HandleRunningInstance(Process instance)
        {
            //Make sure the window is not minimized or maximized
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);

            //Set the real intance to foreground window
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
