/*
 * Captures what the generated SOAP clients put on the wire without a real service. Listen opens a
 * loopback port on a free number. ReceiveOne is started before the client call; it reads one raw
 * HTTP request and answers it with a 500. The client call throws on that answer, but the capture
 * task still returns the SOAPAction and body, which the test parses with XPath. The listener is
 * stopped in finally, so the port is released even when an assertion fails.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xunit;

namespace ElviZa.Tests.WebServices
{
    // The client classes of ElviZa are compiled into this test assembly by link (see ElviZa.Tests.csproj)
    // until ElviZa.exe can be referenced. Each test points a client at a listener on 127.0.0.1, lets it
    // send one request and reads the SOAP envelope that arrives.
    public class SoapEnvelopeTests
    {
        // Accepts one HTTP request, answers it with a 500 and returns its SOAPAction header and body.
        static async Task<Tuple<string, string>> ReceiveOne(TcpListener listener)
        {
            // Only one connection is accepted; a second request would not be read.
            using (var client = await listener.AcceptTcpClientAsync())
            using (var stream = client.GetStream())
            {
                var head = new StringBuilder();
                // The header is read one byte at a time up to the blank line, so no body byte is
                // consumed; the loop also ends if the connection closes early.
                while (!head.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = stream.ReadByte();
                    if (b < 0) break;
                    // Each byte is cast to char, so the header is read as single-byte text.
                    head.Append((char)b);
                }
                string action = null;
                int length = 0;
                foreach (var line in head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int colon = line.IndexOf(':');
                    if (colon < 0) continue;
                    // Header names are lowercased because HTTP header names are case-insensitive.
                    string name = line.Substring(0, colon).Trim().ToLowerInvariant(), value = line.Substring(colon + 1).Trim();
                    // SOAPAction may arrive quoted; the quotes are stripped so the test compares
                    // the bare action.
                    if (name == "soapaction") action = value.Trim('"');
                    if (name == "content-length") length = int.Parse(value);
                    // A client that sent Expect: 100-continue waits for this interim answer before
                    // sending the body. 25 is the byte length of that status line plus its blank
                    // line.
                    if (name == "expect") await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                }
                // Without a Content-Length header the body stays empty.
                var body = new byte[length];
                // ReadAsync may return fewer bytes than asked for, so the loop continues until
                // length bytes have arrived.
                for (int read = 0; read < length;)
                    read += await stream.ReadAsync(body, read, length - read);
                // A 500 with an empty body makes the client call fail after the request was sent,
                // which the tests expect.
                var reply = Encoding.ASCII.GetBytes("HTTP/1.1 500 Internal Server Error\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                await stream.WriteAsync(reply, 0, reply.Length);
                return Tuple.Create(action, Encoding.UTF8.GetString(body));
            }
        }

        static TcpListener Listen(out string url)
        {
            // Port 0 lets the operating system choose a free port, which is then read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            return listener;
        }

        [Fact]
        public void DhlGkvCreateShipmentOrderSendsAuthentificationHeaderAndRequestBody()
        {
            string url;
            var listener = Listen(out url);
            try
            {
                // Started before the client call so the accept is pending while the client sends
                // synchronously.
                var received = ReceiveOne(listener);
                var client = new ElviZa.DhlGkv.GKV3XAPIServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress(url + "gkv"));
                var auth = new ElviZa.DhlGkv.AuthentificationType { user = "2222222222_01", signature = "pass" };
                Assert.ThrowsAny<Exception>(() => client.createShipmentOrder(auth, new ElviZa.DhlGkv.CreateShipmentOrderRequest()));
                // Waits up to ten seconds for the capture task to finish.
                Assert.True(received.Wait(10000));

                Assert.Equal("urn:createShipmentOrder", received.Result.Item1);
                var doc = new XmlDocument();
                doc.LoadXml(received.Result.Item2);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
                // The Authentification header uses the cisbase namespace; the body's request
                // element uses the 3.0 shipping namespace.
                ns.AddNamespace("cis", "http://dhl.de/webservice/cisbase");
                ns.AddNamespace("bcs", "http://dhl.de/webservices/businesscustomershipping/3.0");
                Assert.Equal("2222222222_01", doc.SelectSingleNode("/s:Envelope/s:Header/cis:Authentification/cis:user", ns)?.InnerText);
                Assert.Equal("pass", doc.SelectSingleNode("/s:Envelope/s:Header/cis:Authentification/cis:signature", ns)?.InnerText);
                Assert.NotNull(doc.SelectSingleNode("/s:Envelope/s:Body/bcs:CreateShipmentOrderRequest", ns));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void MagentoSalesOrderInfoSendsRpcCallWithSessionAndOrderId()
        {
            string url;
            var listener = Listen(out url);
            try
            {
                var received = ReceiveOne(listener);
                var service = new ElviZa.MagentoWebservice.MagentoService { Url = url + "api/v2_soap", UseDefaultCredentials = false };
                Assert.ThrowsAny<Exception>(() => service.salesOrderInfo("session-1", "100000042"));
                Assert.True(received.Wait(10000));

                // RPC style: the SOAPAction is one fixed value, and the operation is given by the
                // body element's name.
                Assert.Equal("urn:Mage_Api_Model_Server_V2_HandlerAction", received.Result.Item1);
                var doc = new XmlDocument();
                doc.LoadXml(received.Result.Item2);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
                ns.AddNamespace("m", "urn:Magento");
                var call = doc.SelectSingleNode("/s:Envelope/s:Body/m:salesOrderInfo", ns);
                Assert.NotNull(call);
                // The parameters are child elements without a namespace, so they are selected
                // unqualified.
                Assert.Equal("session-1", call.SelectSingleNode("sessionId")?.InnerText);
                Assert.Equal("100000042", call.SelectSingleNode("orderIncrementId")?.InnerText);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
