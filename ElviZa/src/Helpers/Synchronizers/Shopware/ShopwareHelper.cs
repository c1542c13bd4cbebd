/*
 * Converts between the API's JSON and the XML the synchronizer works on, using Json.NET's XML
 * conversion, and patches downloaded XML before use. A JSON parse failure does not escape
 * ConvertJsonToXml: it is logged and replaced by a document holding an error element with the
 * escaped input.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Xml;
using XmlWriter = Utils.Xml.XmlWriter;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
	public class ShopwareHelper
	{
		public static XmlDocument ConvertJsonToXml(String x_Json, string x_RootNodeName = "shopware")
		{
			string _JsonError = null;
			// The error text is filled into a local variable and then dropped; callers who need it
			// use the ref overload.
			return ConvertJsonToXml(x_Json, ref _JsonError, x_RootNodeName);
		}

		public static XmlDocument ConvertJsonToXml(String x_Json, ref String x_JsonError, string x_RootNodeName = "shopware")
		{
			try
			{
				// A root name is needed because a JSON object can have several top-level
				// properties; for example {"success":true} becomes
				// <shopware><success>true</success></shopware>.
				return JsonConvert.DeserializeXmlNode(x_Json, x_RootNodeName);
			} 
			catch(Exception e)
			{
				const String logstr = "Warning: Json to Xml conversion failed. Ignoring the following exception:";

				// Create error message
				x_JsonError = logstr + string.Format(Administration.ShopwareHelper_ConvertJsonToXml_ConvertionError, e);

				var log = LogManager.GetLogger(typeof(ShopwareHelper));
				log.Error(logstr, e);

				// Fallback: convert anyway..
				XmlDocument doc = new XmlDocument();
				// The fallback has no success, message or code node, so a ShopwareResponse built
				// from it has Success false and no error code.
				doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<" + x_RootNodeName + ">\r\n<error>\r\n<name>The S3 Content is not a valid JSON file.</name>\r\n<content>" + XmlWriter.XmlEscape(x_Json) + "</content>\r\n</error>\r\n</" + x_RootNodeName + ">");
				return doc;
			}			
		}

		public static string ConvertXmlToJson(string x_Xml, string x_RootNodeName = "data", bool x_OmitRootTag = false)
		{
			var doc = new XmlDocument();
			// The wrapper lets several sibling elements form one document; for example
			// "<a>1</a><b>2</b>" gives {"data":{"a":"1","b":"2"}}, or {"a":"1","b":"2"} when
			// x_OmitRootTag is true.
			doc.LoadXml("<" + x_RootNodeName + ">" + x_Xml + "</" + x_RootNodeName + ">");
			return JsonConvert.SerializeXmlNode(doc, Newtonsoft.Json.Formatting.None, x_OmitRootTag);
		}

        public static XmlDocument CorrectGetItemXml(XmlDocument x_Doc)
        {
            var scf_items = x_Doc.SelectNodes("/data/item/configuratorSetFilterSet/items/item");

            if (scf_items != null)
            {
                foreach (XmlNode item in scf_items)
                {
                    var node = item;
                    XmlWriter.RenameNode(ref node, "sfs_item");
                }
            }

            return x_Doc;
        }

		/// <summary>
		/// Set sortBrowse tag equal to singleSelection tag for the proper order synchronization
		/// </summary>
		public static void CorrectGetOrderXml(XmlDocument x_Doc)
        {
			var scf_items = x_Doc.SelectNodes("/data/item/attribute");

			if (scf_items != null)
			{
				foreach (XmlNode item in scf_items)
				{
					XmlNode _NewNode = item;
					XmlNode _OldNode = XmlWriter.GetNode(ref _NewNode, "none");
                    XmlNode singleSelection = XmlWriter.GetNode(ref _OldNode, "singleSelection");
					XmlNode sortBrowse = XmlWriter.GetNode(ref _OldNode, "sortBrowse");
					// sortBrowse is overwritten only when both nodes exist under the item.
					if(singleSelection != null)
						if (sortBrowse != null)
							sortBrowse.InnerText = singleSelection.InnerText;
				}
			}
		}
	}
}
