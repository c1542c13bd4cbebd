using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.Config;
using ElviZa.Config.Data;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// PrestaShop synchronizer (ElviZa, loaded by path), made by SynchronizerFactory for its format: RetrieveSales posts its order query to the shop's
    /// web service on 127.0.0.1, asking for the ID window above the last processed order; the listed orders
    /// come back one each; a refused request is reported and gives no sales.
    /// </summary>
    public class PrestaRetrieveSalesTests
    {
        /// <summary>
        /// Prefers the exe and falls back to the dll, the reverse order of the other loaders.
        /// </summary>
        static Assembly Program()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
            return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
        }

        [Fact]
        public void RetrieveSalesAsksForTheIdWindowAboveTheLastOrderAndReportsARefusal()
        {
            // Port 0 lets the OS choose a free port. The probe stops at once so the HttpListener
            // can bind the same port; another process could take it in between.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string root = "http://127.0.0.1:" + port + "/shop";

            // 500 processed records and an interval of 50 give the window [501,550]: starting at
            // the first ID above 500 and spanning 50 IDs.
            Settings.Instance.SetValue("ShopConnectorTradingProcessedReceords", "500");
            Settings.Instance.SetValue("ImportIntervalSize", "50");
            var requests = new List<string>();
            try
            {
                using (var listener = new HttpListener())
                {
                    listener.Prefixes.Add(root + "/");
                    listener.Start();
                    // Loops until Stop or Dispose makes GetContext throw; the three caught
                    // exception types end the thread quietly.
                    var server = new Thread(() =>
                    {
                        try
                        {
                            while (true)
                            {
                                HttpListenerContext context = listener.GetContext();
                                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                                lock (requests)
                                    requests.Add(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + context.Request.Headers["Authorization"] + " " + body);
                                // Only the first request gets the default 200. Later ones get 401
                                // with the same order list in the body, so the refusal can only be
                                // read from the status code.
                                if (requests.Count > 1)
                                    context.Response.StatusCode = 401;
                                byte[] bytes = Encoding.UTF8.GetBytes("<prestashop stat=\"OK\"><orders><order id=\"501\"/><order id=\"502\"/></orders></prestashop>");
                                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                                context.Response.Close();
                            }
                        }
                        catch (HttpListenerException) { }
                        catch (ObjectDisposedException) { }
                        catch (InvalidOperationException) { }
                    });
                    // A background thread cannot keep the test process alive if the loop never
                    // ends.
                    server.IsBackground = true;
                    server.Start();

                    // The Url has no trailing slash; the path asserted below shows that
                    // /index.php?controller=AdminWebservice is appended to it.
                    var setting = new SynchronizerSetting("Presta 127") { Url = root, Format = SynchronizerSettingFormatKeys.Presta };
                    object sync = Program().GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create")
                        .Invoke(null, new object[] { setting, null, false });
                    Assert.Equal("PrestaSynchronizer", sync.GetType().Name);
                    MethodInfo retrieve = sync.GetType().GetMethod("RetrieveSales");

                    Assert.Equal(2, (int)retrieve.Invoke(sync, new object[] { new StatusPublisherHelper(new StatusPublisher()) }));
                    // The recorded line is method, path with query, Authorization value and body,
                    // joined by spaces. The expected header is Basic followed by the base64 of a
                    // single colon.
                    Assert.StartsWith("POST /shop/index.php?controller=AdminWebservice Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(":")) + " ", requests[0]);
                    Assert.Contains("<id>[501,550]@</id>", requests[0]);

                    // A fresh publisher, so Messages.Last() can only come from the second call.
                    var publisher = new StatusPublisher();
                    Assert.Equal(0, (int)retrieve.Invoke(sync, new object[] { new StatusPublisherHelper(publisher) }));
                    Assert.Equal(StatusPublisherResult.Error, publisher.Messages.Last().Result);
                    listener.Stop();
                }
            }
            finally
            {
                // Runs even when an assert fails, so the values set on the shared
                // Settings.Instance do not leak into other tests.
                Settings.Instance.SetValue("ShopConnectorTradingProcessedReceords", null);
                Settings.Instance.SetValue("ImportIntervalSize", null);
            }
        }
    }
}
