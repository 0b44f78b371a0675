/*
 * Loads an XML file when constructed and answers XPath queries against it, returning the first
 * matching node, its text, or its child list.
 */
using System.Xml;

namespace AutoUpdate
{
    public class XmlFiles:XmlDocument   //表示一个xml文档
    {
        private string _xmlFileName;
        public string XmlFileName
        {
            get{ return _xmlFileName;}
            set {_xmlFileName=value;}
        }
        //构造函数
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Cleared before Load so that external resources such as DTDs are not fetched while
            // the file is read.
            XmlResolver = null;
            this.Load(xmlFile);//加载xml
        }
        //查找结点,返回结点对象
        public XmlNode FindNode(string xPath)
        {
            XmlNode xn = SelectSingleNode(xPath);
            return xn;
        }

        //查找结点的值
        public string GetNodeValue(string xPath)
        {
            XmlNode xn = SelectSingleNode(xPath);
            // With no match, an empty string comes back.
            if (xn != null)
                return xn.InnerText;
            else
                return "";
        }
        //获取指定结点的子结点列表
        public XmlNodeList GetNodeList(string xPath)
        {
            XmlNodeList xnlNodes = SelectSingleNode(xPath).ChildNodes;
            return xnlNodes;
        }
    }
}
