/*
 * Reads ReportConfig\ReportConfig.xml from the application base directory, whose root element is
 * ConfigData, and answers three lookups against it. These are loading the assembly of the entry
 * whose Key matches, returning the whole ConfigData element as XML, and returning the ModulePath
 * of the entry whose Caption matches. The file is loaded again on every call. A missing file gives
 * null or an empty string instead of an exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Xml;
namespace Zalrevia.WinformControl.ReportFramework
{
    /// <summary>
    /// 窗体代码生成器
    /// </summary>
    public class WinformCode
    {
        [Description("根据Key获取配置界面")]
        public static Assembly GetAssemblyByConfig(string ConfigKey)
        {
            string ConfigPath;
            ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "ReportConfig\\ReportConfig.xml";
            if (!File.Exists(ConfigPath))
            {
                return null;
            }
            else
            {
                XmlDocument xmldoc = new XmlDocument();
                // A null XmlResolver stops the document from fetching external resources such as
                // DTDs.
                xmldoc.XmlResolver = null;
                xmldoc.Load(ConfigPath);
                // Without a ConfigData root, xndatalist is null and the loop throws to the caller;
                // each child node also needs a Key attribute.
                XmlNode xndatalist = xmldoc.SelectSingleNode("ConfigData");
                foreach (XmlNode xnmodule in xndatalist.ChildNodes)
                {
                    if (xnmodule.Attributes["Key"].Value.ToString() == ConfigKey)
                    {
                        string AssemblyName = xnmodule.Attributes["AssemblyName"].Value.ToString();
                        // "Reports.Forms, Version=1.0" becomes "Reports.Forms"; a comma at index 0
                        // to 2 leaves the whole name unchanged.
                        int subIndex = AssemblyName.IndexOf(",");
                        if (subIndex > 2)
                        {
                            AssemblyName = AssemblyName.Substring(0, subIndex);
                        }
                        // Assembly.Load throws if no assembly of that name can be found.
                        Assembly modle = Assembly.Load(AssemblyName);
                        return modle;
                    }
                }
            }
            // Reached when no entry has the given Key.
            return null;
        }

        [Description("根据配置文件获取所有功能列表")]
        public static string GetFunctionListByConfig()
        {
            string ConfigPath;
            ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "ReportConfig\\ReportConfig.xml";
            if (!File.Exists(ConfigPath))
            {
                return null;
            }
            else
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(ConfigPath);
                XmlNode xndatalist = xmldoc.SelectSingleNode("ConfigData");
                // OuterXml includes the ConfigData element itself, not just its children.
                return xndatalist.OuterXml.ToString();
            }
        }

        [Description("根据窗体名称获取报表模版的程序集")]
        public static string GetReportModulePathByName(string reportName)
        {
            string ConfigPath;
            ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "ReportConfig\\ReportConfig.xml";
            if (!File.Exists(ConfigPath))
            {
                return "";
            }
            else
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(ConfigPath);
                XmlNode xndatalist = xmldoc.SelectSingleNode("ConfigData");
                foreach (XmlNode xnmodule in xndatalist.ChildNodes)
                {
                    // The first entry whose Caption equals reportName wins; if none matches, the
                    // method returns an empty string.
                    if (xnmodule.Attributes["Caption"].Value.ToString() == reportName)
                    {
                        string ModulePath = xnmodule.Attributes["ModulePath"].Value.ToString(); 
                        return ModulePath;
                    }
                }
            }
            return "";
        }
    }
}
