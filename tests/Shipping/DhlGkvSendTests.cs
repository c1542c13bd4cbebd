using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DHL labels, GKV SOAP, sent from the shipping note list: the GKV connector in test mode books a shipment
    /// order at the address of its DhlTestWebserviceAddress setting (a local server) with the receiver's country, e-mail
    /// and phone as the order holds them, fetches the label from the answer's label address, and the shipment number
    /// lands on the note.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DhlGkvSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public DhlGkvSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheShipmentNumberOfDhlsAnswerLandsOnTheNoteSentFromTheList()
        {
            string url = null;
            List<string> requests = new List<string>();
            Func<string, string> answer = x_Request => x_Request.StartsWith("/label.pdf") ? "%PDF-1.4\n" : LocalSoapServer.Envelope(
                "<createShipmentOrderResponse xmlns=\"http://dhl.de/webservices/businesscustomershipping/3.0\"><Status xmlns=\"\"><statusCode>0</statusCode>"
                + "<statusText>ok</statusText></Status><CreationState xmlns=\"\"><SequenceNumber>1</SequenceNumber><LabelData><Status><statusCode>0</statusCode>"
                + "<statusText>ok</statusText></Status><shipmentNumber>00340434161094015902</shipmentNumber><pieceInformation><piece><labelUrl>"
                + url + "label.pdf</labelUrl></piece></pieceInformation></LabelData></CreationState></createShipmentOrderResponse>");
            using (LocalSoapServer server = new LocalSoapServer(x_Request => { lock (requests) requests.Add(x_Request); return answer(x_Request); }))
            {
                url = server.Url;
                dynamic setting = ShippingNoteList.NewSetting("DhlGkv", "DhlGkvSettings", "ShippingConnectorDhlGkv+DhlGkvSender", sender =>
                {
                    sender.Username = "user"; sender.Password = "secret"; sender.Lastname = "Versand"; sender.Street = "Lagerweg"; sender.StreetNr = "1";
                    sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE";
                    sender.ProductDataNational = (dynamic)Activator.CreateInstance(ShippingNoteList.Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv+DhlGkvProductData"));
                });
                setting.ConnectorSetting.SetSetting("DhlTestWebserviceAddress", server.Url, null);

                DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                Assert.Equal("00340434161094015902", note.ShippingApiTrackingNr);
                string order = requests.Find(r => r.Contains("<Receiver>"));
                Assert.Contains("<GlobalProductCode>V01PAK</GlobalProductCode>", order);
                string receiver = order.Substring(order.IndexOf("<Receiver>"));
                Assert.Contains("cisbase\">030 1234567</phone><email xmlns=\"http://dhl.de/webservice/cisbase\">erika@example.org</email>", receiver);
                Assert.Contains("<countryISOCode xmlns=\"http://dhl.de/webservice/cisbase\">DE</countryISOCode>", receiver);
                Assert.Contains(requests, r => r.StartsWith("/label.pdf"));
            }
        }

        /// <summary>
        /// A sender without street and no company row of the user: the connector refuses (sender settings empty) before
        /// any request, and the list's send ends without an exception.
        /// </summary>
        [Fact]
        public void AnIncompleteSenderWithoutCompanyRowIsRefusedWithoutRequest()
        {
            List<string> requests = new List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request => { lock (requests) requests.Add(x_Request); return ""; }))
            {
                dynamic setting = ShippingNoteList.NewSetting("DhlGkv", "DhlGkvSettings", "ShippingConnectorDhlGkv+DhlGkvSender", sender =>
                {
                    sender.Username = "user"; sender.Password = "secret"; sender.Lastname = "Versand"; sender.Street = ""; sender.StreetNr = "1";
                    sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE";
                });
                setting.ConnectorSetting.SetSetting("DhlTestWebserviceAddress", server.Url, null);

                DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                Assert.Equal("", note.ShippingApiTrackingNr ?? "");
                Assert.Empty(requests);
            }
        }
    }
}
