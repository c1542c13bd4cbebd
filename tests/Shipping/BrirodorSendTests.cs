/*
 * Runs the BRIRODOR connector against a local HttpListener. A WebRequest prefix registered in the
 * static constructor sends requests for the service host to the listener instead. Send builds the
 * connector setting and a one-order shipment, then calls SendShipmentsInternal. The listener
 * thread answers exactly one request: it passes the method, path and body to the caller and
 * replies with the given JSON. Send then reads success, the tracking number, and either the label
 * file's text or the order's error.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// BRIRODOR labels: the BRIRODOR connector (program assembly, loaded by path) uploads a shipment as JSON to
    /// the service host its code names; a registered prefix hands that https address to a local listener, whose JSON
    /// reply gives the tracking number and the base64 label the shipment keeps.
    /// </summary>
    public class BrirodorSendTests
    {
        /// <summary>
        /// One value for the whole class; each Send overwrites it with the listener's address
        /// before the connector makes its request.
        /// </summary>
        private static string s_LocalUrl;

        private sealed class ToLocalListener : IWebRequestCreate
        {
            public WebRequest Create(Uri x_Uri)
            {
                // PathAndQuery begins with a slash and s_LocalUrl ends with one, so the leading
                // slash is trimmed to avoid a doubled slash when they are joined.
                return WebRequest.CreateDefault(new Uri(s_LocalUrl + x_Uri.PathAndQuery.TrimStart('/')));
            }
        }

        static BrirodorSendTests()
        {
            // RegisterPrefix is process-wide, and the static constructor runs once before the
            // first test, so every request to that host is redirected from then on.
            WebRequest.RegisterPrefix("https://ws.brirodor.de/", new ToLocalListener());
        }

        [Fact]
        public void TheTrackingNumberAndLabelOfTheUploadReplyLandOnTheShipment()
        {
            string request = null;
            // The callback stores the request text the listener received, so the assertions below
            // can inspect it.
            string[] result = Send("BrirodorLabelApi", "{\"TrackingNr\":\"BR123456789\",\"LabelData\":\"JVBERi0xLjQK\"}", x_Request => request = x_Request);

            // The third element is the text of the label file the connector wrote from the reply's
            // base64 LabelData.
            Assert.Equal(new[] { "True", "BR123456789", "%PDF-1.4\n" }, result);
            // The captured request is shaped as the method, a space, the path, a newline, then the
            // body.
            Assert.StartsWith("POST /rs/shipments/upl/0/0/json\n", request);
            Assert.Contains("\"Username\": \"kunde\"", request);
            Assert.Contains("\"Weight\": 1.2", request);
        }

        /// <summary>
        /// Uses the BRIRODOR connector type instead of BrirodorLabelApi, with a reply that has a
        /// tracking number but no label.
        /// </summary>
        [Fact]
        public void AReplyWithoutLabelDataIsTheShipmentsError()
        {
            string[] result = Send("BRIRODOR", "{\"TrackingNr\":\"BR123456789\"}", x_Request => { });

            Assert.Equal("False", result[0]);
            // With no label path, Send returns the order's AppError as the third element, which
            // carries this message.
            Assert.Contains("BRIRODOR: Empfangenes PDF ist ungültig", result[2]);
        }

        /// <summary>
        /// Success, tracking number and label text of the shipment the connector of x_Type uploaded (its error in place
        /// of the label), against a local listener answering x_Reply as JSON.
        /// </summary>
        private static string[] Send(string x_Type, string x_Reply, Action<string> x_Request)
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped again so
            // the HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            s_LocalUrl = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(s_LocalUrl);
            listener.Start();
            // GetContext blocks until the single request arrives, so the thread serves exactly one
            // exchange.
            Thread served = new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                x_Request(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + "\n" + new StreamReader(context.Request.InputStream).ReadToEnd());
                byte[] answer = Encoding.UTF8.GetBytes(x_Reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }) { IsBackground = true };
            served.Start();
            try
            {
                string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
                Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
                const string api = "ElviZa.Helpers.Connectors.BRIRODORShipmentApi.";
                dynamic setting = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
                // The enum value is parsed from the name passed in, so a name missing from
                // ShippingConnectorType makes Enum.Parse throw.
                setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), x_Type);
                dynamic brirodor = Activator.CreateInstance(program.GetType(api + "BRIRODORSettings"));
                brirodor.Username = "kunde"; brirodor.Password = "geheim";
                brirodor.PackageOptions = (dynamic)Activator.CreateInstance(program.GetType(api + "BRIRODORPackageOptions"));
                dynamic sender = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSenderAddress"));
                sender.Lastname = "Versand"; sender.Street = "Lagerweg"; sender.StreetNr = "1"; sender.Zip = "04109"; sender.City = "Leipzig"; sender.CountryCode = "DE";
                brirodor.UseSpecificSenderAddress = true;
                brirodor.SenderAddress = sender;
                setting.BRIRODORSettings = brirodor;
                object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });

                var order = new DocumentEntity { OrderNr = "S-11", OrderSourceText = "Shop", Weight = 1.2, ShippingAddress = new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
                Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
                object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "erika@example.org", 1, 1);
                // SendShipmentsInternal takes a list of Shipment, so the OrderShipment is added to
                // a list built for that run-time type.
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
                shipments.Add(shipment);
                connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                    Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                string label = (string)shipmentType.GetProperty("ShippingLabelPath").GetValue(shipment);
                return new[] { shipmentType.GetProperty("Success").GetValue(shipment).ToString(), (string)shipmentType.GetProperty("TrackingNumber").GetValue(shipment),
                    label != null ? File.ReadAllText(new Uri(label).LocalPath) : (string)order.AppError };
            }
            finally
            {
                // Waits at most five seconds for the serving thread before closing the listener.
                served.Join(5000);
                listener.Close();
            }
        }
    }
}
