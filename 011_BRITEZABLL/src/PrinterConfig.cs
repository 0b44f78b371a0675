using System;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 打印机配置（打印设置窗体保存，打印时读取）
	/// </summary>
	[Serializable]
	public class PrinterConfig
	{
		/// <summary>纸宽（英寸）</summary>
		public string Width = "";
		/// <summary>纸高（英寸）</summary>
		public string Height = "";
		/// <summary>份数</summary>
		public string Num = "";
		/// <summary>左边距</summary>
		public string ToplistL = "";
		/// <summary>上边距</summary>
		public string ToplistT = "";
		/// <summary>使用凭证纸："1" 是</summary>
		public string UsePingZhenZhi = "";
		/// <summary>打印机名称</summary>
		public string Name = "";
		/// <summary>方向与重置："0" 纵向，"1" 横向，"2"/"3" 同上且重置</summary>
		public string IsZX = "";
		/// <summary>页面比例</summary>
		public string PageRate = "";
	}
}
