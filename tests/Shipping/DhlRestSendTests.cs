/*
 * Drives the DHL REST connector against a local server. Send(order, answer) swaps the client's
 * static BasePath for the server's address, builds a DhlShipmentApiEuTom setting and its connector
 * by reflection, and sends one order shipment through SendShipmentsInternal. It returns the
 * tracking number, the first handed-over label and the request body. One test checks that a good
 * answer reaches the shipment, the request and the history table; the other checks that a refused
 * answer leaves the order unsaved.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DHL labels, REST: the connector the factory makes for a DhlShipmentApiEuTom setting (program assembly,
    /// loaded by path) books a shipment at DHL's parcel shipping API (its client's BasePath set to a local
    /// server) with the product and billing number of its setting: the shipment number of the answer lands on the
    /// shipment and in the order's history, its inline label is handed over to the status helper.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class DhlRestSendTests : IClassFixture<FirebirdDatabase>
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the fixture database is handed to
        /// BllTestDatabase.Use before every test.
        /// </summary>
        public DhlRestSendTests(FirebirdDatabase x_Db) { BllTestDatabase.Use(x_Db); }

        [Fact]
        public void TheShipmentNumberOfDhlsAnswerLandsOnTheShipmentAndTheOrderHistoryAndItsLabelIsHandedOver()
        {
            // The label travels base64-encoded in the answer, and the helper's document is
            // compared against this same string.
            string label = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n"));
            var order = new DocumentEntity { OrderNr = "R-17", InvoiceNr = "RE-17", OrderSourceText = "Shop", CurrencyCode = "EUR", Weight = 1.2, BuyerDbID = 1, DbUserID = 1, EnvID = 1,
                ShippingAddress = new AddressEntity { EnvironmentID = 1, Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
            order.Transactions.Add(new TransactionsEntity { OrderPos = 1, ItemTitle = "Lampe", QuantityPurchased = 2, TransactionPrice = 12.5m, EnvironmentID = 1, SiteID = 77 });

            // result holds the tracking number, the label data and the request body, in that
            // order.
            object[] result = Send(order, "{\"items\":[{\"shipmentNo\":\"00340434161094015902\",\"sstatus\":{\"statusCode\":200},\"label\":{\"b64\":\"" + label + "\",\"fileFormat\":\"PDF\"}}]}");

            Assert.Equal(new object[] { "00340434161094015902", label }, new[] { result[0], result[1] });
            Assert.Contains("\"postalCode\":\"10115\"", (string)result[2]);
            Assert.Contains("\"refNo\":\"R-17\"", (string)result[2]);
            // The product comes from product data left at its defaults; the billing number is the
            // AccountNr set in Send.
            Assert.Contains("\"product\":\"V01PAK\",\"billingNumber\":\"33333333330101\"", (string)result[2]);
            // Finding the row by the order's ApAppId needs the order stored; Assert.Single also
            // fails if a second history row appears.
            var history = new EntityCollection<HistoryEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(history, new RelationPredicateBucket(HistoryFields.OrderDBID == order.ApAppId));
            Assert.Equal("00340434161094015902", Assert.Single(history).NewData);
        }

        [Fact]
        public void AnAnswerWithoutLabelBooksNothing()
        {
            var order = new DocumentEntity { OrderNr = "R-18", OrderSourceText = "Shop", Weight = 1, ShippingAddress = new AddressEntity { Name = "Muster", PostalCode = "1", CountryBasevalue = "DE" } };
            order.Transactions.Add(new TransactionsEntity { ItemTitle = "Lampe", QuantityPurchased = 1 });

            // Status 400 with a validation message, and neither a shipment number nor a label.
            object[] result = Send(order, "{\"items\":[{\"sstatus\":{\"statusCode\":400},\"validationMessages\":[{\"validationMessage\":\"postalCode\"}]}]}");

            // No document reaches the status helper, so the label slot is null as well as the
            // tracking number.
            Assert.Equal(new object[] { null, null }, new[] { result[0], result[1] });
            // IsNew still being true means the order was never written to the database.
            Assert.True(order.IsNew);
        }

        /// <summary>
        /// Tracking number of the shipment the connector sent to a local server giving x_Answer, the label data of the
        /// first document it handed over and the request the server got.
        /// </summary>
        private static object[] Send(DocumentEntity x_Order, string x_Answer)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            using (LocalSoapServer server = new LocalSoapServer(x_Request => x_Answer))
            {
                // BasePath is static (read and written with a null target), so the change reaches
                // every client; the collection attribute keeps this class from running in parallel
                // with other classes in that collection.
                PropertyInfo basePath = program.GetType("ElviZa.Connectors.Shipping.DHL.Client.XShippingAPIClient").GetProperty("BasePath");
                object live = basePath.GetValue(null);
                basePath.SetValue(null, server.Url);
                try
                {
                    object[] result = Send(program, x_Order);
                    return new[] { result[0], result[1], server.LastRequest };
                }
                finally
                {
                    // Restored in finally so that a failing send does not leave later tests
                    // pointed at a server that is already disposed.
                    basePath.SetValue(null, live);
                }
            }
        }

        private static object[] Send(Assembly program, DocumentEntity x_Order)
        {
            Type gkv = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv");
            dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DhlShipmentApiEuTom");
            // The REST setting reuses the GKV sender type, but fills Sept2020User and
            // Sept2020Signature rather than Username and Password.
            dynamic sender = Activator.CreateInstance(gkv.GetNestedType("DhlGkvSender"));
            sender.Sept2020User = "user"; sender.Sept2020Signature = "secret"; sender.Lastname = "Versand"; sender.Street = "Lagerweg"; sender.StreetNr = "1";
            sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE";
            sender.ProductDataNational = (dynamic)Activator.CreateInstance(gkv.GetNestedType("DhlGkvProductData"));
            sender.ProductDataNational.AccountNr = "33333333330101";
            setting.DhlGkvSettings = sender;
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });

            Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
            object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), x_Order, "", 1, 1);
            // Shipment is only known at run time, so List<Shipment> is made with MakeGenericType;
            // its type must match for the GetMethod lookup below.
            IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
            shipments.Add(shipment);
            // Collects the documents the connector hands over; it is read after the send.
            var sph = new global::Utils.Sys.StatusPublisherHelper();
            connector.GetType().GetMethod("SendShipmentsInternal", new[] { shipments.GetType(), program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions"), typeof(global::Utils.DataTypes.CancelableObject), sph.GetType() })
                .Invoke(connector, new object[] { shipments, Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), sph });

            dynamic document = sph.Documents.Count > 0 ? sph.Documents[0] : null;
            // TrackingNumber is read through the Shipment type; document stays null when nothing
            // was handed over, and the null-conditional then yields null.
            return new object[] { shipmentType.GetProperty("TrackingNumber").GetValue(shipment), document?.Doc.B64 };
        }
    }
}
