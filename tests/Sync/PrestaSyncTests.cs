/*
 * Creates PrestaCache from ElviZa over a WebClient and serves it from a local HttpListener. The
 * listener sends an address XML for /address/ paths and a default XML for every other path,
 * counting each request. The address download must come back without its country element, and
 * downloading the same URL again must reach the server again. The default object is downloaded
 * twice but reaches the server only once, so that repeat is answered from the cache.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// PrestaShop synchronizer: PrestaCache (ElviZa, loaded by path), made as PrestaClient.GetOrders makes it
    /// over a WebClient, downloads a linked object from a local shop on 127.0.0.1 and drops the fields its table
    /// names for that object; only object types with a delete-only rule are served again from the cache.
    /// </summary>
    public class PrestaSyncTests
    {
        [Fact]
        public void CacheDropsTheObjectsFieldsAndServesOnlyDeleteRuleObjectsAgain()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type cacheType = program.GetType("ElviZa.Helpers.Synchronizers.Presta.PrestaCache", true);

            // Port 0 gives a free port; the probe is stopped so the HttpListener can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string root = "http://127.0.0.1:" + port + "/";

            int requests = 0;
            using (var listener = new HttpListener())
            using (var client = new WebClient())
            {
                listener.Prefixes.Add(root);
                listener.Start();
                var server = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = listener.GetContext();
                            // The counter is increased on the server thread and read by the test
                            // thread, hence Interlocked.
                            Interlocked.Increment(ref requests);
                            // Only paths starting with /address/ get the body with id, country and
                            // city; every other path gets the default body.
                            string body = context.Request.Url.AbsolutePath.StartsWith("/address/")
                                ? "<prestashop><address><id>5</id><country>DE</country><city>Berlin</city></address></prestashop>"
                                : "<prestashop><default><id>1</id></default></prestashop>";
                            byte[] bytes = Encoding.UTF8.GetBytes(body);
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                    catch (InvalidOperationException) { }
                });
                server.IsBackground = true;
                server.Start();

                // Activator picks the constructor that takes a single WebClient; the downloads
                // below go through that client to this listener.
                object cache = Activator.CreateInstance(cacheType, client);
                MethodInfo download = cacheType.GetMethod("DownloadXml");

                // The second argument is true in every call here. The expected result keeps id and
                // city and drops country.
                string address = (string)download.Invoke(cache, new object[] { root + "address/5", true });
                Assert.Equal("<prestashop><address><id>5</id><city>Berlin</city></address></prestashop>", address);
                // The repeated address download still reaches the server, so the count is 2.
                download.Invoke(cache, new object[] { root + "address/5", true });
                Assert.Equal(2, requests);

                // The first default download makes the count 3, and the repeat leaves it at 3, so
                // the repeat was not sent.
                download.Invoke(cache, new object[] { root + "default/1", true });
                download.Invoke(cache, new object[] { root + "default/1", true });
                Assert.Equal(3, requests);

                // Stopping the listener makes the pending GetContext throw, which ends the server
                // loop.
                listener.Stop();
            }
        }
    }
}
