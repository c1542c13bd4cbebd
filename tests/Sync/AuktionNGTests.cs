using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// AuktionNG synchronizer (ElviZa, loaded by path): AuktionNGMapping builds the item's form fields
    /// (the German site's texts and price, the SKU cut to 30 characters, the commodity group's path up to its top
    /// group, the first pictures) and AuktionNGClient posts them with its setting's token; calls to the
    /// marketplace's host are handed to a listener on 127.0.0.1.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class AuktionNGTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public AuktionNGTests(FirebirdDatabase db) { _db = db; }

        /// <summary>
        /// Shared by the prefix handler and the client test, and set to the listener's port just
        /// before that test starts its listener.
        /// </summary>
        private static int s_Port;

        /// <summary>
        /// Handles every WebRequest.Create for the registered prefix by building a plain HTTP
        /// request to the local port while keeping the path and query.
        /// </summary>
        private sealed class ToLocalListener : IWebRequestCreate
        {
            public WebRequest Create(Uri x_Uri)
            {
                return WebRequest.CreateDefault(new Uri("http://127.0.0.1:" + s_Port + x_Uri.PathAndQuery));
            }
        }

        static AuktionNGTests()
        {
            // Registered once for the whole test run, so every request under that prefix in this
            // AppDomain goes to s_Port.
            WebRequest.RegisterPrefix("https://api.auktionguru.de/", new ToLocalListener());
        }

        private static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// Puts the texts and the price under the same site key 77, where the mapping reads them.
        /// The stock of 4 and the empty manufacturer code show up in the asserted fields.
        /// </summary>
        private static object ItemData(Assembly x_Program, string x_Sku, int x_GroupDBID, params string[] x_ImageUrls)
        {
            Type dataType = x_Program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            Type siteType = x_Program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandSiteData", true);
            object data = Activator.CreateInstance(dataType);
            dataType.GetProperty("RefCode").SetValue(data, x_Sku);
            dataType.GetProperty("Stock").SetValue(data, 4);
            dataType.GetProperty("EAN").SetValue(data, "4006381333931");
            dataType.GetProperty("ManufacturerItemRefCode").SetValue(data, "");
            dataType.GetProperty("GroupDBID").SetValue(data, x_GroupDBID);
            ((List<string>)dataType.GetProperty("ImageUrls").GetValue(data)).AddRange(x_ImageUrls);
            object site = Activator.CreateInstance(siteType);
            siteType.GetProperty("Title").SetValue(site, "Desk lamp");
            siteType.GetProperty("Descr").SetValue(site, "A bright lamp");
            ((IDictionary)dataType.GetProperty("SiteData").GetValue(data)).Add(77, site);
            ((IDictionary<int, decimal>)dataType.GetProperty("PriceBySiteId").GetValue(data)).Add(77, 12.5m);
            return data;
        }

        [Fact]
        public void TheItemFieldsCarryTheSiteTextsTheShortSkuTheGroupPathAndTheFirstPictureSlots()
        {
            BllTestDatabase.Use(_db);
            // The top group is saved first so its ID exists before the child's ParentID is set.
            var top = new CommodityGroupEntity { EnvID = 1, Groupname = "Lighting", Type = (int)GroupTypeCode.StockItem_CommodityGroup };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(top, true);
            var child = new CommodityGroupEntity { EnvID = 1, Groupname = "Lamps", ParentID = top.ID, Type = (int)GroupTypeCode.StockItem_CommodityGroup };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(child, true);

            Assembly program = Program();
            // The 35-character SKU checks the cut to 30. The empty second image checks how empty
            // slots are counted.
            object data = ItemData(program, new string('S', 35), child.ID, "a.jpg", "", "b.jpg", "c.jpg");
            Type mapping = program.GetType("ElviZa.Helpers.Synchronizers.AuktionNG.AuktionNGMapping", true);
            var fields = (NameValueCollection)mapping.GetMethod("MapItemDataToNameValueCollection").Invoke(null, new object[] { data, null, null, 3 });

            Assert.Equal(new string('S', 30), fields["sku"]);
            Assert.Equal("Desk lamp", fields["title"]);
            Assert.Equal("A bright lamp", fields["description"]);
            // Expects the decimal 12.5 written with a point.
            Assert.Equal("12.5", fields["price"]);
            Assert.Equal("4", fields["available"]);
            // The path runs from the child group up to its top group, joined by " | ".
            Assert.Equal("Lamps | Lighting", fields["category_path"]);
            // Three slots are checked: the empty second one counts, so "c.jpg" is not sent.
            Assert.Equal("a.jpg;b.jpg", fields["images"]);
            // An empty manufacturer code leaves the field out entirely.
            Assert.Null(fields["manufacturer"]);
        }

        [Fact]
        public void TheClientPostsTheItemWithTheSettingsTokenAndAsManyPicturesAsTheSettingUploads()
        {
            var listener = new HttpListener();
            // The port is set before the listener starts so the prefix handler sends the client's
            // request to it.
            s_Port = FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + s_Port + "/");
            listener.Start();
            try
            {
                // Serves one request and hands back its method, path with query, and body.
                Task<Tuple<string, string, string>> served = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream))
                        body = reader.ReadToEnd();
                    var result = Tuple.Create(context.Request.HttpMethod, context.Request.Url.PathAndQuery, body);
                    byte[] answer = System.Text.Encoding.UTF8.GetBytes("OK");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                    return result;
                });

                Assembly program = Program();
                Type syncType = program.GetType("ElviZa.Helpers.Synchronizers.AuktionNG.AuktionNGSynchronizer", true);
                Type clientType = program.GetType("ElviZa.Helpers.Synchronizers.AuktionNG.AuktionNGClient", true);
                object sync = Activator.CreateInstance(syncType);
                // Pic1 and Pic2 are set, so the setting uploads two pictures.
                var setting = new SynchronizerSetting { ApiPassword = "tok-4711", ApiId = "app-9", UploadPics = SynchronizerSetting.PictureFlags.Pic1 | SynchronizerSetting.PictureFlags.Pic2 };
                // Init has more than one overload, so the one with two parameters is picked by
                // name and count.
                syncType.GetMethods().Single(m => m.Name == "Init" && m.GetParameters().Length == 2).Invoke(sync, new object[] { setting, null });
                object client = Activator.CreateInstance(clientType);
                // The client takes the setting's token and application ID from this synchronizer.
                clientType.GetProperty("Synchronizer").SetValue(client, sync);

                // Group 0 and three pictures are passed, so the two asserts below check the upload
                // limit and the missing category.
                clientType.GetMethod("UploadItem").Invoke(client, new[] { ItemData(program, "LAMP-1", 0, "p1.jpg", "p2.jpg", "p3.jpg") });

                // Waits up to 30 seconds for the listener to receive the post.
                Assert.True(served.Wait(30000));
                Assert.Equal("POST", served.Result.Item1);
                Assert.Equal("/1/items?token=tok-4711&applicationid=app-9", served.Result.Item2);
                NameValueCollection posted = HttpUtility.ParseQueryString(served.Result.Item3);
                Assert.Equal("LAMP-1", posted["sku"]);
                Assert.Equal("Desk lamp", posted["title"]);
                Assert.Equal("p1.jpg;p2.jpg", posted["images"]);
                // With group 0 the field is not posted at all.
                Assert.Null(posted["category_path"]);
            }
            finally
            {
                // Closing in finally frees the port even when an assertion fails.
                listener.Close();
            }
        }

        [Fact]
        public void ACallThatFailsBeforeItIsSentComesBackAsAnErrorResponse()
        {
            Type clientType = Program().GetType("ElviZa.Helpers.Synchronizers.AuktionNG.AuktionNGClient", true);
            object client = Activator.CreateInstance(clientType);

            // No synchronizer: the items address cannot be made, and the client answers instead of throwing.
            object response = clientType.GetMethod("DeleteItem").Invoke(client, new object[] { new ShopConnectorStockItemMappingsEntity { Sku = "LAMP-1" } });

            // The call returns a failed response with a non-empty message instead of throwing.
            Assert.False((bool)response.GetType().GetProperty("Success").GetValue(response));
            Assert.False(string.IsNullOrEmpty((string)response.GetType().GetProperty("ErrorMessage").GetValue(response)));
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is released again when the probe
            // stops.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
