using ElviZa.Helpers.Connectors.DPInternational;
using System.Net;
using System.Security.Cryptography;
using ElviZa.Helpers.Synchronizers;
using Newtonsoft.Json.Linq;

namespace ElviZa.Helpers.Connectors.DPInternational
{
	/// <summary>
	/// Client for the carrier's order and label API, built on RestClientBase with this response
	/// type.
	/// </summary>
	public class DPIntlApiClient : RestClientBase<DPIntlApiClientResponse>
	{
		private string _PartnerID, _PartnerKey;

		/// <summary>
		/// A client of the service at x_BaseUrl (the connector setting's DPIntlServiceUrl) for the account's user and
		/// password. The partner's id and key are not given: they stay blank.
		/// </summary>
		public DPIntlApiClient(string x_BaseUrl, string x_Username, string x_Password)
			: base(false, null, x_Username, x_Password)
		{
			_BaseUrl = (x_BaseUrl ?? "").TrimEnd('/');
		}

		#region methods

		public void Login()
		{
		}

		/// <summary>
		/// Every request carries the account's user and password (HTTP basic authentication).
		/// </summary>
		protected override void CustomAuthenticateInRequest(HttpWebRequest x_Request)
		{
			x_Request.Headers[HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_Username + ":" + _Password));
		}

		private void AddPartnerSignatureHeaders(WebHeaderCollection x_Headers)
		{
		}

		private static string GeneratePartnerSignature(params string[] x_Parameters)
		{
			return null;
		}

		/// <summary>
		/// Returns null as written; callers must handle a null response before reading
		/// CreateOrderResponse.
		/// </summary>
		public DPIntlApiClientResponse UploadShipment(Shipment x_Shipment, ShippingConnectorSenderAddress x_SenderAddress, DPIntlApiClient.UploadShipmentOptions x_Options)
		{
			// The shipment's weight (the default one without any) at least the minimum, plus the packaging's weight, in grams.
			decimal weight = System.Math.Max(x_Shipment.Weight > 0 ? x_Shipment.Weight : x_Options.DefaultPackageWeight, x_Options.MinWeight) + x_Options.IncreaseWeight;
			JObject item = new JObject()
			{
				["product"] = x_Options.ProductCode.ToString(),
				["custRef"] = x_Shipment.OrderNumber,
				["recipient"] = string.IsNullOrEmpty(x_Shipment.ReceiverCompanyLine) ? $"{x_Shipment.ReceiverFirstName} {x_Shipment.ReceiverLastName}".Trim() : x_Shipment.ReceiverCompanyLine,
				["addressLine1"] = x_Shipment.ReceiverAddressLines.Count > 0 ? x_Shipment.ReceiverAddressLines[0] : "",
				["addressLine2"] = x_Shipment.ReceiverAddressLines.Count > 1 ? x_Shipment.ReceiverAddressLines[1] : null,
				["postalCode"] = x_Shipment.ReceiverPostalCode,
				["city"] = x_Shipment.ReceiverCity,
				["destinationCountry"] = x_Shipment.ReceiverCountryCode,
				["recipientEmail"] = x_Shipment.ResolvedEmailAddress,
				["recipientPhone"] = x_Shipment.ReceiverPhone1,
				["senderName"] = string.IsNullOrEmpty(x_SenderAddress.Company) ? $"{x_SenderAddress.Firstname} {x_SenderAddress.Lastname}".Trim() : x_SenderAddress.Company,
				["senderAddressLine1"] = $"{x_SenderAddress.Street} {x_SenderAddress.StreetNr}".Trim(),
				["senderAddressLine2"] = x_SenderAddress.Street2,
				["senderPostalCode"] = x_SenderAddress.Zip,
				["senderCity"] = x_SenderAddress.City,
				["senderCountry"] = x_SenderAddress.CountryCode,
				["shipmentGrossWeight"] = (int)System.Math.Round(weight * 1000m)
			};
			JObject order = new JObject() { ["customerEkp"] = x_Options.EKP, ["orderStatus"] = "FINALIZE", ["items"] = new JArray(item) };

			return SubmitContent(GetUrl("orders"), order.ToString(Newtonsoft.Json.Formatting.None), RestClientMethod.POST);
		}

		/// <summary>
		/// The label PDF of a booked item (the service answers it as the item's label resource).
		/// </summary>
		public byte[] GetLabel(string x_ItemId)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(GetUrl("items", x_ItemId, "label"));
			request.Accept = "application/pdf";
			CustomAuthenticateInRequest(request);
			using (WebResponse response = request.GetResponse())
			using (System.IO.MemoryStream pdf = new System.IO.MemoryStream())
			{
				response.GetResponseStream().CopyTo(pdf);
				return pdf.ToArray();
			}
		}

		#endregion methods

		/// <summary>
		/// Per-upload values, carrying the account EKP, the chosen product code and the
		/// packaging-weight settings.
		/// </summary>
		public class UploadShipmentOptions
		{
			public string EKP { get; set; }
			public int ProductCode { get; set; }
			public decimal DefaultPackageWeight { get; set; }
			public decimal IncreaseWeight { get; set; }
			public decimal MinWeight { get; set; }
		}
	}
}
