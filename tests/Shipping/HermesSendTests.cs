/*
 * Tests the Hermes ProPS connector against a local SOAP server. Each test points the program's
 * ProPS service address at the local server through PointServiceAt, runs the connector, and puts
 * the previous address back in a finally block, so the shared settings object is restored even
 * when an assertion throws. Each answer function records every request body in arrival order, so
 * the assertions can check which calls were made and what each one carried. CreateConnector and
 * Send drive the connector through reflection because its types are only found in the program
 * assembly at run time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Hermes labels: the Hermes ProPS connector (program assembly, loaded by path), sent from the shipping note
    /// list, logs in with its setting's account at the ProPS service its program setting names (here a local one), books
    /// the shipment's order with the login's token, fetches its label PDF, and the order number lands on the note.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class HermesSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public HermesSendTests(FirebirdDatabase db) { _db = db; }

        /// <summary>
        /// The service namespace declared on the root element of each canned answer below.
        /// </summary>
        private const string Ns = "xmlns:ns=\"http://hermes_api.service.hlg.de\"";

        [Fact]
        public void TheOrderNumberOfTheServicesAnswerLandsOnTheNoteSentFromTheListWithTheAccountsLogin()
        {
            List<string> requests = new List<string>();
            // Routes on the operation name in the request text. The login call gets token T-42 and
            // the order save gets the order number. Every other request is taken as the label
            // print, which returns some PDF data and the same order number.
            Func<string, string> answer = x_Request =>
            {
                // Recorded before the answer is built, so requests[0], [1] and [2] follow the
                // order in which the calls arrived.
                requests.Add(x_Request);
                if (x_Request.Contains("propsUserLogin"))
                    return LocalSoapServer.Envelope("<ns:propsUserLoginResponse " + Ns + "><propsUserLoginReturn>T-42</propsUserLoginReturn></ns:propsUserLoginResponse>");
                if (x_Request.Contains("propsOrderSave"))
                    return LocalSoapServer.Envelope("<ns:propsOrderSaveResponse " + Ns + "><propsOrderSaveReturn>04711000123456</propsOrderSaveReturn></ns:propsOrderSaveResponse>");
                return LocalSoapServer.Envelope("<ns:propsOrderPrintLabelPdfResponse " + Ns + "><propsOrderPrintLabelPdfReturn><pdfData>JVBERi0xLjQK</pdfData>"
                    + "<orderNo>04711000123456</orderNo></propsOrderPrintLabelPdfReturn></ns:propsOrderPrintLabelPdfResponse>");
            };
            // The server calls this function on its own background thread, once for each request.
            using (LocalSoapServer server = new LocalSoapServer(x_Request => answer(x_Request)))
            {
                // Uses the same assembly object that ShippingNoteList sends with, so the settings
                // instance changed here is the one whose address the send reads.
                object[] key = PointServiceAt(ShippingNoteList.Program, server.Url, out object settings, out PropertyInfo item, out object previousUrl);
                try
                {
                    // Builds a HermesProPs setting whose HermesSettings holds the nested
                    // HermesProPsSender type, carrying the account that the login request must
                    // contain.
                    dynamic setting = ShippingNoteList.NewSetting("HermesProPs", "HermesSettings", "HermesProPsConnector+HermesProPsSender", hermes =>
                    {
                        hermes.Username = "konto";
                        hermes.Password = "geheim";
                    });

                    // Sends the note from the list. The out count is not needed here.
                    DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                    Assert.Equal("04711000123456", note.ShippingApiTrackingNr);
                    // Exactly three calls were made: login, order save and label print.
                    Assert.Equal(3, requests.Count);
                    Assert.Contains("<user>konto</user><password>geheim</password>", requests[0]);
                    Assert.Contains("<lastname>Muster</lastname>", requests[1]);
                    Assert.Contains("<parcelClass>00004</parcelClass>", requests[1]);
                    // The order save carries the token from the login answer, so the login result
                    // feeds the booking.
                    Assert.Contains("T-42</UserToken>", requests[1]);
                    // The label request names the order number that the save returned.
                    Assert.Contains("<orderNo>04711000123456</orderNo>", requests[2]);
                }
                finally
                {
                    // Restores the address even after a failed assertion, because Settings.Default
                    // is shared by every test in the process.
                    item.SetValue(settings, previousUrl, key);
                }
            }
        }

        [Fact]
        public void AFaultOnLoginFailsTheShipmentWithTheFaultsTextAndBooksNothing()
        {
            List<string> requests = new List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                requests.Add(x_Request);
                // Every request gets a SOAP fault, so the very first call, the login, already
                // fails.
                return LocalSoapServer.Envelope("<s:Fault><faultcode>s:Server</faultcode><faultstring>login refused</faultstring></s:Fault>");
            }))
            {
                string[] result = Send(server.Url);

                // Send returns Success as text. After the fault it is False, there is no tracking
                // number, and no label path was set, so the third element is the order's AppError
                // holding the fault string.
                Assert.Equal("False", result[0]);
                Assert.Null(result[1]);
                Assert.Contains("login refused", result[2]);
                // Only the login was sent: nothing was booked after the fault.
                Assert.Single(requests);
            }
        }

        [Fact]
        public void TheShipmentsOrderIsDeletedByItsNumberWithTheLoginsToken()
        {
            List<string> requests = new List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                requests.Add(x_Request);
                // The login answers with token T-43. Every other request is treated as the delete
                // and answered true.
                return x_Request.Contains("propsUserLogin")
                    ? LocalSoapServer.Envelope("<ns:propsUserLoginResponse " + Ns + "><propsUserLoginReturn>T-43</propsUserLoginReturn></ns:propsUserLoginResponse>")
                    : LocalSoapServer.Envelope("<ns:propsOrderDeleteResponse " + Ns + "><propsOrderDeleteReturn>true</propsOrderDeleteReturn></ns:propsOrderDeleteResponse>");
            }))
            {
                Assembly program = Program();
                object[] key = PointServiceAt(program, server.Url, out object settings, out PropertyInfo item, out object previousUrl);
                try
                {
                    object connector = CreateConnector(program);
                    Type existingType = program.GetType("ElviZa.Helpers.Connectors.ExistingParcelShipment");
                    // A shipment that was already sent, built around an empty document and an
                    // empty parcel. Only its tracking number is set for the delete.
                    object existing = Activator.CreateInstance(existingType, new DocumentEntity(), new ParcelEntity());
                    existingType.GetProperty("TrackingNumber").SetValue(existing, "04711000123456");
                    // Success starts false, so the assertion below shows that the delete set it.
                    existingType.GetProperty("Success").SetValue(existing, false);
                    // DeleteShipmentsInternal takes a list typed with ExistingShipment, so a List
                    // of that run-time type is built by reflection and the ExistingParcelShipment
                    // is added to it.
                    IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(program.GetType("ElviZa.Helpers.Connectors.ExistingShipment")));
                    list.Add(existing);
                    // A new CancelableObject and a new StatusPublisherHelper fill the cancel and
                    // status arguments.
                    connector.GetType().GetMethod("DeleteShipmentsInternal").Invoke(connector, new object[] { list, new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                    Assert.True((bool)existingType.GetProperty("Success").GetValue(existing));
                    Assert.Equal(2, requests.Count);
                    // The order number closes the delete request, the second call after the login.
                    Assert.Contains(">04711000123456</orderNo></propsOrderDelete>", requests[1]);
                    Assert.Contains("T-43</UserToken>", requests[1]);
                }
                finally
                {
                    item.SetValue(settings, previousUrl, key);
                }
            }
        }

        private static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Loads ElviZa.dll from the test's base directory when that file exists. Otherwise it
            // loads ElviZa.exe of the same name.
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// The program's setting of the service address points at the local server (the caller puts the previous one back).
        /// </summary>
        private static object[] PointServiceAt(Assembly x_Program, string x_Url, out object x_Settings, out PropertyInfo x_Item, out object x_PreviousUrl)
        {
            // Settings.Default is a static instance, so the change made here is seen by every
            // reader in the process until the caller restores it.
            x_Settings = x_Program.GetType("ElviZa.Properties.Settings").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            // The settings' string indexer, reached by reflection because the settings type is
            // only known at run time.
            x_Item = x_Settings.GetType().GetProperty("Item", new[] { typeof(string) });
            // Returned so the caller can write x_PreviousUrl back under the same key.
            object[] key = { "AuctionStudio_HermesWebservice_ProPSService" };
            // Read before overwriting, so the caller can put it back.
            x_PreviousUrl = x_Item.GetValue(x_Settings, key);
            x_Item.SetValue(x_Settings, x_Url, key);
            return key;
        }

        /// <summary>
        /// The connector the factory makes for a Hermes ProPS setting with a default account.
        /// </summary>
        private static object CreateConnector(Assembly x_Program)
        {
            Type connectorType = x_Program.GetType("ElviZa.Helpers.Connectors.HermesProPsConnector");
            dynamic setting = Activator.CreateInstance(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            // Enum.Parse against the program's run-time enum type. The dynamic cast lets the value
            // be assigned through the dynamic setting.
            setting.Type = (dynamic)Enum.Parse(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "HermesProPs");
            // A default sender with no account data set.
            setting.HermesSettings = (dynamic)Activator.CreateInstance(connectorType.GetNestedType("HermesProPsSender"));
            object connector = x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });
            // Checks that the factory maps HermesProPs to this connector class before its methods
            // are looked up by name.
            Assert.IsType(connectorType, connector);
            return connector;
        }

        /// <summary>
        /// Success, tracking number and label text of the shipment the connector sent (its error text in place of the label).
        /// </summary>
        private static string[] Send(string x_Url)
        {
            Assembly program = Program();
            object[] key = PointServiceAt(program, x_Url, out object settings, out PropertyInfo item, out object previousUrl);
            try
            {
                object connector = CreateConnector(program);

                // The order is built in memory only; nothing here saves it. The street line holds
                // both street and house number.
                var order = new DocumentEntity { OrderNr = "S-14", OrderSourceText = "Shop", ShippingAddress = new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
                Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
                // OrderShipment wraps the order with an e-mail address and two integer arguments,
                // both 1.
                object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "erika@example.org", 1, 1);
                IList shipments = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(shipmentType));
                shipments.Add(shipment);
                // Calls SendShipmentsInternal directly with default ShippingConnectorOptions.
                connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                    Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                // A label path is only set when a label was written. When it is missing, the third
                // element falls back to the order's AppError.
                string label = (string)shipmentType.GetProperty("ShippingLabelPath").GetValue(shipment);
                return new[] { shipmentType.GetProperty("Success").GetValue(shipment).ToString(), (string)shipmentType.GetProperty("TrackingNumber").GetValue(shipment),
                    label != null ? File.ReadAllText(label) : (string)order.AppError };
            }
            finally
            {
                item.SetValue(settings, previousUrl, key);
            }
        }
    }
}
