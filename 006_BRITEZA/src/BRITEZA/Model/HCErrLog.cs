namespace BRITEZA.Model
{
	/// <summary>
	/// 错误日志
	/// </summary>
	public class HCErrLog
	{
		/// <summary>出错的位置</summary>
		public string ErrLogTable { get; set; }
		/// <summary>错误内容</summary>
		public string ErrLogText { get; set; }
	}
}
