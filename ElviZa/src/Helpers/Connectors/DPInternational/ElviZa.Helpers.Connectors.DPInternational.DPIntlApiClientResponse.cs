using System.Linq;
using ElviZa.Helpers.Connectors.DPInternational;
using System.Xml;
using System.Xml.XPath;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Helpers.Connectors.DPInternational
{
	public class DPIntlApiClientResponse : RestClientResponse
	{
		/// <summary>
		/// The service's refusal: the messages of its answer (its status when it names none).
		/// </summary>
		protected override void InitErrorResponse(XmlDocument x_XmlResponse)
		{
			XmlNodeList messages = x_XmlResponse?.SelectNodes("//message | //detail | //title");
			string text = messages == null ? "" : string.Join(" ", messages.Cast<XmlNode>().Select(l_Node => l_Node.InnerText).Where(l_Text => l_Text != ""));
			this.ErrorMessage = text != "" ? text : this.StatusCode.ToString();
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
			public string VoucherID { get { return this.Read("//items/voucherId"); } }

			public string ItemID { get { return this.Read("//items/id"); } }

			public string BarCode { get { return this.Read("//items/barcode"); } }

			/// <summary>
			/// The first booked item's value (the JSON answer read as XML under its root "json"); null without it.
			/// </summary>
			private string Read(string x_XPath)
			{
				return _XmlResponse?.SelectSingleNode(x_XPath)?.InnerText;
			}
		}
	}
}
