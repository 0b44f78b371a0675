/*
 * Process entry point, running on a single-threaded apartment thread.
 */
using System;

namespace Report
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
    }
}
