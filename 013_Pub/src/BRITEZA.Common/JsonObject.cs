using System.Web.Script.Serialization;

namespace BRITEZA.Common
{
    /// <summary>Objects read from JSON text (e.g. a stored grid layout).</summary>
    public static class JsonObject
    {
        public static T GetObject<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }
    }
}
