using System;
using System.Collections;
using System.IO;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Job 11 (DHL labels, GKV SOAP): the GKV connector (program assembly, loaded by path) in test mode books a shipment
    /// order through its test endpoint at the address of its DhlTestWebserviceAddress setting (a local server), and the
    /// shipment number and the label fetched from the answer's label address land on the shipment.
    /// </summary>
    public class DhlGkvSendTests
    {
        [Fact]
        public void TheShipmentNumberAndTheFetchedLabelOfDhlsAnswerLandOnTheShipment()
        {
            string url = null;
            Func<string, string> answer = x_Request => x_Request.StartsWith("/label.pdf") ? "%PDF-1.4\n" : LocalSoapServer.Envelope(
                "<createShipmentOrderResponse xmlns=\"http://dhl.de/webservices/businesscustomershipping/3.0\"><Status xmlns=\"\"><statusCode>0</statusCode>"
                + "<statusText>ok</statusText></Status><CreationState xmlns=\"\"><SequenceNumber>1</SequenceNumber><LabelData><Status><statusCode>0</statusCode>"
                + "<statusText>ok</statusText></Status><shipmentNumber>00340434161094015902</shipmentNumber><pieceInformation><piece><labelUrl>"
                + url + "label.pdf</labelUrl></piece></pieceInformation></LabelData></CreationState></createShipmentOrderResponse>");
            using (LocalSoapServer server = new LocalSoapServer(x_Request => answer(x_Request)))
            {
                url = server.Url;
                string[] result = Send(server.Url);

                Assert.Equal(new[] { "True", "00340434161094015902", "%PDF-1.4\n" }, result);
                Assert.Contains("<GlobalProductCode>V01PAK</GlobalProductCode>", server.LastRequest);
            }
        }

        /// <summary>
        /// Success, tracking number and label text of the shipment the connector sent (its error in place of the label).
        /// </summary>
        private static string[] Send(string x_Url)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type gkv = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv");
            dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DhlGkv");
            dynamic sender = Activator.CreateInstance(gkv.GetNestedType("DhlGkvSender"));
            sender.Username = "user"; sender.Password = "secret"; sender.Lastname = "Versand"; sender.Street = "Lagerweg"; sender.StreetNr = "1";
            sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE"; sender.ProductDataNational = (dynamic)Activator.CreateInstance(gkv.GetNestedType("DhlGkvProductData"));
            setting.DhlGkvSettings = sender;
            setting.ConnectorSetting.SetSetting("DhlTestWebserviceAddress", x_Url, null);
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });

            var order = new DocumentEntity { OrderNr = "S-9", OrderSourceText = "Shop", CurrencyCode = "EUR", Weight = 1.2, ShippingAddress = new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE", Email = "erika@example.org" } };
            Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
            object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "erika@example.org", 1, 1);
            IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
            shipments.Add(shipment);
            connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

            string label = (string)shipmentType.GetProperty("ShippingLabelPath").GetValue(shipment);
            return new[] { shipmentType.GetProperty("Success").GetValue(shipment).ToString(), (string)shipmentType.GetProperty("TrackingNumber").GetValue(shipment),
                label != null ? File.ReadAllText(label) : (string)order.AppError };
        }
    }
}
