/*
 * Tests the Internetmarke connector in two ways. The first runs through the shipping note list
 * against a local server that answers the login, the checkout and a PDF download. The second uses
 * Send, which builds the connector directly and returns its success, tracking number and error
 * text. The tests show that the account's ProductID decides which answer field becomes the
 * tracking number: product 0 takes voucherId and product 1 takes trackId. The service address is
 * stored on the connector setting rather than in the program settings, so there is nothing to
 * restore afterwards.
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
    /// Deutsche Post stamps: the Internetmarke connector (program assembly, loaded by path), sent from the
    /// shipping note list, logs in at the service its InternetmarkeWebserviceAddress setting names (here a local one),
    /// checks out the stamp for the note's receiver (the setting's address as sender) as PDF with the token of the login,
    /// downloads the PDF from the answer's link, and the stamp's number lands on the note.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class InternetmarkeSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public InternetmarkeSendTests(FirebirdDatabase db) { _db = db; }

        /// <summary>
        /// The checkout answer carries both a voucher id and a track id, so each test can tell
        /// which one the connector used.
        /// </summary>
        private const string Answer = "<CheckoutShoppingCartPDFResponse xmlns=\"http://oneclickforapp.dpag.de/V3\"><voucherList><voucherId>A0011B2233</voucherId>"
            + "<trackId>RR123456785DE</trackId></voucherList></CheckoutShoppingCartPDFResponse>";

        [Fact]
        public void TheLoginsTokenBuysTheStampForTheNotesReceiverAndItsVoucherIdLandsOnTheNoteSentFromTheList()
        {
            // Assigned once the server exists. The answer function reads it only when a checkout
            // arrives, which happens after the assignment below.
            string url = null;
            List<string> requests = new List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                // Requests are added on the server's background thread.
                lock (requests) requests.Add(x_Request);
                // The server passes the path, a newline and then the body. A download of
                // /label.pdf therefore starts with that path and gets raw PDF text back. SOAP
                // calls are told apart by the login request's element name, and the checkout
                // answer gets a link to the PDF inserted after the voucher list.
                return x_Request.StartsWith("/label.pdf") ? "%PDF-1.4\n" : LocalSoapServer.Envelope(x_Request.Contains("AuthenticateUserRequest")
                    ? "<AuthenticateUserResponse xmlns=\"http://oneclickforapp.dpag.de/V3\"><userToken>T-42</userToken></AuthenticateUserResponse>"
                    : Answer.Replace("</voucherList>", "</voucherList><link>" + url + "label.pdf</link>"));
            }))
            {
                url = server.Url;
                // The account's product (none chosen: 0) is one of those tracked by the voucher id (the app settings name none).
                dynamic setting = ShippingNoteList.NewSetting("Internetmarke", "InternetmarkeSettings", "ShippingConnectorInternetmarke+InternetmarkeSettings", account =>
                {
                    account.UserName = "user@example.org"; account.PassWord = "secret"; account.UserCompany = "Versand"; account.AdressCity = "Leipzig";
                });
                // The service address is set on the connector setting itself.
                setting.ConnectorSetting.SetSetting("InternetmarkeWebserviceAddress", server.Url, null);

                DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);

                Assert.Equal("A0011B2233", note.ShippingApiTrackingNr);
                // The checkout is found as the request that carries the login's token.
                string checkout = requests.Find(r => r.Contains("<userToken>T-42</userToken>"));
                // The street line arrives split into street and house number, the empty company is
                // sent as an empty element, and the sender comes from the account's company and
                // city.
                Assert.Contains("<productCode>0</productCode><address><sender><company>Versand</company><city>Leipzig</city></sender><receiver><firstname>Erika</firstname>"
                    + "<lastname>Muster</lastname><company /><street>Hauptstr.</street><houseNo>12</houseNo><zip>10115</zip><city>Berlin</city><country>DE</country></receiver></address>", checkout);
                // The label was fetched from the link in the checkout answer.
                Assert.Contains(requests, r => r.StartsWith("/label.pdf"));
            }
        }

        [Fact]
        public void AnotherProductIsTrackedByTheTrackIdOfTheAnswer()
        {
            using (LocalSoapServer server = Server())
            {
                // With product 1 the track id is the tracking number. The empty third element
                // means no AppError was set.
                Assert.Equal(new[] { "True", "RR123456785DE", "" }, Send(server.Url, 1));
            }
        }

        private static LocalSoapServer Server()
        {
            // Answers the login with a token and every other call with the checkout answer, which
            // has no download link.
            return new LocalSoapServer(x_Request => LocalSoapServer.Envelope(x_Request.Contains("AuthenticateUserRequest")
                ? "<AuthenticateUserResponse xmlns=\"http://oneclickforapp.dpag.de/V3\"><userToken>T-42</userToken></AuthenticateUserResponse>" : Answer));
        }

        [Fact]
        public void WithoutAServiceAddressNoStampIsBoughtAndTheShipmentCarriesTheError()
        {
            // No address is set and no server runs, so the shipment fails with no tracking number
            // and a non-empty error.
            string[] result = Send(null, 1);

            Assert.Equal("False", result[0]);
            Assert.Null(result[1]);
            Assert.NotEmpty(result[2]);
        }

        /// <summary>
        /// Success, tracking number and error text of the shipment the connector sent.
        /// </summary>
        private static string[] Send(string x_Url, int x_ProductID)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Loads ElviZa.dll when it exists in the base directory, otherwise ElviZa.exe.
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type internetmarke = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorInternetmarke");
            dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "Internetmarke");
            dynamic account = Activator.CreateInstance(internetmarke.GetNestedType("InternetmarkeSettings"));
            // ProductID decides which answer field becomes the tracking number.
            account.UserName = "user@example.org"; account.PassWord = "secret"; account.ProductID = x_ProductID;
            setting.InternetmarkeSettings = account;
            // Left unset when x_Url is null, to test the case of a missing address.
            if (x_Url != null)
                setting.ConnectorSetting.SetSetting("InternetmarkeWebserviceAddress", x_Url, null);
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });

            var order = new DocumentEntity { OrderNr = "S-15", OrderSourceText = "Shop", ShippingAddress = new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
            Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
            object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "erika@example.org", 1, 1);
            IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
            shipments.Add(shipment);
            connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

            // A null AppError becomes an empty string, so a successful send compares equal to "".
            return new[] { shipmentType.GetProperty("Success").GetValue(shipment).ToString(), (string)shipmentType.GetProperty("TrackingNumber").GetValue(shipment),
                (string)order.AppError ?? "" };
        }
    }
}
