/*
 * One local SOAP server answers both the DPD Cloud and the Internetmarke connector, choosing each
 * reply by the request text. The local Send function sends a note with a new setting of the given
 * type. Its dialog callback fills named controls from name and value pairs, then clicks
 * FBaseDialog's private OK button. The test checks the tracking numbers on both notes and that the
 * requests carried the typed account data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// With no DPD Cloud or Internetmarke connector stored, the shipping note list's tool of the type opens
    /// the settings dialog of its fields; the account and the service address typed there (a local carrier) are stored on
    /// OK, the connector made of them sends the note and the carrier's number lands on it.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class ConnectorSettingsDialogTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public ConnectorSettingsDialogTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void DpdCloudAndInternetmarkeConnectorsMadeInTheDialogSendAndTheNumbersLandOnTheNotes()
        {
            // The reply lambda needs the server's own address for the label link, but that address
            // is known only after construction, so it is captured here and filled in next.
            string url = null;
            List<string> requests = new List<string>();
            using (LocalSoapServer server = new LocalSoapServer(x_Request =>
            {
                // The server may call this lambda on other threads, so additions to the shared
                // list are locked.
                lock (requests) requests.Add(x_Request);
                if (x_Request.StartsWith("/label.pdf"))
                    return "%PDF-1.4\n";
                // The authenticate check comes before the wider oneclickforapp check, so a login
                // request gets the token reply and not the checkout reply.
                if (x_Request.Contains("AuthenticateUserRequest"))
                    return LocalSoapServer.Envelope("<AuthenticateUserResponse xmlns=\"http://oneclickforapp.dpag.de/V3\"><userToken>T-42</userToken></AuthenticateUserResponse>");
                if (x_Request.Contains("oneclickforapp"))
                    return LocalSoapServer.Envelope("<CheckoutShoppingCartPDFResponse xmlns=\"http://oneclickforapp.dpag.de/V3\">"
                        + "<voucherList><voucherId>A0011B2233</voucherId></voucherList><link>" + url + "label.pdf</link></CheckoutShoppingCartPDFResponse>");
                // Any request not matched above is treated as DPD Cloud and gets a setOrder reply
                // carrying the parcel number asserted below.
                return LocalSoapServer.Envelope("<setOrderResponse xmlns=\"https://cloud.dpd.com/\"><setOrderResult><Version>100</Version><Language>de_DE</Language>"
                    + "<Ack>true</Ack><TimeStamp>2026-01-01T10:00:00</TimeStamp><LabelResponse><LabelPDF>JVBERi0xLjQK</LabelPDF><LabelDataList>"
                    + "<ParcelNo>01905012345678</ParcelNo></LabelDataList></LabelResponse></setOrderResult></setOrderResponse>");
            }))
            {
                url = server.Url;
                DocumentEntity Send(string x_Type, params string[] x_Fields)
                {
                    // Builds a new setting of the given type and sends the note; the callback
                    // fills the settings dialog that opens because no connector of that type is
                    // stored.
                    return ShippingNoteList.Send(_db, (object)ShippingNoteList.NewSetting(x_Type, null, null, null), out int _, null, dialog =>
                    {
                        // Fields come in name and value pairs: for CloudUserID, 4711,
                        // DpdCloudServiceUrl, url, i=0 sets CloudUserID and i=2 sets
                        // DpdCloudServiceUrl; a missing control makes [0] throw.
                        for (int i = 0; i < x_Fields.Length; i += 2)
                            dialog.Controls.Find(x_Fields[i], true)[0].Text = x_Fields[i + 1];
                        ((Button)ShippingNoteList.Program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    });
                }

                DocumentEntity dpd = Send("DPDCloud", "CloudUserID", "4711", "DpdCloudServiceUrl", server.Url);
                // The Internetmarke service address points at the same local server, whose replies
                // are told apart by request content.
                DocumentEntity stamp = Send("Internetmarke", "UserName", "user@example.org", "PassWord", "secret", "InternetmarkeWebserviceAddress", server.Url);

                Assert.Equal("01905012345678", dpd.ShippingApiTrackingNr);
                // Proves the user id typed into the dialog was stored and sent in the DPD request.
                Assert.Contains(requests, r => r.Contains("<cloudUserID>4711</cloudUserID>"));
                Assert.Equal("A0011B2233", stamp.ShippingApiTrackingNr);
                Assert.Contains(requests, r => r.Contains("AuthenticateUserRequest") && r.Contains("user@example.org"));
            }
        }
    }
}
