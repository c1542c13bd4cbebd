using Newtonsoft.Json;

namespace Utils.Xml
{
    public static class JsonToXmlConverter
    {
        /// <summary>
        /// The JSON text as XML under a root element named x_RootName (outer XML of that element).
        /// </summary>
        public static string ConvertJsonToXml(string x_Json, string x_RootName)
        {
            return JsonConvert.DeserializeXmlNode(x_Json, x_RootName).OuterXml;
        }
    }
}
