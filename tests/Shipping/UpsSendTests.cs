/*
 * Runs the carrier connector's SOAP label and void calls and its REST client against listeners on
 * the loopback address, then checks what lands on the note, in the labels folder and in the
 * requests. The first test goes all the way through ShippingNoteList.Send, while the others build
 * the connector or the API client through reflection and call its internal methods directly. The
 * program's settings classes are pointed at each local server through SetSetting before the
 * connector runs. CreateSetting supplies the sender account whose values the request assertions
 * look for.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// UPS labels, SOAP: the UPS connector (program assembly, loaded by path), sent from the shipping note list,
    /// sends the note's ShipmentRequest (shipper, and a package of the note's weight while it has no parcel) to the ship
    /// service its setting names (a local server); the tracking number lands on the note, the package's label is written
    /// to the labels folder under the tracking number, beside the return data (.ret).
    /// Voiding marks only the shipments UPS answers with a status other than "1" as failed.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class UpsSendTests : IClassFixture<FirebirdDatabase>
    {
        /// <summary>
        /// The database fixture is shared by every test in the class, and Send writes its order,
        /// address and note into it.
        /// </summary>
        private readonly FirebirdDatabase _db;
        public UpsSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheTrackingNumberOfUpsAnswerLandsOnTheNoteSentFromTheListAndItsLabelInTheLabelsFolder()
        {
            byte[] label = { 0x47, 0x49, 0x46, 0x38, 0x39, 0x61 };
            // The answer carries status code 1 and one package result holding the label bytes in
            // base64 and the tracking number. Its shipment identification number is the value the
            // .ret file must carry as Barcode.
            string answer = LocalSoapServer.Envelope("<ShipmentResponse xmlns=\"http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0\"><Response><ResponseStatus>"
                + "<Code>1</Code></ResponseStatus></Response><ShipmentResults><PackageResults><ShippingLabel><GraphicImage>" + Convert.ToBase64String(label)
                + "</GraphicImage></ShippingLabel><TrackingNumber>1Z12345E0205271688</TrackingNumber></PackageResults>"
                + "<ShipmentIdentificationNumber>1Z12345E9000000001</ShipmentIdentificationNumber></ShipmentResults></ShipmentResponse>");
            // The handler returns the same envelope for every request, and LastRequest keeps the
            // body of the most recent one for the request assertions below.
            using (LocalSoapServer server = new LocalSoapServer(x_Request => answer))
            {
                Assembly program = ShippingNoteList.Program;
                // no labels folder set: the default one in the temporary folder
                SetSetting(program, "ElviZa.SystemSettings", "UPSLabelsPath", "");
                // With no extension set, the test expects the label under the tracking number with
                // ".gif".
                SetSetting(program, "ElviZa.SystemSettings", "UPSLabelExtension", "");
                // Points the ship service at the local server, so Send's label call reaches the
                // handler above.
                SetSetting(program, "ElviZa.Properties.Settings", "AuctionStudio_UPSWebservice_ShipService", server.Url);
                // The expected path is the temporary folder, then ElviZa, then UPS, then the
                // tracking number with ".gif".
                string file = Path.Combine(Path.GetTempPath(), "ElviZa", "UPS", "1Z12345E0205271688.gif");
                try
                {
                    // No dialog callback is passed, so Send stores this setting as the only
                    // connector; the count of closed message boxes is not checked here.
                    DocumentEntity note = ShippingNoteList.Send(_db, CreateSetting(program), out int _);

                    Assert.Equal("1Z12345E0205271688", note.ShippingApiTrackingNr);
                    // The file must hold exactly the bytes decoded from the GraphicImage element.
                    Assert.Equal(label, File.ReadAllBytes(file));
                    // The return data sits beside the label under the same name with the extension
                    // ".ret".
                    Assert.Contains("<Barcode>1Z12345E9000000001</Barcode>", File.ReadAllText(Path.ChangeExtension(file, ".ret")));
                    // Address, city, country and account number all come from the sender built in
                    // CreateSetting.
                    Assert.Contains("<Shipper><Address><AddressLine>Lagerweg 1</AddressLine><City>Leipzig</City><CountryCode>DE</CountryCode>", server.LastRequest);
                    Assert.Contains("<ShipperNumber>12345E</ShipperNumber></Shipper>", server.LastRequest);
                    // The weight of 1.5 is the one Send sets on the note, and packaging code 02 is
                    // the sender's PackageCode.
                    Assert.Contains("<Weight>1.5</Weight></PackageWeight><PackagingType><Code>02</Code></PackagingType></Package>", server.LastRequest);
                }
                finally
                {
                    // Removes the label even when an assertion fails, so a later run cannot pass
                    // on an old file.
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void OnlyAVoidAnsweredWithAStatusOtherThanOneMarksItsShipmentFailed()
        {
            // Only a request that names the second tracking number gets code 0; every other
            // request gets 1.
            using (LocalSoapServer server = new LocalSoapServer(x_Request => LocalSoapServer.Envelope("<VoidShipmentResponse xmlns=\"http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0\">"
                + "<Response><ResponseStatus><Code>" + (x_Request.Contains("1Z0000000000000002") ? "0" : "1") + "</Code></ResponseStatus></Response></VoidShipmentResponse>")))
            {
                Assembly program = LoadProgram();
                // Points the void service at the local server before the factory builds the
                // connector.
                SetSetting(program, "ElviZa.Properties.Settings", "AuctionStudio_UPSWebserviceVoid_VoidService", server.Url);
                object connector = CreateConnector(program);

                // Each shipment wraps an empty document and parcel, since only its tracking number
                // is sent.
                Type existingType = program.GetType("ElviZa.Helpers.Connectors.ExistingParcelShipment");
                // The list's element type exists only in the program assembly, so the generic list
                // is closed over it with MakeGenericType at run time.
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(program.GetType("ElviZa.Helpers.Connectors.ExistingShipment")));
                foreach (string trackingNumber in new[] { "1Z0000000000000001", "1Z0000000000000002" })
                {
                    object existing = Activator.CreateInstance(existingType, new DocumentEntity(), new ParcelEntity());
                    existingType.GetProperty("TrackingNumber").SetValue(existing, trackingNumber);
                    shipments.Add(existing);
                }
                // A fresh cancel object and status helper are passed so nothing is cancelled and
                // progress goes nowhere.
                connector.GetType().GetMethod("DeleteShipmentsInternal").Invoke(connector, new object[] { shipments, new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                // The last request the server saw names the second shipment, so both shipments
                // were voided.
                Assert.Contains("<ShipmentIdentificationNumber>1Z0000000000000002</ShipmentIdentificationNumber>", server.LastRequest);
                // Success and ErrorText are joined with "|". "True|" means the first shipment
                // succeeded with no error text, while the answer with code 0 leaves the second
                // failed with "unknown error".
                Assert.Equal(new[] { "True|", "False|unknown error" }, new[] { shipments[0], shipments[1] }.Select(l_Shipment =>
                    existingType.GetProperty("Success").GetValue(l_Shipment) + "|" + existingType.GetProperty("ErrorText").GetValue(l_Shipment)));
            }
        }

        [Fact]
        public void TheRestConnectorSendsAMultiPackageGroupThatEndsTheList()
        {
            Assembly program = LoadProgram();
            // AppendSynchLog.Instance holds a shared list of synchronizer settings, and a new
            // account is added so that both shipments can carry its UniqueID.
            object synchLog = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog").GetProperty("Instance").GetValue(null);
            var synchronizers = (System.Collections.Generic.List<global::ElviZa.Config.Data.SynchronizerSetting>)synchLog.GetType().GetProperty("SynchronizerSettings").GetValue(synchLog);
            var account = new global::ElviZa.Config.Data.SynchronizerSetting();
            synchronizers.Add(account);
            try
            {
                // Builds the REST connector directly instead of through the factory, with a
                // setting that carries the sender account.
                object connector = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.UPSRestConnector"), CreateSetting(program));
                Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
                // Both shipments share one order, so together they form a single group.
                var order = new DocumentEntity { OrderNr = "S-7", OrderSourceText = "Shop", ShippingAddress = new AddressEntity { Street1 = "Hauptstr. 12" } };
                for (int i = 1; i <= 2; i++)
                {
                    // The shipments take i = 1 and i = 2 with 2 as the last argument, so the
                    // second one has matching numbers.
                    dynamic shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "", i, 2);
                    shipment.ConnectorOrSynchronizerID = shipment.OriginalConnectorOrSynchronizerID = account.UniqueID.ToString();
                    // Each shipment gets its own empty label data object of the nested type.
                    shipment.MPP_ShippingLabelData = (dynamic)Activator.CreateInstance(shipmentType.GetNestedType("ShippingLabelData"));
                    shipments.Add(shipment);
                }
                dynamic options = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions"));
                // Turns on multi-packet sending, so the two shipments are sent as one group.
                options.mp_CreateMultiPacketShipment = true;

                // The test has no assertions, so it passes when this call returns without an
                // exception.
                connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments, options, new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });
            }
            finally
            {
                // Takes the account back out of the shared list even on failure, so other tests
                // see the list as it was.
                synchronizers.Remove(account);
            }
        }

        [Fact]
        public void TheShipApiSendsAShipmentToTheVersionItIsGivenWithEachHeaderItIsGiven()
        {
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the HttpListener.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string path = null, transId = null, addressValidation = null;
            using (var listener = new System.Net.HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // A background thread serves exactly one request and records its path and two
                // headers. The exceptions caught below end the thread quietly once the listener is
                // disposed.
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        var ctx = listener.GetContext();
                        path = ctx.Request.Url.AbsolutePath;
                        transId = ctx.Request.Headers["transId"];
                        addressValidation = ctx.Request.Headers["additionaladdressvalidation"];
                        // An empty JSON object is enough for the client to read a response.
                        byte[] body = System.Text.Encoding.UTF8.GetBytes("{}");
                        ctx.Response.ContentType = "application/json";
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                    catch (System.Net.HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();

                // The base address has no trailing slash. The second argument is the version in
                // the path, while the third and fifth arguments go out as the transId and
                // additionaladdressvalidation headers.
                new global::ElviZa.Connectors.Shipping.UPS.Api.ShipApi("http://127.0.0.1:" + port).Shipment(new global::ElviZa.Connectors.Shipping.UPS.Model.Ship.SHIPRequestWrapper(), "v2409", "T-1", "shop", "city");
            }

            // The version "v2409" is placed between "/shipments/" and "/ship".
            Assert.Equal("/shipments/v2409/ship", path);
            Assert.Equal("T-1", transId);
            Assert.Equal("city", addressValidation);
        }

        /// <summary>
        /// Tries ElviZa.dll first and falls back to the .exe, the reverse of the order used by
        /// ShippingNoteList.Program.
        /// </summary>
        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// A UPS setting with its UPSSender account.
        /// </summary>
        private static object CreateSetting(Assembly x_Program)
        {
            Type ups = x_Program.GetType("ElviZa.Helpers.Connectors.UPSConnector");
            dynamic setting = Activator.CreateInstance(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            setting.ID = Guid.NewGuid();
            setting.Type = (dynamic)Enum.Parse(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "UPS");
            dynamic sender = Activator.CreateInstance(ups.GetNestedType("UPSSender"));
            sender.Username = "user"; sender.Password = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("secret")); sender.ApiKey = "KEY1";
            sender.AccountNumber = "12345E"; sender.Company = "Versand"; sender.Street = "Lagerweg 1"; sender.PostalCode = "04109"; sender.City = "Leipzig";
            sender.CountryCode = "DE"; sender.Service = "11"; sender.PackageCode = "02";
            setting.UpsSettings = sender;
            return setting;
        }

        /// <summary>
        /// The connector the factory makes for that setting.
        /// </summary>
        private static object CreateConnector(Assembly x_Program)
        {
            // Calls the factory's static Create with a fresh setting, so each connector gets a new
            // setting ID.
            return x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { CreateSetting(x_Program) });
        }

        /// <summary>
        /// A value of the program's settings class x_Class (its Default) for this run.
        /// </summary>
        private static void SetSetting(Assembly x_Program, string x_Class, string x_Name, string x_Value)
        {
            // The settings class exposes its instance through the static Default property, and its
            // string indexer sets the named value in memory.
            object settings = x_Program.GetType(x_Class).GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, x_Value, new object[] { x_Name });
        }
    }
}
