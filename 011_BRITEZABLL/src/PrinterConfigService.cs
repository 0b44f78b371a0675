/*
 * Saves and loads the printer settings as XML through XmlSerializer, in a file in the program
 * folder. Loading gives null until a file has been saved.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace BRITEZA.BLL
{
	/// <summary>
	/// 打印机配置的保存与读取（程序目录下的 PrinterConfig.xml）
	/// </summary>
	public static class PrinterConfigService
	{
		/// <summary>
		/// The path is built once when the class is first used. Because the field is public and
		/// writable, it can be pointed somewhere else.
		/// </summary>
		public static string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterConfig.xml");

		/// <summary>
		/// 读取配置，未保存过时为 null
		/// </summary>
		public static PrinterConfig GetConfig()
		{
			if (!File.Exists(ConfigFile))
				return null;
			using (FileStream fs = File.OpenRead(ConfigFile))
				return (PrinterConfig)new XmlSerializer(typeof(PrinterConfig)).Deserialize(fs);
		}

		/// <summary>
		/// 保存配置
		/// </summary>
		public static void SaveConfig(PrinterConfig config)
		{
			// File.Create overwrites any existing file.
			using (FileStream fs = File.Create(ConfigFile))
				new XmlSerializer(typeof(PrinterConfig)).Serialize(fs, config);
		}
	}
}
