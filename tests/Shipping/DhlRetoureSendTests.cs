using System;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DHL Online Retoure, sent from the shipping note list: the connector books a return label at DHL's
    /// returns API (its client's BasePath set to a local server) with its setting's account and the receiver ID for the
    /// note's country; the return's shipment number lands on the note, a country without a receiver ID is refused.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DhlRetoureSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public DhlRetoureSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheReturnsShipmentNumberLandsOnTheNoteAndACountryWithoutReceiverIdIsRefused()
        {
            using (LocalSoapServer server = new LocalSoapServer(x_Request => "{\"shipmentNo\":\"999990000000001\",\"sstatus\":{\"statusCode\":201},\"label\":{\"b64\":\"JVBERi0xLjQK\",\"fileFormat\":\"PDF\"}}"))
            {
                PropertyInfo basePath = ShippingNoteList.Program.GetType("ElviZa.Connectors.Shipping.DHL.Client.XShippingAPIClient").GetProperty("BasePath");
                object live = basePath.GetValue(null);
                basePath.SetValue(null, server.Url);
                try
                {
                    dynamic setting = ShippingNoteList.NewSetting("DhlOnlineRetoure", "DhlOnlineRetoureSettings", "ShippingConnectorDhlOnlineRetoure+DhlOnlineRetoureSettings", retoure =>
                    {
                        retoure.Username = "user"; retoure.Password = "secret";
                        retoure.ReceiverIdByCountryCode = (dynamic)Activator.CreateInstance(typeof(global::Utils.DataTypes.SerializableDictionary<string, string>));
                        retoure.ReceiverIdByCountryCode["DE"] = "deu";
                    });

                    DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);
                    Assert.Equal("999990000000001", note.ShippingApiTrackingNr);
                    Assert.Contains("\"receiverId\":\"deu\"", server.LastRequest);

                    DocumentEntity austrian = ShippingNoteList.Send(_db, setting, out int _, new AddressEntity { Name = "Muster", Street1 = "Ring 1", PostalCode = "1010", CityName = "Wien", CountryBasevalue = "AT" });
                    Assert.Equal("", austrian.ShippingApiTrackingNr ?? "");
                    Assert.Contains("DHL: no return receiver ID for the country AT.", austrian.AppError);
                }
                finally
                {
                    basePath.SetValue(null, live);
                }
            }
        }
    }
}
