using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Xml;
using log4net;
using Utils;
using System.Security.Cryptography;
using Newtonsoft.Json;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using Utils.Web;
using ElviZa.Connectors.SellingPlatforms.Kaufland;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	public class HitmeisterRestClient : RestClientBaseLegacy
	{
		private string _BaseUrl;

		/// <summary>
		/// The marketplace's REST client (ElviZa.Connectors; it signs and sends the requests), made from the synchronizer
		/// setting as KauflandConnector makes it: URL, client ID = user name, secret key = password.
		/// </summary>
		private KauflandClient Kaufland
		{
			get
			{
				var settings = m_Synchronizer.Core.Settings;
				return new KauflandClient(settings.Log, m_Synchronizer.Core.LogFile, settings.Url, settings.Username, settings.Password);
			}
		}

		/// <summary>
		/// The result root node defaults to "Data". The request body and the response header
		/// collection are optional.
		/// </summary>
		private XmlDocument SendRequest(HttpPostRawSubmitter.HttpRequestMethod x_RequestMethode, string x_Url, string x_ResultRootNode = "Data", XmlDocument x_RequestXml = null, NameValueCollection x_ResponseHeaderCollection = null)
		{
			return null;
		}

		/// <summary>
		/// Takes the request method, URL, body data and an integer timestamp.
		/// </summary>
		private string GenerateSignature(HttpPostRawSubmitter.HttpRequestMethod x_Request, string x_Url, string x_Data, int x_Timestamp)
		{
			return null;
		}

		/// <summary>
		/// Takes the date of the last sync.
		/// </summary>
		public List<string> GetOrderIDs(DateTime x_LastSyncDate)
		{
			return Kaufland.GetOrderIDs(new StatusPublisherHelper(), x_LastSyncDate);
		}

		public XmlDocument GetOrder(string x_OrderID)
		{
            return Kaufland.GetOrder(null, x_OrderID);
        }

		public string AddOrUpdateProduct(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph)
		{
            // The unit of the item's SKU (else of its EAN) gets its stock, delivery time and price; with no unit one is made.
            return Kaufland.UpdateStock(x_Data.RefCode, x_Data.EAN, x_Data.Stock, x_Data.DeliveryTime, x_Data.GetPriceForSiteSiteId((int)m_Synchronizer.Core.Settings.Site));
		}

		public bool ProductExists(string x_ID)
		{
            return true;
		}

		public void DeleteUnit(string x_ID)
		{
			Kaufland.DeleteProductUnits(x_ID);
		}

		public void UpdateOrderStatus(string x_TransactionID, string x_CarrierCode, string x_TrackingNumber)
		{
			Kaufland.UpdateOrderUnitsSend(x_TransactionID, new[] { x_TrackingNumber }, x_CarrierCode);
		}

		public List<InvoiceInfo
		> GetExistingInvoiceInfos(string x_OrderID)
		{
			return null;
		}

		public bool DeleteInvoice(string x_InvoiceID)
		{
            return true;
		}

		public void UploadInvoice(string x_OrderID, string x_InvoiceNr, byte[] x_InvoiceData)
		{
			Kaufland.UploadOrderInvoice(x_OrderID, x_InvoiceNr, x_InvoiceData);
		}

		/// <summary>
		/// Identifies an invoice by its ID and keeps its original name.
		/// </summary>
		public class InvoiceInfo
		{
			public string ID { get; set; }
			public string OriginalName { get; set; }
		}
	}
}
