using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DPD labels, SOAP, sent from the shipping note list: the DPD connector logs in with its setting's DELIS
    /// account at the login service its DpdLoginServiceUrl setting names, stores the note's order with the login's token
    /// at the shipment service of DpdShipmentServiceUrl (both local), and the parcel label number lands on the note.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DpdSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public DpdSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheParcelLabelNumberLandsOnTheNoteSentFromTheListWithTheLoginsToken()
        {
            System.Collections.Generic.List<string> requests = new System.Collections.Generic.List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                // the serializer marks the unqualified elements with xmlns=""
                lock (requests) requests.Add(x_Request.Replace(" xmlns=\"\"", ""));
                return x_Request.StartsWith("/login") ? LocalSoapServer.Envelope("<ns:getAuthResponse xmlns:ns=\"http://dpd.com/common/service/types/LoginService/2.0\"><return>"
                    + "<delisId>delis1</delisId><customerUid>delis1</customerUid><authToken>TOKEN-1</authToken><depot>0163</depot></return></ns:getAuthResponse>")
                    : LocalSoapServer.Envelope("<ns:storeOrdersResponse xmlns:ns=\"http://dpd.com/common/service/types/ShipmentService/3.2\"><orderResult>"
                    + "<parcellabelsPDF>JVBERi0xLjQK</parcellabelsPDF><shipmentResponses><mpsId>MPS1</mpsId><parcelInformation>"
                    + "<parcelLabelNumber>01905012345679</parcelLabelNumber></parcelInformation></shipmentResponses></orderResult></ns:storeOrdersResponse>");
            }))
            {
                dynamic setting = ShippingNoteList.NewSetting("DPD", "DpdSettings", "ShippingConnectorDPD+ShippingConnectorDPDSettings", dpd =>
                {
                    dpd.DPDUsername = "delis1"; dpd.DPDPassword = "secret"; dpd.DPDDepot = "0163"; dpd.Firstname = "Versand"; dpd.CountryCode = "DE";
                });
                setting.ConnectorSetting.SetSetting("DpdLoginServiceUrl", server.Url + "login", null);
                setting.ConnectorSetting.SetSetting("DpdShipmentServiceUrl", server.Url + "ship", null);

                DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                Assert.Equal("01905012345679", note.ShippingApiTrackingNr);
                Assert.Contains(requests, r => r.StartsWith("/login") && r.Contains("<delisId>delis1</delisId><password>secret</password>"));
                string order = requests.Find(r => r.StartsWith("/ship"));
                Assert.Contains("<authToken>TOKEN-1</authToken>", order);
                Assert.Contains("<sendingDepot>0163</sendingDepot>", order);
                Assert.Contains("<name1>Erika Muster</name1><street>Hauptstr. 12</street><country>DE</country><zipCode>10115</zipCode><city>Berlin</city>", order);
                Assert.Contains("<weight>150</weight>", order);
            }
        }

        /// <summary>
        /// With no DPD connector stored, the list's DPD tool opens DPD's settings dialog; the connector made there (its
        /// service addresses not set) sends, and its refusal is kept on the note.
        /// </summary>
        [Fact]
        public void AConnectorMadeInTheDialogTheListOpensSendsAndItsRefusalIsKeptOnTheNote()
        {
            const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
            bool opened = false;
            DocumentEntity note = ShippingNoteList.Send(_db, (object)ShippingNoteList.NewSetting("DPD", null, null, null), out int _, null, dialog =>
            {
                opened = true;
                ((System.Windows.Forms.Control)dialog.GetType().GetField("txtDPDcUser", Any).GetValue(dialog)).Text = "delis2";
                ((System.Windows.Forms.Button)ShippingNoteList.Program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Any).GetValue(dialog)).PerformClick();
            });

            Assert.True(opened);
            Assert.Equal("", note.ShippingApiTrackingNr ?? "");
            Assert.Contains("DPD: ", note.AppError);
        }
    }
}
