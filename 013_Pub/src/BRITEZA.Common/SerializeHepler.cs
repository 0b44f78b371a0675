using System.IO;
using System.Xml.Serialization;

namespace BRITEZA.Common
{
    /// <summary>Objects kept as XML (the settings of sn_SystemSet).</summary>
    public static class SerializeHepler
    {
        /// <summary>The object of the XML text.</summary>
        public static T XmlFiletoObject<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
