using ElviZa.Helpers.Connectors.DPInternational;
using System.Xml;
using System.Xml.XPath;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Helpers.Connectors.DPInternational
{
	public class DPIntlApiClientResponse : RestClientResponse
	{
		protected override void InitErrorResponse(XmlDocument x_XmlResponse)
		{
			
		}

		/// <summary>
		/// Builds a new parser over the stored XML on every read, so there is nothing to cache or
		/// keep in sync.
		/// </summary>
		public CreateOrderResponseParser CreateOrderResponse { get { return new CreateOrderResponseParser(_XmlResponse); } }

		public class CreateOrderResponseParser
		{
			public XmlDocument _XmlResponse;

			public CreateOrderResponseParser(XmlDocument x_XmlResponse)
			{
				_XmlResponse = x_XmlResponse;
			}

			/// <summary>
			/// The order identifiers below all return null, whatever the response holds.
			/// </summary>
			public string VoucherID { get { return null; } }

			public string ItemID { get { return null; } }

			public string BarCode { get { return null; } }
		}
	}
}
