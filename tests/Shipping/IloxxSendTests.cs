/*
 * Tests Iloxx sending from the shipping note list against a local SOAP server that answers every
 * request with one ppvAddOrderResponse wrapping the result fragment the test passes in. Send
 * points the program's ppvapi service address at the local server, sends with a fixed user id,
 * token and package code, keeps the body of the last request, and restores the previous address in
 * a finally block.
 */
using System;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Iloxx labels, sent from the shipping note list: the Iloxx connector books the note's order (addOrder, its
    /// setting's user, token and package code, the note's receiver) at the ppvapi service the program's setting names
    /// (a local one); the parcel number lands on the note, a refusal is kept on the note as its error.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class IloxxSendTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public IloxxSendTests(FirebirdDatabase db) { _db = db; }

        [Fact]
        public void TheParcelNumberOfTheAnswerLandsOnTheNote()
        {
            string request;
            // A successful answer carrying a parcel number and label data.
            DocumentEntity note = Send("<Ack>Success</Ack><ParcelNo>09445440000001</ParcelNo><LabelPDF>JVBERi0xLjQK</LabelPDF>", out request);

            Assert.Equal("09445440000001", note.ShippingApiTrackingNr);
            // The request header lists the action, the user id, the token and then the package
            // code parsed by name in Send.
            Assert.Contains("<OrderAction>addOrder</OrderAction><User><UserId>4711</UserId></User><Token>T-1</Token><StandardPackageCode>dpdExpress12</StandardPackageCode>", request);
            Assert.Contains("<ReceiverLastName>Muster</ReceiverLastName><ReceiverDisplayName>Erika Muster</ReceiverDisplayName>", request);
            Assert.Contains("<ReceiverZipCode>10115</ReceiverZipCode>", request);
            Assert.Contains("<Amount>1500</Amount>", request);
        }

        [Fact]
        public void ARefusalIsKeptOnTheNote()
        {
            string request;
            DocumentEntity note = Send("<Ack>Failure</Ack><ErrorMessage>zip code unknown</ErrorMessage>", out request);

            // A refused order leaves no tracking number. The check treats null and empty as the
            // same.
            Assert.Equal("", note.ShippingApiTrackingNr ?? "");
            // The refusal text is kept on the note with the carrier name and a colon in front of
            // it.
            Assert.Contains("Iloxx: zip code unknown", note.AppError);
        }

        private DocumentEntity Send(string x_Result, out string x_Request)
        {
            // The answer ignores the request body, so the same result comes back for every call.
            using (LocalSoapServer server = new LocalSoapServer(x_Body => LocalSoapServer.Envelope("<ppvAddOrderResponse xmlns=\"http://iloxx.de/\"><ppvAddOrderResult>"
                + x_Result + "</ppvAddOrderResult></ppvAddOrderResponse>")))
            {
                object settings = ShippingNoteList.Program.GetType("ElviZa.Properties.Settings").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                PropertyInfo item = settings.GetType().GetProperty("Item", new[] { typeof(string) });
                object[] key = { "AuctionStudio_de_iloxx_www_qa_ppvapi" };
                object previousUrl = item.GetValue(settings, key);
                item.SetValue(settings, server.Url, key);
                try
                {
                    dynamic setting = ShippingNoteList.NewSetting("Iloxx", "IloxxSettings", "IloxxConnector+IloxxSettings", iloxx =>
                    {
                        iloxx.UserId = 4711;
                        iloxx.Token = "T-1";
                        // PackageCode is an enum from the program's web service types, parsed by
                        // name.
                        iloxx.PackageCode = (dynamic)Enum.Parse(ShippingNoteList.Program.GetType("ElviZa.iloxxWebservice.ShipServiceType"), "dpdExpress12");
                    });
                    DocumentEntity note = ShippingNoteList.Send(_db, setting, out int _);
                    // LastRequest holds the body of the most recent request that had one, here the
                    // add-order call.
                    x_Request = server.LastRequest;
                    return note;
                }
                finally
                {
                    // Restores the address even when the send throws, because the settings
                    // instance is shared.
                    item.SetValue(settings, previousUrl, key);
                }
            }
        }
    }
}
