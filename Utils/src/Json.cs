/*
 * Converts between JSON text and XmlDocument using Newtonsoft.Json. ConvertJsonToXml wraps the
 * input under a named root property and reports failures through an error string instead of
 * throwing. ConvertXmlToJson parses XML and can strip the outer root object from the result.
 */
namespace Utils
{
    using System;
    using Utils;
    using System.Xml;

    public class Json
    {
        /// <summary>
        /// Discards the error text, so a failed conversion shows only as a null result.
        /// </summary>
        public static XmlDocument ConvertJsonToXml(string x_Json, string x_RootNodeName = "root", bool x_CorrectFieldNames = false, bool x_CorrectEmptyArryFieldNames = false)
        {
            string sJsonError = "";
            return ConvertJsonToXml(x_Json, ref sJsonError, x_RootNodeName, x_CorrectFieldNames, x_CorrectEmptyArryFieldNames);
        }

        /// <summary>
        /// Returns null with an empty error for blank input, for "null", or for any casing of
        /// "null" followed by a NUL character. x_JsonError is reset on every call.
        /// </summary>
        public static XmlDocument ConvertJsonToXml(string x_Json, ref string x_JsonError, string x_RootNodeName = "root", bool x_CorrectFieldNames = false, bool x_CorrectEmptyArryFieldNames = false)
        {
            x_JsonError = "";
            string sJsonCleaned = x_Json.Trim();
            if ((sJsonCleaned == "") || (sJsonCleaned == "null") || (sJsonCleaned.ToLower() == "null\0"))
            {
                return null;
            }

            XmlDocument doc;

            try
            {
                // The JSON is wrapped in a single named property so the converter always has one
                // XML root element. This holds even when the input is an array or a scalar; an array
                // is additionally placed inside an element of the same name.
                doc = sJsonCleaned.StartsWith("[")
                    ? Newtonsoft.Json.JsonConvert.DeserializeXmlNode("{\"" + x_RootNodeName + "\": " + sJsonCleaned + "}", x_RootNodeName)
                    : Newtonsoft.Json.JsonConvert.DeserializeXmlNode("{\"" + x_RootNodeName + "\": " + sJsonCleaned + "}");
            }
            catch (Exception eJson)
            {
                try
                {
                    // On the first failure the method calls itself once with x_CorrectFieldNames
                    // set to true. If that call also fails, it stores the converter's message and
                    // returns null, so there is at most one retry.
                    if (!x_CorrectFieldNames)
                    {
                        return ConvertJsonToXml(x_Json, ref x_JsonError, x_RootNodeName, true);
                    }
                    else
                    {
                        x_JsonError = eJson.Message;
                        return null;
                    }
                }
                catch (Exception eCorrected)
                { 
                    // Reached only if the retry throws. An ApplicationException is reported with
                    // the first conversion's message, any other exception with its own message,
                    // and the raw input is appended.
                    x_JsonError = "json 'ConvertJsonToXml' Error: '" + ((eCorrected is ApplicationException) ? (eJson.Message) : (eCorrected.Message)) + "', for Json: '" + x_Json + "'";
                    return null;
                }
            }
            return doc;
        }

        public static string ConvertXmlToJson(string x_Xml, string x_RootNodeName = "data", bool x_OmitRootTag = false)
        {
            XmlDocument doc = new XmlDocument();           
            
           
            // Malformed XML makes LoadXml throw instead of returning an error string.
            doc.LoadXml(x_Xml);
            string sJson = Newtonsoft.Json.JsonConvert.SerializeXmlNode(doc);
            if (x_OmitRootTag)
            {
                // This cuts everything up to the first colon and from the last closing brace, so
                // {"a":{"b":"1"}} gives {"b":"1"}.
                sJson = Newtonsoft.Json.JsonConvert.SerializeXmlNode(doc.DocumentElement);
                int nIndex1 = sJson.IndexOf(":");
                if (nIndex1 > 0)
                {
                    int nIndex2 = sJson.LastIndexOf("}");
                    if (nIndex2 > 0)
                    {
                        sJson = sJson.Substring(nIndex1+1, nIndex2 - nIndex1-1);
                    }
                }
            }
            return sJson;
        }

    }
}
