/*
 * Drives the program's Hood synchronizer by reflection, on an assembly loaded from the test's base
 * directory. Run starts an HttpListener on a free loopback port that records each posted body and
 * gives every request the same canned reply. It then builds the synchronizer through
 * SynchronizerFactory.Create for a setting that points at that listener. Invoke calls a command's
 * non-public method on typed lists and returns the list the command filled with finished items.
 * The category and delete-reply tests call the mapping and reply-parsing code directly, with no
 * listener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Hood synchronizer (ElviZa, loaded by path): SynchronizerFactory makes it for a Hood setting; its stock and
    /// order-state commands post HoodMapping's hood-xml documents through HoodClient to the setting's address, here a
    /// listener on 127.0.0.1, and read the reply with HoodResponse.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class HoodTests : IClassFixture<FirebirdDatabase>
    {
        /// <summary>
        /// Points the BLL code at the fixture's Firebird database before each test; tests of the
        /// same xUnit collection run one after another, so they do not share that database at the
        /// same time.
        /// </summary>
        public HoodTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

        static Assembly Program()
        {
            // When ElviZa.dll is not in the base directory, the .exe of the same name is loaded
            // instead.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>Runs x_Run with the factory's Hood synchronizer for a shop on a local listener answering x_Answer; gives the bodies posted.</summary>
        static List<string> Run(string x_Answer, Action<object> x_Run)
        {
            // Binding to port 0 lets the OS choose a free port; the probe is stopped again only to
            // learn a concrete number for the HttpListener prefix and the setting's Url.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var bodies = new List<string>();
            using (HttpListener listener = new HttpListener())
            {
                // An HttpListener prefix has to end with '/'; the setting's Url below adds "/api",
                // so the synchronizer's requests fall under this prefix.
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Serves one request at a time until the using block disposes the listener;
                // GetContext then throws HttpListenerException or ObjectDisposedException, and
                // both end the loop. As a background thread it cannot keep the test process alive.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext ctx = listener.GetContext();
                            // The body is read to its end before the reply is written; the lock
                            // guards the list that this server thread writes and the test thread
                            // returns.
                            using (var reader = new StreamReader(ctx.Request.InputStream)) lock (bodies) bodies.Add(reader.ReadToEnd());
                            // Every request gets x_Answer whatever its path or body, so a test's
                            // reply applies to each call the command makes.
                            byte[] body = Encoding.UTF8.GetBytes(x_Answer);
                            ctx.Response.OutputStream.Write(body, 0, body.Length);
                            ctx.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
                // Format Hood makes the factory choose the Hood synchronizer; the Url sends its
                // HTTP calls to the local listener.
                var setting = new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.Hood, ConnectorID = 31, Url = "http://127.0.0.1:" + port + "/api", ApiUsername = "trader", ApiPassword = "secret" };
                // x_Run runs inside the using block, while the listener is still up; Create's two
                // further arguments are passed as null and false.
                x_Run(Program().GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create").Invoke(null, new object[] { setting, null, false }));
            }
            return bodies;
        }

        /// <summary>
        /// Builds two List&lt;T&gt; of the named command data type, the input list and the done
        /// list the command fills. The method is a non-public instance method, so reflection needs
        /// these binding flags; the command's exceptions arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static IList Invoke(object x_Command, string x_Method, string x_DataType, params object[] x_Data)
        {
            Type type = typeof(List<>).MakeGenericType(Program().GetType("ElviZa.Helpers.Synchronizers.Commands." + x_DataType, true));
            IList data = (IList)Activator.CreateInstance(type), done = (IList)Activator.CreateInstance(type);
            foreach (object d in x_Data) data.Add(d);
            x_Command.GetType().GetMethod(x_Method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(x_Command, new object[] { data, done, new StatusPublisherHelper(new StatusPublisher()), new CancelableObject() });
            return done;
        }

        [Fact]
        public void TheFactorysSynchronizerSendsTheStockAndPriceOfAnItemTheShopTakes()
        {
            // One item: stock item ID 5 with stock 7, priced 12.5 for site 77.
            Type dataType = Program().GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            object item = Activator.CreateInstance(dataType);
            dataType.GetProperty("StockItemDBID").SetValue(item, 5);
            dataType.GetProperty("Stock").SetValue(item, 7);
            ((IDictionary<int, decimal>)dataType.GetProperty("PriceBySiteId").GetValue(item)).Add(77, 12.5m);
            IList done = null;

            // The reply lists a product whose external-id 5 equals the item's StockItemDBID;
            // Assert.Single also checks that exactly one body was posted.
            string body = Assert.Single(Run("<hood-xml><product><external-id>5</external-id><sku>A-5</sku></product></hood-xml>",
                sync => done = Invoke(sync.GetType().GetProperty("CommandUploadModifiedStock").GetValue(sync), "UpdateItemStock", "IUploadItemStockCommandData", item)));

            Assert.Same(item, Assert.Single(done.Cast<object>()));
            // Each value is traced from the item: external-id 5 from StockItemDBID, quantity 7
            // from Stock, price 12.5 from site 77's price.
            Assert.Contains("<update-product><external-id>5</external-id><available>true</available><quantity>7</quantity><price>12.5</price>", body);
        }

        [Fact]
        public void CategoriesWhoseNameAndParentRunTogetherAlikeAreBothKept()
        {
            Type catType = Program().GetType("ElviZa.Helpers.Synchronizers.Hood.HoodCategory", true);
            Type utilType = Program().GetType("ElviZa.Helpers.Synchronizers.Hood.HoodCategoryMappingUtil", true);
            object util = Activator.CreateInstance(utilType);
            // Joined as text, "A1" with parent 2 and "A" with parent 12 both read "A12"; each
            // lookup by name and parent must still give its own category.
            object[] cats = new[] { Tuple.Create(1, "A1", 2), Tuple.Create(3, "A", 12) }.Select(c =>
            {
                object cat = Activator.CreateInstance(catType);
                catType.GetProperty("ID").SetValue(cat, c.Item1);
                catType.GetProperty("Name").SetValue(cat, c.Item2);
                catType.GetProperty("ParentID").SetValue(cat, c.Item3);
                utilType.GetMethod("AddHoodCategory").Invoke(util, new[] { cat });
                return cat;
            }).ToArray();

            Assert.Same(cats[0], utilType.GetMethod("GetHoodCategoryFromName").Invoke(util, new object[] { "A1", 2 }));
            Assert.Same(cats[1], utilType.GetMethod("GetHoodCategoryFromName").Invoke(util, new object[] { "A", 12 }));
        }

        [Fact]
        public void ADeleteReplyWithAFailedItemKeepsThatItemUnsuccessful()
        {
            // Port 1 on loopback; this test sends nothing and only parses a reply it sets itself.
            var setting = new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.Hood, ConnectorID = 31, Url = "http://127.0.0.1:1/api" };
            object sync = Program().GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create").Invoke(null, new object[] { setting, null, false });
            object client = sync.GetType().GetField("_HoodClient", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sync);
            object reply = Activator.CreateInstance(Program().GetType("ElviZa.Helpers.Synchronizers.Hood.HoodResponse", true));
            // The reply counts one success and one failure: H7's element has Action Fehler with a
            // remark, and H8's has Geloescht.
            reply.GetType().GetField("m_Response").SetValue(reply, "<Partner><Erfolg><Anzahl_Erfolg>1</Anzahl_Erfolg><Anzahl_Fehler>1</Anzahl_Fehler>" +
                "<UpdateStockElement><ReferenceID>7</ReferenceID><ExternalItemID>H7</ExternalItemID><Action>Fehler</Action><Remarks>gesperrt</Remarks></UpdateStockElement>" +
                "<UpdateStockElement><ReferenceID>8</ReferenceID><ExternalItemID>H8</ExternalItemID><Action>Geloescht</Action></UpdateStockElement></Erfolg></Partner>");
            var refused = new ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity { ExternalItemID = "H7" };
            var deleted = new ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity { ExternalItemID = "H8" };
            var done = new List<ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity>();

            // The mappings are keyed ReferenceID + "_" + ExternalItemID, so "7_H7" and "8_H8"
            // match the reply's two elements.
            client.GetType().GetMethod("ProcessItemsDeleteOrInactivateResponse").Invoke(client, new object[] { reply,
                new Dictionary<string, ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity> { { "7_H7", refused }, { "8_H8", deleted } },
                new Dictionary<string, List<string>>(), done, new StatusPublisherHelper(new StatusPublisher()) });

            // Only the mapping whose element reports Geloescht is counted as done.
            Assert.Same(deleted, Assert.Single(done));
        }

        [Fact]
        public void AnOrderStateTheShopRefusesStopsTheBatch()
        {
            // Two orders, H-1 and H-2, are both marked shipped with carrier text "d-h l".
            Type dataType = Program().GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData", true);
            object[] orders = new[] { "H-1", "H-2" }.Select(id =>
            {
                object order = Activator.CreateInstance(dataType);
                dataType.GetProperty("ExternalOrderID").SetValue(order, id);
                dataType.GetProperty("IsShipped").SetValue(order, true);
                dataType.GetProperty("ShippingCarrierUsed").SetValue(order, "d-h l");
                return order;
            }).ToArray();
            IList done = null;

            // The listener answers every post with an error; Assert.Single shows that only one
            // body went out, so H-2 was never sent after H-1 was refused.
            string body = Assert.Single(Run("<hood-xml><error><code>12</code><message>unknown order</message></error></hood-xml>",
                sync => done = Invoke(sync.GetType().GetProperty("CommandUploadModifiedShippedState", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sync), "UploadPaidAndShippedState", "UploadOrderStateData", orders)));

            // No order is counted as finished, not even one before the refusal.
            Assert.Empty(done);
            // paid is false because only IsShipped was set; the carrier text "d-h l" comes out as
            // carrier code 300.
            Assert.Contains("<external-id>H-1</external-id><paid>false</paid><sent>true</sent><shipment-carrier-code>300</shipment-carrier-code>", body);
        }
    }
}
