/*
 * Checks the API services and host against a Firebird test database: each test saves its own
 * customers, orders, shipping notes or parcels with a DataAccessAdapter, then calls
 * EvretroApiServices directly and asserts which IDs the results include or leave out. The last
 * test starts the REST host on a free loopback port on a separate thread, calls it with Basic
 * credentials of varying validity through Get and reads its help page. Get returns a failing
 * response's status code and body as one string, so refused calls can be asserted like answered
 * ones.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ElviZa.BLL.Api;
using ElviZa.BLL.Api.V1.Services;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>The HTTP/WCF API's services read this DAL's customers (Ebayuser) and orders (ApOrders).</summary>
	[Collection(BllTestDatabase.Collection)]
	public class ApiTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Points the configured connection string at this fixture's database, which the services
		/// below, built with null, read without being handed it.
		/// </summary>
		public ApiTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void GetOrderFindsTheOrderByItsNumberOrInvoiceNumberAndGetCustomersLeavesArchivedCustomersOut()
		{
			int buyerID, archivedID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "api-buyer", Email = "api-buyer@localhost", DbUserID = 1 };
				var archived = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "api-archived", Email = "api-archived@localhost", DbUserID = 1, Archived = true };
				adapter.SaveEntity(buyer, true);
				adapter.SaveEntity(archived, true);
				// Saving with refetch true fills in the generated IDs the assertions compare
				// against.
				buyerID = buyer.ID; archivedID = archived.ID;
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "7001", BuyerDbID = buyerID, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" }, true);
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "7002", InvoiceNr = "R7002", BuyerDbID = buyerID, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR", TotalCost = 12.5m }, true);
			}
			var services = new EvretroApiServices(null);

			// 7002 is found by its order number; its buyer and TotalCost come back as BuyerID and
			// TotalCosts.
			var order = services.GetOrder("7002");
			Assert.Equal("7002", order.OrderNr);
			Assert.Equal(buyerID, order.BuyerID);
			Assert.Equal(12.5m, order.TotalCosts);
			// R7002 matches no order number but the invoice number of order 7002, so that order is
			// returned.
			Assert.Equal("7002", services.GetOrder("R7002").OrderNr);

			// Contains and DoesNotContain let other customers in the database be present; AllPages
			// is only required to be at least 1.
			var customers = services.GetCustomers(false, false, 1, 0);
			Assert.Contains(customers.Customers, c => c.ID == buyerID);
			Assert.DoesNotContain(customers.Customers, c => c.ID == archivedID);
			Assert.True(customers.AllPages >= 1);
		}

		[Fact]
		public void GetOrdersListsAnOrderWithNoArchivedFlagAndLeavesArchivedOrdersOut()
		{
			int openID, archivedID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The open order leaves Archived unset, the case the test name calls no archived
				// flag.
				var open = new ApOrdersEntity { OrderNr = "7301", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				var archived = new ApOrdersEntity { OrderNr = "7302", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR", Archived = true };
				adapter.SaveEntity(open, true);
				adapter.SaveEntity(archived, true);
				openID = open.ApAppId; archivedID = archived.ApAppId;
			}

			// DateTime.MinValue is given for both dates; the archived order is left out while the
			// unflagged one is listed.
			var orders = new EvretroApiServices(null).GetOrders(System.DateTime.MinValue, System.DateTime.MinValue, false, false, 1, 0);
			Assert.Contains(orders.Orders, o => o.ID == openID);
			Assert.DoesNotContain(orders.Orders, o => o.ID == archivedID);
		}

		[Fact]
		public void UpdateOrderStoresTheNewStatusAndAnUnknownOrderIsAnOrderNotFoundFault()
		{
			int orderID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "7401", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				orderID = order.ApAppId;
			}
			var services = new EvretroApiServices(null);

			// The Completed status set through UpdateOrder is checked by fetching the stored row
			// again by its ID.
			services.UpdateOrder("7401", new ElviZa.BLL.Api.V1.Model.OrderUpdateData { OrderStatus = new ElviZa.BLL.Api.V1.Model.OrderStatusUpdate { StatusCode = ElviZa.DAL.TypeClasses.OrderStatusTypeCode.Completed, Comment = "api" } });
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new ApOrdersEntity(orderID);
				adapter.FetchEntity(stored);
				Assert.Equal(ElviZa.DAL.TypeClasses.OrderStatusTypeCode.Completed, stored.OrderStatus);
			}
			// An unknown order number throws the API's OrderNotFoundException with that number as
			// Detail.
			var fault = Assert.Throws<EvretroApiExceptions.OrderNotFoundException>(() => services.UpdateOrder("99999", new ElviZa.BLL.Api.V1.Model.OrderUpdateData()));
			Assert.Equal("99999", fault.Detail);
		}

		[Fact]
		public void GetOrdersByCustomerListsTheCustomersOrdersButNotHisShippingNotes()
		{
			int buyerID, orderID, noteID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "api-notes", Email = "api-notes@localhost", DbUserID = 1 };
				adapter.SaveEntity(buyer, true);
				buyerID = buyer.ID;
				var order = new ApOrdersEntity { OrderNr = "7501", BuyerDbID = buyerID, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				orderID = order.ApAppId;
				// A shipping note is a DocumentEntity with the same buyer and an ApAppId of its
				// own; it must not appear among the customer's orders.
				var note = new DocumentEntity { OrderNr = "L7501", DocumentType = (short)ElviZa.Config.DocumentType.ShippingNote, BuyerDbID = buyerID, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(note, true);
				noteID = note.ApAppId;
			}

			// The customer is passed by its database ID as a string.
			var orders = new EvretroApiServices(null).GetOrdersByCustomer(buyerID.ToString(), false, false, 1, 0);
			Assert.Contains(orders.Orders, o => o.ID == orderID);
			Assert.DoesNotContain(orders.Orders, o => o.ID == noteID);
		}

		[Fact]
		public void GetParcelsListsTheParcelsInTheGivenStateAndGetParcelFindsOneByItsExternalCode()
		{
			int shippedID, preparedID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var note = new DocumentEntity { OrderNr = "L7601", DocumentType = (short)ElviZa.Config.DocumentType.ShippingNote, BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(note, true);
				// Both parcels hang on the same shipping note, and only the shipped one has an
				// external code.
				var shipped = new ParcelEntity { ShippingNoteDBID = note.ApAppId, State = (short)ElviZa.Config.ParcelState.Shipped, ExternalRefCode = "PX7601" };
				var prepared = new ParcelEntity { ShippingNoteDBID = note.ApAppId, State = (short)ElviZa.Config.ParcelState.Prepared };
				adapter.SaveEntity(shipped, true);
				adapter.SaveEntity(prepared, true);
				shippedID = shipped.ID; preparedID = prepared.ID;
			}
			var services = new EvretroApiServices(null);

			// The state is passed by name; null lists parcels of any state, so the prepared one
			// shows up there.
			var parcels = services.GetParcels("Shipped", 1, 0);
			Assert.Contains(parcels.Parcels, p => p.ID == shippedID);
			Assert.DoesNotContain(parcels.Parcels, p => p.ID == preparedID);
			Assert.Contains(services.GetParcels(null, 1, 0).Parcels, p => p.ID == preparedID);
			// GetParcel looks the parcel up by its ExternalRefCode.
			Assert.Equal(shippedID, services.GetParcel("PX7601").ID);
		}

		[Fact]
		public void TheHostAnswersAnOrderOverRestToAUserWithTheRightAndShowsItsHelpPageOnLocalhost()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			var user = new AppUsersEntity { Username = "api-user", Password = AppUsersManager.EncryptPasswort("secret") };
			// The user holds only read access to order handling, so /orders/7101 is answered while
			// /customers/1 is refused.
			var rights = new AppUsersManager.AppUsersPermissionRightList();
			rights.Add(AppUsersPermissions.SaleHandlingOrders, AppUsersAccessRight.Read);
			esm.AppUsersMgr.SetAdditionalData(user, new AppUsersManager.AppUsersAdditionalData { Permissions = rights });
			esm.AppUsersMgr.SaveUser(user, true);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "7101", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" }, true);
			// Mono puts System.Web's configuration system in place on the host's first call, which drops the connection string
			// the fixture added: put it in place first and add the string again.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(System.Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
			BllTestDatabase.Use(_db);
			// Listening on port 0 has the system pick a free loopback port, which is released
			// again so the host can bind it.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			// Opened off the test runner's synchronization context, so WCF does not post its calls onto the runner's threads.
			string answer = null, noCredentials = null, wrongPassword = null, noRight = null, malformed = null, help = null;
			// The results are written on this thread and read only after Join, which makes them
			// visible here.
			var thread = new System.Threading.Thread(() =>
			{
				EvretroApiHost.CreateInstance(port, false, esm);
				EvretroApiHost.Instance.Serve();
				// Stop runs in finally so that a failed call still releases the host's port.
				try
				{
					answer = Get(port, "/api/rest/v1/orders/7101", "api-user:secret");
					noCredentials = Get(port, "/api/rest/v1/orders/7101", null);
					wrongPassword = Get(port, "/api/rest/v1/orders/7101", "api-user:wrong");
					noRight = Get(port, "/api/rest/v1/customers/1", "api-user:secret");
					// With x_Encode false the header carries !!! as it stands, which is not
					// Base64.
					malformed = Get(port, "/api/rest/v1/orders/7101", "!!!", false);
					help = Get(port, "/api/help/v1/", null);
				}
				finally { EvretroApiHost.Instance.Stop(); }
			});
			thread.Start();
			thread.Join();
			Assert.Contains("<OrderNr>7101</OrderNr>", answer);
			// A refused call answers 500 under Mono, with the validator's fault.
			Assert.Contains("AuthorizationError", noCredentials);
			Assert.Contains("AuthorizationError", wrongPassword);
			Assert.Contains("AuthorizationError", noRight);
			Assert.Contains("AuthorizationError", malformed);
			// The help page lists the service's operations (one host per run: a second host in the process loses the test's connection string under Mono).
			Assert.Contains(".GetOrder</td>", help);
			// Its addresses are the operations' own, at the REST base.
			Assert.Contains("<a href=\"http://localhost:" + port + "/api/rest/v1/orders/{ID}\">", help);
		}

		/// <summary>
		/// Sends user:password as Basic credentials, Base64 of its UTF-8 bytes unless x_Encode is
		/// false, and no Authorization header at all when x_Credentials is null.
		/// </summary>
		private static string Get(int x_Port, string x_Path, string x_Credentials, bool x_Encode = true)
		{
			var client = new WebClient();
			if (x_Credentials != null)
				client.Headers[HttpRequestHeader.Authorization] = "Basic " + (x_Encode ? System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(x_Credentials)) : x_Credentials);
			try { return client.DownloadString("http://localhost:" + x_Port + x_Path); }
			catch (WebException exc) { return (int)((HttpWebResponse)exc.Response).StatusCode + new System.IO.StreamReader(exc.Response.GetResponseStream()).ReadToEnd(); }
		}
	}
}
