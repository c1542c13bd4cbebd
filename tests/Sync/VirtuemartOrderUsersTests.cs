using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// VirtueMart synchronizer (ElviZa, loaded by path): the synchronizer's order users read through
    /// VirtuemartClient's users service (SOAP, a listener on 127.0.0.1), each address given its country
    /// and state from the order mapping info. The client's constructor sets up no service (as in this
    /// source), so the test gives it the users client; the mapping info's lists are given as loaded.
    /// </summary>
    public class VirtuemartOrderUsersTests
    {
        [Fact]
        public void OrderUsersTakeMappedCountryAndStateAndAnAddressWithoutCountryIsReported()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type clientType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartClient", true);
            Type syncType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartSynchronizer", true);
            Type infoType = program.GetType("ElviZa.Helpers.Synchronizers.Virtuemart.VirtuemartHelper+VirtuemartOrderMappingInfo", true);

            string url = VirtuemartTests.FreeUrl();
            string request = null;

            object client = Activator.CreateInstance(clientType, url, "admin", "secret");
            object usersApi = Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.VM_UsersClient", true), new BasicHttpBinding(), new EndpointAddress(url));
            clientType.GetProperty("UsersApi").SetValue(client, usersApi);
            clientType.GetProperty("UsersLi").SetValue(client, Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Users.loginInfo", true)));

            object info = Activator.CreateInstance(infoType);
            infoType.BaseType.GetField("_ShopCountriesByID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(info, new Dictionary<string, string> { { "81", "Germany" } });
            infoType.GetField("_ShopStatesByID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(info, new Dictionary<string, string> { { "5", "Bavaria" } });

            object order = Activator.CreateInstance(program.GetType("ElviZa.Virtuemart_Orders.Order", true));
            order.GetType().GetProperty("id").SetValue(order, "7");

            List<string> errors = new List<string>();
            StatusPublisherHelper sph = new StatusPublisherHelper(new StatusPublisher((msg, progress, result, logId) => { if (result == StatusPublisherResult.Error) errors.Add(msg); }));

            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                VirtuemartTests.ServeSoapOnce(listener,
                    "<ns:GetUserInfoFromOrderIDResponse xmlns:ns=\"http://www.virtuemart.net/VM_Users/\">" +
                    "<User><virtuemart_state_id>99</virtuemart_state_id><virtuemart_country_id>81</virtuemart_country_id></User>" +
                    "<User><virtuemart_state_id>5</virtuemart_state_id><virtuemart_country_id>0</virtuemart_country_id></User>" +
                    "</ns:GetUserInfoFromOrderIDResponse>", x => request = x);

                object sync = Activator.CreateInstance(syncType);
                IList users = (IList)syncType.GetMethod("GetOrderUsers", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(sync, new object[] { client, order, info, sph });

                Assert.Contains(">7</order_id></GetUserInfoFromOrderIDRequest>", request);
                Assert.Equal(2, users.Count);
                Type wrapper = users[0].GetType();
                // A known country gives its name; a state the shop does not list stays its raw ID.
                Assert.Equal("Germany", wrapper.GetProperty("Country").GetValue(users[0]));
                Assert.Equal("99", wrapper.GetProperty("State").GetValue(users[0]));
                // No country ("0"): the default, configured nowhere, finds none, so the country stays
                // empty and an error is reported; the order's state is still named.
                Assert.Null(wrapper.GetProperty("Country").GetValue(users[1]));
                Assert.Equal("Bavaria", wrapper.GetProperty("State").GetValue(users[1]));
                Assert.Equal(new[] { "Order 7 has no country id, and its not configured as  default!" }, errors);
            }
        }
    }
}
