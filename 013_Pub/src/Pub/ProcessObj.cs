using System.Diagnostics;

namespace Pub
{
    /// <summary>Starts other programs.</summary>
    public static class ProcessObj
    {
        /// <summary>Opens a file with the program the system opens it with.</summary>
        public static void OpenFileByProcess(string fileName)
        {
            Process.Start(fileName);
        }
    }
}
