using System;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Deutsche Post International, sent from the shipping note list: the connector books the note as one item
    /// (its setting's EKP and product, the product's code for a receiver in the EU, the note's receiver, the setting's
    /// sender) at the service its DPIntlServiceUrl setting names (a local one), fetches the item's label, and the item's
    /// barcode lands on the note.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DeutschePostIntlSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public DeutschePostIntlSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheItemsBarcodeLandsOnTheNoteSentFromTheList()
        {
            System.Collections.Generic.List<string> requests = new System.Collections.Generic.List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                lock (requests) requests.Add(x_Request);
                return x_Request.StartsWith("/items/") ? "%PDF-1.4\n" : "{\"orderId\":1,\"shipments\":[{\"items\":[{\"id\":77,\"barcode\":\"RX123456789DE\"}]}]}";
            }))
            {
                dynamic setting = ShippingNoteList.NewSetting("DPIntl", "DPIntlSettings", "DPInternational.DPIntlSettings", dp =>
                {
                    dp.Username = "user"; dp.Password = "secret"; dp.EKP = "1234567890"; dp.ProductID = 1;
                    dp.SenderAddress = (dynamic)Activator.CreateInstance(ShippingNoteList.Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSenderAddress"));
                    dp.SenderAddress.Company = "Versand"; dp.SenderAddress.City = "Leipzig"; dp.SenderAddress.CountryCode = "DE";
                });
                setting.ConnectorSetting.SetSetting("DPIntlServiceUrl", server.Url, null);

                DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                Assert.Equal("RX123456789DE", note.ShippingApiTrackingNr);
                string order = requests.Find(r => r.StartsWith("/orders"));
                Assert.Contains("\"customerEkp\":\"1234567890\"", order);
                Assert.Contains("\"product\":\"10254\"", order);
                Assert.Contains("\"recipient\":\"Erika Muster\",\"addressLine1\":\"Hauptstr. 12\"", order);
                Assert.Contains("\"senderName\":\"Versand\"", order);
                Assert.Contains(requests, r => r.StartsWith("/items/77/label"));
            }
        }
    }
}
