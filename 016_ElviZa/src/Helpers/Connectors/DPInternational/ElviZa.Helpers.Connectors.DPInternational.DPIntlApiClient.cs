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

		#region methods

		public void Login()
		{
		}

		protected override void CustomAuthenticateInRequest(HttpWebRequest x_Request)
		{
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
			DPIntlApiClientResponse response = null;

			return response;
		}

		/// <summary>
		/// Returns null as written, so callers get no label bytes.
		/// </summary>
		public byte[] GetLabel(string x_ItemId)
		{
			return null;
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
