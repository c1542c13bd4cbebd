using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Shipping;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Shipping labels started from the lists (program assembly, Xvfb): the shipping note list sends its selected note through
	/// the stored connector of the type asked for (here DPD Cloud at a local service); the note keeps the parcel number
	/// the service answers, and the licence gate of the label post-processing refuses after that (its message).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ShipUITests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ShipUITests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheShippingNoteListSendsTheSelectedNoteThroughTheStoredConnectorAndKeepsItsParcelNumber()
		{
			string answer = LocalSoapServer.Envelope("<setOrderResponse xmlns=\"https://cloud.dpd.com/\"><setOrderResult><Version>100</Version>"
				+ "<Language>de_DE</Language><Ack>true</Ack><TimeStamp>2026-01-01T10:00:00</TimeStamp><LabelResponse><LabelPDF>JVBERi0xLjQK</LabelPDF>"
				+ "<LabelDataList><YourInternalID>9111</YourInternalID><ParcelNo>01905099887766</ParcelNo></LabelDataList></LabelResponse></setOrderResult></setOrderResponse>");
			using (LocalSoapServer server = new LocalSoapServer(x_Request => answer))
			{
				dynamic setting = ShippingNoteList.NewSetting("DPDCloud", "DpdCloudSettings", "ShippingConnectorDPDCloudSettings", dpd => dpd.CloudUserID = "4711");
				setting.ConnectorSetting.SetSetting("DpdCloudServiceUrl", server.Url, null);

				DocumentEntity note = ShippingNoteList.Send(_db, setting, out int messageBoxes);

				Assert.Contains("<cloudUserID>4711</cloudUserID>", server.LastRequest);
				Assert.Equal(1, messageBoxes);
				Assert.Equal("01905099887766", note.ShippingApiTrackingNr);
			}
		}
	}
}
