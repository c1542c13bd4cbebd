using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// VirtueMart synchronizer: VirtuemartHelper's mapping info (ElviZa, loaded by path) loads the
    /// shop's countries through VirtuemartClient's users service (SOAP, a listener on 127.0.0.1) and
    /// its tax rates through the products service. The client's constructor sets up no service (as the
    /// program has it), so the test gives it the two clients; the products client answers no list.
    /// </summary>
    public class VirtuemartTests
    {
        [Fact]
        public void MappingInfoLoadsTheShopsCountriesAndNoRateWithoutCalcs()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type clientType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartClient", true);
            Type infoType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartHelper+VirtuemmartMappingInfoBase", true);

            string url = FreeUrl();
            string request = null;

            // The client constructor only takes the URL and credentials; the services it calls are
            // set on it next.
            object client = Activator.CreateInstance(clientType, url, "admin", "secret");
            // BasicHttpBinding sends plain SOAP over HTTP to the listener's address.
            object usersApi = Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.VM_UsersClient", true), new BasicHttpBinding(), new EndpointAddress(url));
            object usersLi = Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.loginInfo", true));
            // The login is set so that the captured request can be checked for it.
            usersLi.GetType().GetProperty("login").SetValue(usersLi, "admin");
            clientType.GetProperty("UsersApi").SetValue(client, usersApi);
            clientType.GetProperty("UsersLi").SetValue(client, usersLi);
            // The products client's calls return null without touching the channel; its constructors need an
            // endpoint configuration, so it is made uninitialised.
            clientType.GetProperty("ProductsApi").SetValue(client, FormatterServices.GetUninitializedObject(program.GetType("ElviZa.Virtuemart_Products.VM_ProductClient", true)));

            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // Armed before Load, because the serving thread blocks until the users service
                // call arrives and hands its body to request.
                ServeSoapOnce(listener,
                    "<ns:getAllCountryCodeResponse xmlns:ns=\"http://www.virtuemart.net/VM_Users/\">" +
                    "<Country><country_id>81</country_id><country_name>Germany</country_name></Country>" +
                    "<Country><country_id>14</country_id><country_name>Austria</country_name></Country>" +
                    "</ns:getAllCountryCodeResponse>", x => request = x);

                object info = Activator.CreateInstance(infoType);
                // Load takes the client and null and is expected to return true after reading the
                // two countries.
                object loaded = infoType.GetMethod("Load").Invoke(info, new object[] { client, null });

                Assert.Equal(true, loaded);
                Assert.Contains(">admin</login></getAllCountryCodeRequest>", request);
                Assert.Equal("Germany", infoType.GetMethod("GetCountryCode").Invoke(info, new object[] { "81" }));
                // Only countries 81 and 14 were served, so ID 0 is not found.
                Assert.Equal(false, infoType.GetMethod("CountryExists").Invoke(info, new object[] { "0" }));
                // The products client returns no tax list, so not even 19 percent is known.
                Assert.Equal(false, infoType.GetMethod("VatPercentExists").Invoke(info, new object[] { 19.0 }));
            }
        }

        [Fact]
        public void AnUploadWithoutAConnectionToTheShopReportsItsItemsUnsuccessful()
        {
            // With no users service on the client, the one item is expected back as unsuccessful.
            Assert.Single(UploadItem(null));
        }

        [Fact]
        public void AnUploadToAShopThatDoesNotAnswerReportsItsItemsUnsuccessful()
        {
            // FreeUrl's port is released and nothing listens on it, so the users call cannot
            // connect and the item is reported unsuccessful.
            Assert.Single(UploadItem(FreeUrl()));
        }

        /// <summary>
        /// Uploads one item through VirtuemartUploadModifiedItemsCommand with a client whose users service is
        /// at x_UsersUrl (none where null); gives the items reported unsuccessful.
        /// </summary>
        static IList UploadItem(string x_UsersUrl)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type clientType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartClient", true);
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            // The client's own address is port 1 on loopback; only the users service is pointed at
            // x_UsersUrl, and only when one is given.
            object client = Activator.CreateInstance(clientType, "http://127.0.0.1:1/", "admin", "secret");
            if (x_UsersUrl != null)
            {
                clientType.GetProperty("UsersApi").SetValue(client, Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.VM_UsersClient", true), new BasicHttpBinding(), new EndpointAddress(x_UsersUrl)));
                clientType.GetProperty("UsersLi").SetValue(client, Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.loginInfo", true)));
            }
            object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartUploadModifiedItemsCommand", true));
            // The client goes straight into the command's private _TransactionClient field.
            command.GetType().GetField("_TransactionClient", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, client);
            object item = Activator.CreateInstance(dataType);
            dataType.GetProperty("Mapping").SetValue(item, new ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity());
            // The failed list is made from data's runtime type, so both are
            // List<UploadItemCommandData>.
            IList data = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(dataType)), failed = (IList)Activator.CreateInstance(data.GetType());
            data.Add(item);

            // Passes the one-item list, the failed list the command fills, a status helper with a
            // default publisher and a cancel object.
            command.GetType().GetMethod("UploadItem", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(command, new object[] { data, failed, new StatusPublisherHelper(new StatusPublisher()), new CancelableObject() });
            return failed;
        }

        /// <summary>A free local HTTP address for the SOAP listener.</summary>
        internal static string FreeUrl()
        {
            // Port 0 lets the operating system pick a free loopback port; its number is read and
            // the probe stopped so the HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>Answers the listener's next request with the SOAP body given and hands on the request.</summary>
        internal static void ServeSoapOnce(HttpListener x_Listener, string x_Body, Action<string> x_Request)
        {
            // A background thread, so a request that never comes does not keep the test process
            // alive.
            new Thread(() =>
            {
                // When the using block disposes the listener before any request arrives,
                // GetContext ends with HttpListenerException or ObjectDisposedException; both are
                // swallowed so the thread simply ends.
                try
                {
                    HttpListenerContext ctx = x_Listener.GetContext();
                    // The request body is handed on before the reply is written, so request is
                    // already set when the client's call returns.
                    x_Request(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    byte[] body = Encoding.UTF8.GetBytes(
                        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + x_Body + "</soap:Body></soap:Envelope>");
                    // SOAP 1.1 over BasicHttpBinding expects text/xml; the body bytes are UTF-8 to
                    // match the charset given.
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }
    }
}
