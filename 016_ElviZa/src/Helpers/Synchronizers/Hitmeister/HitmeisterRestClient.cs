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

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	public class HitmeisterRestClient : RestClientBaseLegacy
	{
		private string _BaseUrl;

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
			return null;
		}

		public XmlDocument GetOrder(string x_OrderID)
		{
            return null;
        }

		public string AddOrUpdateProduct(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph)
		{
            return null;
		}

		public bool ProductExists(string x_ID)
		{
            return true;
		}

		public void DeleteUnit(string x_ID)
		{}

		public void UpdateOrderStatus(string x_TransactionID, string x_CarrierCode, string x_TrackingNumber)
		{}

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
		{}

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
