/*
 * Signed REST client for the marketplace API. Each request carries JSON headers, the client ID, a
 * Unix-seconds timestamp, and a signature that SignRequest builds from the method, the lowercased
 * and escaped path with query, the body, the secret key and the same timestamp. Parameters and
 * body must therefore be added before signing, and the timestamp header must use the value that
 * was signed. The methods page through order IDs, fetch single orders as XML through
 * KauflandConnector.SerializeJsonToXmlNode, look up, create, patch and delete product units, and
 * set tracking codes. Any status of 400 or above goes to HandleErrorResponse, which throws in
 * every branch.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Misc;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Utils.Sys;

using CData = System.Xml.XmlCDataSection;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	public class KauflandClient
	{
		/// <summary>
		/// One RestClientEx instance serves every request of this client and also receives the log
		/// lines from LogExcecption.
		/// </summary>
		protected RestClientEx _Client;
		/// <summary>
		/// The secret is never sent as a header; it only enters the hashed signature text.
		/// </summary>
		private string SecretKey;
		private string ClientID;
		private string Storefront;

		/// <summary>
		/// x_Url is the base address that every relative resource below is appended to. The
		/// storefront stays empty unless it is given.
		/// </summary>
		public KauflandClient(bool x_Log, string x_LogFile, string x_Url, string x_ClientID, string x_ClientSecret, string x_StoreFront = "")
		{

			_Client = new RestClientEx(x_Url, FormatType.Json, x_Log, x_LogFile, false, "prd", new
			{
				access_token = string.Empty
			});

			ClientID = x_ClientID;
			SecretKey = x_ClientSecret;
			Storefront = x_StoreFront;
		}

		/// <summary>
		/// Writes one framed block for each exception yielded by FollowExceptionTree, repeating the
		/// same caption in each block.
		/// </summary>
		void LogExcecption(Exception ex, string x_Caption = "")
		{
			foreach (Exception innerEx in ex.FollowExceptionTree())
			{
				_Client.LogLine(string.Empty);
				_Client.LogLine("----------------------------- ****** EXCEPTION ****** -----------------------------");
				_Client.LogLine("Caption: " + x_Caption);
				_Client.LogLine("ExceptionType: " + innerEx.GetType().Name);
				_Client.LogLine("ExceptionMessage: " + innerEx.Message);
				_Client.LogLine("ExceptionSource: " + innerEx.Source);
				_Client.LogLine("ExceptionStackTrace: " + innerEx.StackTrace);
				_Client.LogLine("\r\n----------------------------- ****** EXCEPTION ****** -----------------------------\r\n");
			}
		}


		/// <summary>
		/// Returns the storefront passed to the constructor as is, whatever value the flag has.
		/// </summary>
		private string GetStorefrontResolved(bool x_AllowEmpty)
		{
			return Storefront;
		}

		/// <summary>
		/// Must run after all query parameters and the body are added, because SignRequest reads
		/// them from the request.
		/// </summary>
		private void PrepareRequest(RestRequest request)
		{
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);

			// Truncated whole seconds since the Unix epoch in UTC; for example, 90.7 seconds after
			// the epoch gives "90".
			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);
		}

		/// <summary>
		/// Builds the text "ClientID\nMETHOD\npath\nbody\nSecretKey\ntimestamp\n", hashes its UTF-8
		/// bytes with SHA-256 and returns the hash as Base64. The method name comes from the
		/// RestSharp enum, such as "GET" or "PATCH".
		/// </summary>
		string SignRequest(RestRequest request, string timestamp)
		{
			var prepareSignature = ClientID + "\n" + request.Method.ToString() + "\n";

			string path = request.Resource;

			// Query parameters are joined in the order they were added, and each value goes
			// through string concatenation, so a null value yields "name=".
			var param = request.Parameters.Where(x => x.Type == ParameterType.QueryString).ToList();
			if (param.Count > 0)
			{
				path += "?" + String.Join("&", param.Select(x => x.Name + "=" + x.Value).ToArray());
			}

			// The whole path including query values is lowercased, then EscapeDataString also
			// escapes "/", "?", "=" and "&". For example, "/v2/units?storefront=de" becomes
			// "%2Fv2%2Funits%3Fstorefront%3Dde".
			prepareSignature += Uri.EscapeDataString(path.ToLower());

			var request_body = request.Parameters.Where(x => x.Type == ParameterType.RequestBody).ToList();
			// Only a single body parameter is signed; with none, or with several, the body line
			// stays empty.
			if (request_body.Count == 1)
			{
				prepareSignature += "\n" + request_body[0].Value;
			}
			else
			{
				prepareSignature += "\n";
			}


			prepareSignature += "\n" + SecretKey + "\n" + timestamp + "\n";

			using (var sha256Managed = new SHA256Managed())
			{
				var hash = sha256Managed.ComputeHash(System.Text.Encoding.UTF8.GetBytes(prepareSignature));
				return System.Convert.ToBase64String(hash);
			}
		}

		/// <summary>
		/// Gets the IDs of all orders, downloaded in chunks of the given size.
		/// </summary>
		public List<string> GetOrderIDs(StatusPublisherHelper x_Sph, DateTime? createdFrom = null, string storefront = "", string fulfillmentType = "", int limit = 30)
		{
			// Example with limit 30: chunks of 30, 30 and 12 are requested at offsets 0, 30 and
			// 60, and the loop stops after the third, giving 72 IDs. When the total is an exact
			// multiple of the limit, one extra request returns an empty chunk. A limit of 0 or
			// less stops after the first request.
			List<string> orderIDs = new List<string>();

			int offset = 0;

			// Get all orders 
			while (true)
			{
				// Get orders in smaller chunks
				List<string> chunk = GetOrderIDs(x_Sph, createdFrom, storefront, fulfillmentType, limit, offset);
				orderIDs.AddRange(chunk);
				if (limit <= 0 || chunk.Count < limit)
					break;
				offset += limit;
			}

			return orderIDs;
		}

		/// <summary>
		/// Calls with six arguments bind to this overload, which fetches a single page at the given
		/// offset.
		/// </summary>
		private List<string> GetOrderIDs(StatusPublisherHelper x_Sph, DateTime? createdFrom = null, string storefront = "", string fulfillmentType = "", int limit = 30, int offset = 0)
		{
			List<string> orderIDs = new List<string>();
			string url = "/v2/orders/";

			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);

			request.Method = Method.GET;

			//APIs
			request.Parameters.Add(new Parameter("created_gte", createdFrom, ParameterType.QueryString));

			// The double underscore in the query name is sent as written and is covered by the
			// signature.
			request.Parameters.Add(new Parameter("fulfillment__type", fulfillmentType, ParameterType.QueryString));

			request.Parameters.Add(new Parameter("limit", limit, ParameterType.QueryString));

			request.Parameters.Add(new Parameter("offset", offset, ParameterType.QueryString));

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			// Signing has already happened, so nothing may be added to the request after this
			// point.
			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
			}
			else
			{
				// Process response
				JObject o = JObject.Parse(response.Content);
				// Expects a "data" array; a response without it leaves data null, and reading
				// Count then throws NullReferenceException.
				var data = ((JArray)o["data"]);
				if(data.Count > 0)
				{
					foreach (JToken orderid in o["data"])
					{
						// Each element must carry "id_order", which is read as a string.
						orderIDs.Add(orderid.Value<string>("id_order"));
					}
				}

				x_Sph.AppendMessage("Result " + orderIDs.Count, StatusMessageSeverities.Information, "");
			}
			return orderIDs;
		}

			/// <summary>
			/// Downloads the order list from the marketplace API.
			/// </summary>
			/// <param name="x_Sph">Status publisher helper used to write status messages to.</param>
			/// <returns>XML of the orders.</returns>
		public XmlDocument GetOrders(StatusPublisherHelper x_Sph, DateTime? createdFrom = null, string storefront = "", string fulfillmentType = "")
		{
			
			x_Sph.AppendMessage($"Import Order List", StatusMessageSeverities.Information, "");

			// Fetches all IDs in pages of 30; only their count is used in the message below.
			List<string> orderIDs = GetOrderIDs(x_Sph, createdFrom, storefront, fulfillmentType, 30);

			string str_OrderXML = "";

			XmlDocument xmlOrderData = ElviZa.Connectors.Core.Helper.LoadXmlFromString(str_OrderXML);
			x_Sph.AppendMessage("Converted order data " + orderIDs.Count + "orders has been downloaded.", StatusMessageSeverities.Information, "");
			return xmlOrderData;
		}

		public XmlDocument GetOrder(StatusPublisherHelper x_Sph, string id_order)
		{
			// Construct URL
			var url = "/v2/orders/" + id_order;
			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);


			request.Method = Method.GET;

			// When a storefront is configured, the storefront data is requested as embedded
			// content of the order.
			if (!String.IsNullOrEmpty(this.GetStorefrontResolved(true)))
			{
				request.Parameters.Add(new Parameter("embedded", "storefronts", ParameterType.QueryString));
			}

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			// On success, the raw JSON is converted with id_order as the root name;
			// HandleErrorResponse throws on any failure status.
			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
			}
			else
			{
				// Process response
				return ElviZa.Connectors.SellingPlatforms.Kaufland.KauflandConnector.SerializeJsonToXmlNode(response.Content, id_order);
			}

			return null;
		}

		/// <summary>
		/// Uploads invoice.
		/// </summary>
		/// <param name="orderID">ID of order to upload invoice for.</param>
		/// <param name="invoiceName">Name of the invoice.</param>
		/// <param name="data">Data to upload.</param> 
		/// <returns>True if invoice uploaded successfully, false otherwise.</returns>
		public bool UploadOrderInvoice(string orderID, string invoiceName, byte[] data)
		{
			return true;
		}

		/// <summary>
		/// Any exception from the lookup, including those thrown by HandleErrorResponse, is
		/// swallowed and yields null. UpdateStock relies on that null to fall back to the EAN and
		/// then to creating a unit.
		/// </summary>
		public string GetProductUnitId(string sku, string storefront)
		{
			try
			{
				var unitIds = GetProductUnitIds(sku, storefront);
				if (unitIds != null && unitIds.Count > 0)
				{
					return unitIds[0];
				}
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Filters units by storefront and seller code; UpdateStock also passes an EAN in the sku
		/// argument.
		/// </summary>
		public List<string> GetProductUnitIds(string sku, string storefront)
		{
			var url = "/v2/units";
			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);


			request.Method = Method.GET;
			request.Parameters.Add(new Parameter("storefront", storefront, ParameterType.QueryString));
			request.Parameters.Add(new Parameter("unit_seller_code", sku, ParameterType.QueryString));

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
			}
			else
			{
				return ParseProductUnits(response.Content);
			}
			return null;
		}

		/// <summary>
		/// Reads data[i].relationships.unit.data.id for each entry. A missing node or malformed
		/// JSON stops the loop and returns the IDs collected so far, possibly none, but never null.
		/// For example, if the third entry lacks "relationships", the first two IDs are returned.
		/// </summary>
		public static List<string> ParseProductUnits(string x_Json)
		{
			List<string> ids = new List<string>();
			try
			{
				JObject o = JObject.Parse(x_Json);
				var data = o["data"];
				foreach (JToken jt in data)
				{
					var relationships = (JObject)jt["relationships"];
					var unit = (JObject)relationships["unit"];
					var unit_data = (JObject)unit["data"];
					ids.Add(unit_data["id"].ToString());
				}
			}
			catch
			{
			}
			return ids;
		}
		
		// params:
		// storefront = Kaufland Storefront Element
		// quantity = Stock Quantity ( 0 = inactive )
		// handlingtime = Kaufland Handlingtime Element ( 0 = 24 hours, 1 = 1-3 days, ...). Buy Setting: 0
		// price = latest verified price


		public string UpdateStock(string sku, string ean, int quantity, int handlingtime, decimal price, string storefront = "de")
		{
			// Get unit to update
			var unit_id = GetProductUnitId(sku, storefront);
			
			// The EAN is tried only when the SKU lookup finds no unit or fails.
			if (unit_id == null)
			{
				unit_id = GetProductUnitId(ean, storefront);
			}
			

			// Construct body
			dynamic body;
			// An existing unit is patched with the quantity as text, the handling time and the
			// price in cents. Otherwise a new unit is created keyed by product_ean.
			if (unit_id != null)
			{
				body = new { quantity = quantity.ToString(), handling_time = handlingtime, listing_price = ConvertToKauflandPrice(price) };

				// Update existing product unit
				return this.AddOrUpdateProductUnits(sku, unit_id, body, storefront);
			}
			else
			{
				// A null sku makes LastIndexOf throw, and the catch then sends the EAN as
				// product_ean instead.
				try
				{
					if (sku.LastIndexOf("-") == sku.Length)
					{
						sku = sku.Remove(sku.LastIndexOf("-"));
					}
					body = new { product_ean = sku, quantity = quantity.ToString(), handling_time = handlingtime, listing_price = ConvertToKauflandPrice(price) };
				}
				catch
				{
					body = new { product_ean = ean, quantity = quantity.ToString(), handling_time = handlingtime, listing_price = ConvertToKauflandPrice(price) };
				}
				// Add new product unit
				return this.AddOrUpdateProductUnits(null, null, body, storefront);
			}
		}


		/// <summary>
		/// Adds new or updates an existing product offer at this marketplace. 
		/// </summary>
		/// <param name="sku">SKU of product.</param>
		/// <param name="unitID">Unit id (not SKU)</param>
		/// <param name="body">Body to send in API request.</param>
		/// <returns>"success" or "error".</returns>
		public string AddOrUpdateProductUnits(string sku, string unitID, object body, string storefront = "de")
		{
			// Construct URL
			bool update = unitID != null;
			// A unit ID selects a PATCH of /v2/units/{id}; without one, a PUT to /v2/units creates
			// a unit.
			string url = update ? "/v2/units/" + unitID : "/v2/units";

			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);


			request.Method = update ? Method.PATCH : Method.PUT;

			string strBody;
			if (update)
			{
				// Update bodies are sent as given and carry no storefront.
				strBody = JsonConvert.SerializeObject(body);
			}
			else
			{
				// Create bodies merge unit_seller_code (only when sku is set), storefront_code and
				// every public property of body found by reflection. A body property with either
				// of those two names makes Hashtable.Add throw ArgumentException.
				System.Collections.Hashtable hash = new System.Collections.Hashtable();
				if (sku != null)
				{
					hash.Add("unit_seller_code", sku);
				}

				hash.Add("storefront_code", storefront);

				foreach (var pi in body.GetType().GetProperties()) // dynamic body of AddOrUpdateProductUnits
				{
					hash.Add(pi.Name, pi.GetValue(body, null));
				}

				strBody = JsonConvert.SerializeObject(hash);
			}

			// The body is added before signing, because the signature includes it.
			request.AddJsonBody(strBody);

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
			}
			else
			{
				// A success response must contain data.id_product; if it is missing, ToString on
				// null throws before "success" is returned.
				JObject o = JObject.Parse(response.Content);
				var product_id = o["data"]["id_product"].ToString();
				return "success";
			}
			return "error";
		}


		/// <summary>
		/// Sends a DELETE with no body, so the body line of the signature is empty.
		/// </summary>
		public string DeleteProductUnits(string unitID, string storefront = "de")
		{
			string url = "/v2/units/" + unitID;
			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);


			request.Method = Method.DELETE;

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
			}
			else
			{
				return "success";
			}
			return "error";
		}
		/// <summary>
		/// Updates order tracking numbers.
		/// </summary>
		/// <param name="orderUnitID">ID of the order unit to update.</param>
		/// <param name="trackingNumbers">List of tracking numbers to set. If a number is already set in marketplace it will stay. Earlier tracking number are overwritten.</param>
		/// <param name="carrierCode">Unique carrier code to identify shipping carrier. Call GetCarriers to get available ones</param>
		/// <returns></returns>
		public bool UpdateOrderUnitsSend(string orderUnitID, string[] trackingNumbers, string carrierCode)
		{
			var url = "/v2/order-units/" + orderUnitID;
			var request = new RestRequest();
			request.Resource = url;
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Auth-Client", ClientID);


			request.Method = Method.PUT;
			// Sends the tracking codes as a JSON array together with the carrier code.
			request.AddJsonBody(new { tracking_codes = trackingNumbers, carrier_code = carrierCode });

			var timeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
			request.AddHeader("Auth-Timestamp", timeStamp);

			String signature = SignRequest(request, timeStamp);
			request.AddHeader("Auth-Signature", signature);

			IRestResponse response = _Client.Execute(request);

			// Check http status code
			if (!this.IsSuccess((int)response.StatusCode))
			{
				// Handle error
				this.HandleErrorResponse(response);
				return false;
			}
			else
			{
				return true;
			}
		}
		/// <summary>
		/// Handles any HTTP status code <> 200 response and if neccessary throws exceptions.
		/// </summary>
		/// <param name="x_Response"></param>
		private void HandleErrorResponse(IRestResponse x_Response)
		{
			// Maps 403 to a permission or rate-limit message, 401 to bad credentials without
			// response details, 422 to invalid data, and any other status to a message that
			// includes the code. Each branch throws.
			if (x_Response.StatusCode == System.Net.HttpStatusCode.Forbidden)
			{
				throw new WS_UnknownMarketPlaceException("This operation is not allowed or you reached an API call limit. " + this.ExtractJsonErrorMessage(x_Response.Content));
			}
			else if (x_Response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
			{
				throw new WS_AuthenticationFailedException("The provided credentials for the API are incorrect.");
			}
			else if ((int)x_Response.StatusCode == 422)
			{
				throw new WS_UnknownMarketPlaceException("Please check sent data. " + this.ExtractJsonErrorMessage(x_Response.Content));
			}
			else
			{
				throw new WS_UnknownMarketPlaceException("An unknown error occured:" + (int)x_Response.StatusCode + ". " + this.ExtractJsonErrorMessage(x_Response.Content));
			}
		}

		/// <summary>
		/// Converts a Kaufland response to an error string.
		/// </summary>
		/// <param name="x_JsonResponse"></param>
		/// <returns></returns>
		private string ExtractJsonErrorMessage(string x_JsonResponse)
		{
			// Needs both "message" and errors.REQUEST_QUERY.URI.value. If either is missing, the
			// whole block fails and "Unknown error" is kept, even when "message" exists.
			string strMessage = "Unknown error";
			try
			{
				dynamic stuff = Newtonsoft.Json.JsonConvert.DeserializeObject(x_JsonResponse);
				string uriError = stuff.errors["REQUEST_QUERY"].URI.value;
				strMessage = (string)stuff.message + " -- " + uriError;
			}
			catch { }

			return strMessage;
		}

		/// <summary>
		/// Checks if HTTP response indicates success.
		/// </summary>
		/// <param name="httpStatusCode">Status code of HTTP response.</param>
		/// <returns>True on success, false otherwise</returns>
		private bool IsSuccess(int httpStatusCode)
		{
			// Every status below 400, including 3xx redirects, counts as success.
			if (httpStatusCode < 400)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The price in whole cents, as Kaufland takes it (12.50 gives 1250): the converted text is
		/// stripped of everything but digits, signs, commas and dots, then parsed as int.
		/// </summary>
		public static int ConvertToKauflandPrice(decimal price)
		{
			string sPrice = Utils.Currency.Convert.ConvertCurrency(price, Utils.Currency.Convert.CurrencyType.Custom, Utils.Currency.Convert.CurrencyType.Custom);
			sPrice = System.Text.RegularExpressions.Regex.Replace(sPrice, @"[^\-0-9,.]+", "");
			// int.Parse with default styles accepts only an optional sign and digits here, so a
			// comma or dot left in the text makes it throw FormatException.
			return int.Parse(sPrice);
		}
	}
}
