/*
 * Tests the shared core of the shipping connectors against the Firebird test database. The first
 * test has the factory build the connector for type DPD and saves a paid, approved order with a
 * ready shipping note linked to it. It then checks that GetShipmentsToSend offers one shipment
 * holding that note, that assigning shipment data writes the tracking number to the note in the
 * database, and that a shipped note is no longer offered. The second test generates a note from an
 * order through OrderManager and sends it by order id with a DHL connector whose client base path
 * points at a local server. It then checks the quantity in the request and the tracking number
 * saved on the note.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Shipping labels, the shared core (ElviZa Helpers/Connectors, in the program assembly, loaded by path):
    /// the factory makes the connector of the setting's type, and that connector ships the unshipped, ready shipping
    /// note of a paid, approved order read from the database, once.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class ShippingCoreTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public ShippingCoreTests(FirebirdDatabase db) { _db = db; }

        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Loads ElviZa.dll when it exists in the base directory, otherwise ElviZa.exe.
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void TheConnectorOfTheSettingsTypeShipsTheReadyNoteOfAPaidApprovedOrder()
        {
            // Called first, because GetShipmentsToSend below opens an adapter without a connection
            // string.
            BllTestDatabase.Use(_db);
            Assembly program = LoadProgram();
            Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
            object setting = Activator.CreateInstance(settingType);
            // The factory picks the connector class from this value.
            settingType.GetProperty("Type").SetValue(setting, Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DPD"));
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new[] { setting });
            Assert.Equal("ElviZa.Helpers.Connectors.ShippingConnectorDPD", connector.GetType().FullName);

            int orderID, noteID;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                // A paid, approved order, the state its note needs before it is offered for
                // shipping.
                var order = new ApOrdersEntity { OrderNr = "S-1", OrderSourceText = "Shop", PaymentMethod = "PayPal", Approved = true, AppPaid = true, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
                adapter.SaveEntity(order, true);
                // The note is its own document, ready for shipping, with shipping address id 3.
                var note = new ApOrdersEntity { OrderNr = "S-1-1", OrderSourceText = "Shop", Email = "buyer@example.org", IsReadyForShipping = true, ShippingAddressID = 3, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
                adapter.SaveEntity(note, true);
                // The ShippingNote relation links the note as child to the order as parent. This
                // is the link GetShipmentsToSend follows from the fetched order.
                adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = note.ApAppId, ParentOrderDBID = order.ApAppId, RelationType = (int)ElviZa.Config.DocumentsRelationType.ShippingNote });
                orderID = order.ApAppId;
                noteID = note.ApAppId;
            }

            IList shipments = GetShipmentsToSend(connector, orderID);
            // Exactly one shipment, and its Documents hold exactly the note.
            object shipment = Assert.Single(shipments.Cast<object>());
            var documents = (IList)shipment.GetType().GetProperty("Documents").GetValue(shipment);
            Assert.Equal(noteID, Assert.IsAssignableFrom<DocumentEntity>(Assert.Single(documents.Cast<object>())).ApAppId);

            // The tracking number a connector hands over after booking is on the note in Firebird once the base saves it.
            ((dynamic)shipment).AssignShipmentData(Guid.NewGuid(), "01905012345678", "DPD", "DPD");
            ((dynamic)shipment).AddToView();
            // Read back from the database, to show the value was saved and not only set in memory.
            var saved = new DocumentEntity(noteID);
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.FetchEntity(saved);
            Assert.Equal("01905012345678", saved.ShippingApiTrackingNr);

            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.UpdateEntitiesDirectly(new ApOrdersEntity { AppShipped = true }, new RelationPredicateBucket(DocumentFields.ApAppId == noteID));
            // A shipped note is no longer offered, even though its order still qualifies.
            Assert.Empty(GetShipmentsToSend(connector, orderID));
        }

        [Fact]
        public void SendingAnOrderByItsIDHandsTheLinesOfItsNoteToTheConnector()
        {
            BllTestDatabase.Use(_db);
            Assembly program = LoadProgram();
            // The order carries currency and weight. Its single line below has quantity 2.
            var order = new ApOrdersEntity { OrderNr = "S-2", OrderSourceText = "Shop", PaymentMethod = "PayPal", Approved = true, AppPaid = true, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR", Weight = 1.5 };
            var address = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                adapter.SaveEntity(order, true);
                adapter.SaveEntity(address, true);
                adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 1, ItemTitle = "Lampe", QuantityPurchased = 2, TransactionPrice = 12.5m, EnvironmentID = 1, SiteID = 77 });
            }
            // Generates the order's shipping note through the business layer.
            new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).GenerateShippingNotes(new System.Collections.Generic.List<int> { order.ApAppId }, null);
            int noteID;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                // The generated note is found through its relation to the order.
                noteID = adapter.FetchNewEntity<ApOrderRelationEntity>(new RelationPredicateBucket(ApOrderRelationFields.ParentOrderDBID == order.ApAppId)).OrderDBID;
                var note = adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == noteID));
                // The note is made ready and given the saved address before sending.
                note.IsReadyForShipping = true;
                note.ShippingAddressID = address.ID;
                adapter.SaveEntity(note);
            }
            dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            // For this type the connector reads its sender from DhlGkvSettings.
            setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DhlShipmentApiEuTom");
            dynamic sender = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv").GetNestedType("DhlGkvSender"));
            sender.Lastname = "Versand"; sender.Street = "Lagerweg"; sender.StreetNr = "1"; sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE";
            setting.DhlGkvSettings = sender;
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });
            // BasePath is static on the DHL client. Its live value is kept and restored in the
            // finally block.
            PropertyInfo basePath = program.GetType("ElviZa.Connectors.Shipping.DHL.Client.XShippingAPIClient").GetProperty("BasePath");
            object live = basePath.GetValue(null);
            // the licence gate's refusal after the booking is a message box
            EventHandler idle = (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            // Answers every request with the same JSON: one item with a shipment number, status
            // 200 and a label.
            using (LocalSoapServer server = new LocalSoapServer(x_Request => "{\"items\":[{\"shipmentNo\":\"00340434161094015903\",\"sstatus\":{\"statusCode\":200},\"label\":{\"b64\":\"JVBERi0xLjQK\",\"fileFormat\":\"PDF\"}}]}"))
            {
                basePath.SetValue(null, server.Url);
                Application.Idle += idle;
                try
                {
                    ((dynamic)connector).SendShipments(new System.Collections.Generic.List<int> { order.ApAppId }, (dynamic)Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")),
                        new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper());
                }
                finally
                {
                    Application.Idle -= idle;
                    basePath.SetValue(null, live);
                }
                // The line's quantity 2 reached the request as a string.
                Assert.Contains("\"packagedQuantity\":\"2\"", server.LastRequest);
            }
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                Assert.Equal("00340434161094015903", adapter.FetchNewEntity<DocumentEntity>(new RelationPredicateBucket(DocumentFields.ApAppId == noteID)).ShippingApiTrackingNr);
        }

        /// <summary>
        /// The order with its shipping-note relations (each relation's order is the fetched order itself) and their notes.
        /// </summary>
        private static IList GetShipmentsToSend(object x_Connector, int x_OrderID)
        {
            // Fetches the order by id together with its parent relations and the note document of
            // each relation, the graph the connector's GetShipmentsToSend reads.
            var documents = new EntityCollection<DocumentEntity>(new DocumentEntityFactory());
            var path = new PrefetchPath2(EntityType.DocumentEntity);
            IPrefetchPathElement2 relations = path.Add(DocumentEntity.PrefetchPathApOrderParentRelation);
            relations.SubPath.Add(ApOrderRelationEntity.PrefetchPathDocument);
            // The adapter has no connection string and relies on the database chosen by
            // BllTestDatabase.Use.
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.ApAppId == x_OrderID), path);
            return (IList)x_Connector.GetType().GetMethod("GetShipmentsToSend").Invoke(x_Connector, new object[] { documents });
        }
    }
}
