/*
 * Appends one tab-separated line per error (time, table, text) to the log file, first creating the
 * log folder if it does not exist.
 */
using System;
using System.IO;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 错误日志（程序 Log 目录下的 HCErrLog.txt）
	/// </summary>
	public class HCErrLogBLL
	{
		public void AddErrLog(HCErrLog log)
		{
			string dir = PubFun.BelladexCommon.GetRootLogPath();
			Directory.CreateDirectory(dir);
			File.AppendAllText(Path.Combine(dir, "HCErrLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + log.ErrLogTable + "\t" + log.ErrLogText + Environment.NewLine);
		}
	}
}
