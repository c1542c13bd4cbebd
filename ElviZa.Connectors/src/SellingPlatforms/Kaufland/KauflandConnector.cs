/*
 * Marketplace connector that reads its settings from a SellingPlatformConnectorConfig and builds a
 * fresh KauflandClient from the "KauflandAPI" section whenever one is needed. DownloadOrderXML
 * fetches all order IDs, loads each order as XML, converts each document's text into an "order"
 * fragment and merges the fragments under an "orders" root. SerializeJsonToXmlNode expects order
 * JSON and post data separated by "***POST***". It rewrites the store name for one store value and
 * replaces a product flag with text from a resource file before converting the result. The command
 * properties build a new command object bound to this connector on every access.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	public class KauflandConnector : ISellingPlatformConnector
	{
		private int _ApiVersion = 2;
		private SellingPlatformConnectorConfig _config;
		private IFrameworkCommandProxy _proxy;

		/// <summary>
		/// The framework proxy stays null until FrameworkCommandProxy is set.
		/// </summary>
		public KauflandConnector(SellingPlatformConnectorConfig x_Config)
		{
			this._config = x_Config;
		}

		/// <summary>
		/// ConnectorKey has to be a constant string that uniquely identifies your connector
		/// </summary>
		public string ConnectorKey
		{
			get { return "Kaufland"; }
		}

		/// <summary>
		/// Indicates wether the framework should only use this connector IMPLEMENTATION (e.g. ISellingPlatformConnector) 
		/// via the proxy
		/// </summary>
		public bool RequiresFrameworkProxyCommand
		{
			get { return true; }
		}

		/// <summary>
		/// The connector should access the config anytime a parameter is needed
		/// </summary>
		public SellingPlatformConnectorConfig Config
		{
			get
			{
				return this._config;
			}
			set
			{
				this._config = value;
			}
		}

		/// <summary>
		/// Returns commands that are supported by this connector
		/// </summary>


		public IConnectorUploadModifiedStockCommand CommandUploadModifiedStock
		{
			// Each access returns a new command object holding this connector.
			get { return new UploadModifiedStockCommand(this); }
		}

		public IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems
		{
			get { return new UploadModifiedItemsCommand(this); }
		}

		public IConnectorUploadOrderStateCommand CommandUploadOrderState
		{
			get { return new UploadModifiedOrderStateCommand(this); }
		}

		public IConnectorUploadInvoiceCommand CommandUploadInvoice
		{
			get { return new UploadInvoiceCommand(this); }
		}

		public IFrameworkCommandProxy FrameworkCommandProxy
		{
			get
			{
				return this._proxy;
			}
			set
			{
				this._proxy = value;
			}
		}

		/// <summary>
		/// Creates OAuthAuthorizationProcessor.
		/// </summary>
		/// <returns>OAuthAuthorisationProcessor created.</returns>
		public OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor()
		{
			return null;
		}

		/// <summary>
		/// Returns a list of SellingPlatformSite connector can export to.
		/// </summary>
		/// <returns>Returns a list of SellingPlatformSite connector can export to.</returns>
		public List<SellingPlatformSite> GetSupportedSites()
		{
			return null; // do not support sites yet
		}
		
		/// <summary>
		/// A new client is created on each call, logging into KauflandClient.log under
		/// ConnectorDataPath when the Log setting is true. The storefront falls back to "DE" when
		/// the setting is absent.
		/// </summary>
		public KauflandClient GetKauflandClient()
		{
			string log_file = Path.Combine(Config.ConnectorDataPath, "KauflandClient.log");

			var LogSetting = this.Config.GetValueBool("KauflandAPI", "Log", false);

			var cli = new KauflandClient(LogSetting, log_file, this.Config.GetValue("KauflandAPI", "Url", ""), this.Config.GetValue("KauflandAPI", "ClientID", ""), this.Config.GetValue("KauflandAPI", "SecretKey", ""), this.Config.GetValue("KauflandAPI", "Storefront", "DE"));

			return cli;
		}

		public string DownloadOrderXML(int x_LastImportedOrderId, DateTime x_LastSyncDate, int x_PageNr, out int x_TotalPageCount, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject = null, string x_OrderType = "")
		{

			// Reports a single page, so the caller receives every order from this one call.
			x_TotalPageCount = 1;

			KauflandClient cli = GetKauflandClient();
			List<string> orderIDs = cli.GetOrderIDs(x_Sph);

			string str_OrderXML = "";
			foreach(string order in orderIDs)
			{
				// On cancellation, the orders gathered so far are still merged and returned.
				if (x_CancelableObject != null && x_CancelableObject.cancel)
				{
					x_Sph.AppendMessage("Abort Import", Utils.Sys.StatusMessageSeverities.Information, "");
					break;
				}

				XmlDocument doc = cli.GetOrder(x_Sph, order);

				// A null document is skipped with a warning, and the remaining orders are still
				// imported.
				if (doc == null)
				{
					x_Sph.AppendMessage("Couldn't import order " + order, Utils.Sys.StatusMessageSeverities.Warning, "");
					continue;
				}

				// InnerText concatenates the text of every node under the root, and that text is
				// converted as JSON into an "order" element.
				string content = doc.DocumentElement.InnerText;
				str_OrderXML += Utils.Xml.JsonToXmlConverter.ConvertJsonToXml(content, "order");
			}

			string x_xmlOrderData = ElviZa.Connectors.Core.Helper.XmlMerge(str_OrderXML, "orders");

			return x_xmlOrderData;

		}

		public string DownloadProductXML(int x_PageNr, out int x_TotalPageCount, Utils.Sys.StatusPublisherHelper x_Sph)
		{
			x_TotalPageCount = 0;

			return "";		
		}

		public static XmlDocument SerializeJsonToXmlNode(string x_Json, string x_RootName)
		{
			XmlDocument doc;
			// Reads the en-US resources file next to the executing assembly as plain text; if the
			// file is missing, ReadAllText throws.
			var progDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			string strLocltResources = Path.Combine(progDir, "en-US", "ElviZa.Connectors.resources.dll");
			string strTemp = System.IO.File.ReadAllText(strLocltResources);

			Encoding enc1 = Encoding.GetEncoding(1252);
			// Round-trips the text through code page 1252, so characters that this code page
			// cannot represent are replaced.
			string strResources = enc1.GetString(Encoding.Convert(Encoding.UTF8, enc1, Encoding.UTF8.GetBytes(strTemp)));

			// The input must contain "***POST***": without it there is only one part, and reading
			// index 1 throws IndexOutOfRangeException. Text after a second marker is ignored.
			var strParseData = x_Json.Split(new string[] { "***POST***" }, StringSplitOptions.None);
			dynamic curretnOrder = Newtonsoft.Json.JsonConvert.DeserializeObject(strParseData[0]);
			dynamic postData = Newtonsoft.Json.JsonConvert.DeserializeObject(strParseData[1]);
			// When the order part deserializes to null, the raw input is converted unchanged in
			// the else branch.
			if (curretnOrder != null)
			{

				var productData = curretnOrder["productdata"];
				var buyerShipping = curretnOrder["buyershippingaddress"];
				var sellerShipping = curretnOrder["sellershippingaddress"];
				var items = curretnOrder["items"];

				// The four nested sections are taken out and added back after the edits, which
				// places them last in the serialized order.
				curretnOrder.Remove("productdata");
				curretnOrder.Remove("buyershippingaddress");
				curretnOrder.Remove("sellershippingaddress");
				curretnOrder.Remove("items");

				foreach (JProperty x in curretnOrder)
				{
					// Only for one specific store name, the product code is split at its first "_"
					// and the lowercased rest selects a replacement store name. For example,
					// "A_DeKaufland" gives "dekaufland". A code without "_" gets a placeholder
					// name, and an unmatched suffix leaves the name unchanged.
					if (x.Name == "onlinestorename")
					{
						if (x.Value.ToString() == "Shop 5")
						{
							var webSite = curretnOrder["ordermerchandiseproductcode"].ToString();

							if(webSite.Contains("_"))
							{
								var c = webSite.Split(new string[] { "_" }, 2, StringSplitOptions.None);

								var site = c[1].ToLower();

								if(site == "lanvator")
								{
									curretnOrder["onlinestorename"].Value = "shopnorth.example (DE)";
								}
								else if(site == "rallarix_com")
								{
									curretnOrder["onlinestorename"].Value = "shopnorth-intl.example";
								}
								else if (site == "dekaufland")
								{
									curretnOrder["onlinestorename"].Value = "shopsouth.example (DE)";
								}
							}
							else
							{
								curretnOrder["onlinestorename"].Value = "unknown(NO-PRODUCT-CODE)";
							}
						}
					}
				}
				foreach (var product in productData)
				{
					foreach (JProperty x in product)
					{
						// Flag texts are replaced only when the resource text contains the first
						// key.
						if (strResources != null && strResources.Contains("connector.lng_OnlyOnKauflandDE"))
						{
							if (x.Name == "onlyonkauflandDE")
							{
								if (x.Value.ToString() == "01")
								{
									if (strResources != null)
									{
										// Takes the text between "key~" and the next "~". For
										// example, "…connector.lng_OnlyOnKauflandDE~Only DE~…"
										// gives "Only DE". If a key is absent, the [1] lookup
										// throws IndexOutOfRangeException.
										x.Value = strResources.Split(new string[] { "connector.lng_OnlyOnKauflandDE~" }, StringSplitOptions.None)[1].Split(new string[] { "~" }, StringSplitOptions.None)[0];
									}
									else
									{
										x.Value = "Artikel nur bei \"Kaufland\"-DE; Country specific (unselected country in the dropdown on the product details if the article is only available in Austria.";
									}
								}
								else if (x.Value.ToString() == "02")
								{
									if (strResources != null)
									{
										x.Value = strResources.Split(new string[] { "connector.lng_CountrySpecificAustria~" }, StringSplitOptions.None)[1].Split(new string[] { "~" }, StringSplitOptions.None)[0];
									}
									else
									{
										x.Value = "Country specific (unselected country in the dropdown on the product details if the article is only available in Austria.";
									}
								}
								else
								{
									// Any flag value other than "01" or "02" is cleared.
									x.Value = "";
								}
							}
						}
					}
				}

				// Adding back succeeds because the same names were removed above; JObject.Add
				// throws on an existing name.
				curretnOrder.Add("productdata", productData);
				curretnOrder.Add("buyershippingaddress", buyerShipping);
				curretnOrder.Add("sellershippingaddress", sellerShipping);
				curretnOrder.Add("items", items);

				string strJsonInsert = Newtonsoft.Json.JsonConvert.SerializeObject(curretnOrder);

				// Restores the two-part layout with the marker, so the conversion receives the
				// same structure as the input.
				strJsonInsert += "***POST***" + Newtonsoft.Json.JsonConvert.SerializeObject(postData);

				doc = x_Json.DeserializeToXmlNode(strJsonInsert, x_RootName);
			}
			else
			{
				doc = x_Json.DeserializeToXmlNode(x_Json, x_RootName);
			}

			return doc;
		}
	}
}
