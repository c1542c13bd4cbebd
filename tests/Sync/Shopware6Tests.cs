/*
 * Runs Task_SyncStock twice for a Shopware 6 setting, each time after saving a stock item and its
 * connector mapping to the test database. The first run goes through SyncTasksTests.RunTask with a
 * stub that answers the o-auth request with a bearer token and everything else with {}. It checks
 * the token request, the sync request, and that the mapping's Quantity became the item's stock of
 * 9. The second run uses a raw TcpListener that answers the token request but resets the sync
 * connection, and checks that Quantity stays at 4. The tests use different ConnectorID and RefCode
 * values, so their rows are kept apart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// The selling-platform connector synchronizer: EbayTasks.Task_SyncStock runs a Shopware 6 setting through
	/// SynchronizerFactory's SellingPlatformConnectorSynchronizer over ElviZa.Connectors's Shopware6Connector; the shop's API (its
	/// client-credentials token and sync API) answers on 127.0.0.1.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class Shopware6Tests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Kept so each test can open adapters on the fixture's connection string.
		/// </summary>
		private readonly FirebirdDatabase _db;

		public Shopware6Tests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheStockTaskSendsTheChangedStockToTheShopsProductWithTheTokenOfItsApiUser()
		{
			ShopConnectorStockItemMappingsEntity map;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// StockLastModified an hour ago is later than the mapping's LastStockUpdated a day
				// ago, and Stock 9 differs from the mapped Quantity 4.
				var item = new StockItemEntity { EnvID = 1, RefCode = "SW6-801", Title = "Lampe", Stock = 9, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				map = new ShopConnectorStockItemMappingsEntity { ConnectorID = 1891, StockItemDBID = item.ID, ExternalItemID = "0f3c5e0a9d2b4c71a1e8b6f4d3c2a190", Quantity = 4, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
			}
			var setting = new SynchronizerSetting { IsActive = true, Format = SynchronizerSettingFormatKeys.Shopware6, ConnectorID = 1891, ApiUsername = "SWIA-KEY", ApiPassword = "geheim", UploadType = UploadType.AbsoluteStock };

			// Each recorded request is compared below as method and path, a newline, the
			// Authorization value, a newline, then the body. The stub picks its reply from the
			// start of that text.
			List<string> requests = ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_SyncStock", setting,
				r => r.StartsWith("POST /o-auth") ? "{\"token_type\":\"Bearer\",\"access_token\":\"tok-1\",\"expires_in\":600}" : "{}", "Authorization", "");

			Assert.Equal(2, requests.Count);
			// The token request uses Basic authentication over the key and secret joined by a
			// colon.
			Assert.StartsWith("POST /o-auth\nBasic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("SWIA-KEY:geheim")) + "\n", requests[0]);
			Assert.Contains("grant_type=client_credentials", requests[0]);
			// The sync request carries the access_token from the first reply as a Bearer token.
			Assert.StartsWith("POST /api/_action/sync\nBearer tok-1\n", requests[1]);
			Assert.Contains("\"id\":\"0f3c5e0a9d2b4c71a1e8b6f4d3c2a190\"", requests[1]);
			Assert.Contains("\"stock\":9", requests[1]);
			// FetchEntity reloads the mapping from the database, so Quantity shows what the task
			// stored.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(map);
			Assert.Equal(9, map.Quantity);
		}

		[Fact]
		public void AStockUploadWhoseConnectionBreaksStaysPendingForTheNextRun()
		{
			ShopConnectorStockItemMappingsEntity map;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new StockItemEntity { EnvID = 1, RefCode = "SW6-802", Title = "Lampe", Stock = 9, StockLastModified = DateTime.Now.AddHours(-1) };
				adapter.SaveEntity(item, true);
				map = new ShopConnectorStockItemMappingsEntity { ConnectorID = 1892, StockItemDBID = item.ID, ExternalItemID = "1a4d6f0b8e3c4d82b2f9c7e5d4b3a201", Quantity = 4, LastStockUpdated = DateTime.Now.AddDays(-1), Inactive = false };
				adapter.SaveEntity(map, true);
			}
			var setting = new SynchronizerSetting { IsActive = true, Format = SynchronizerSettingFormatKeys.Shopware6, ConnectorID = 1892, ApiUsername = "SWIA-KEY", ApiPassword = "geheim", UploadType = UploadType.AbsoluteStock };

			// The shop gives the token, then drops the connection of the sync request unanswered.
			var shop = new TcpListener(IPAddress.Loopback, 0);
			shop.Start();
			// Handles exactly two connections in order: the token request, answered, then the sync
			// request, left unanswered.
			var server = new Thread(() =>
			{
				try
				{
					foreach (bool token in new[] { true, false })
						using (TcpClient client = shop.AcceptTcpClient())
						{
							var reader = new StreamReader(client.GetStream());
							int length = 0;
							// Reads header lines up to the blank line, taking Content-Length (its
							// prefix is 15 characters), then reads the body so the client has
							// finished sending.
							for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
								if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
									length = int.Parse(line.Substring(15).Trim());
							reader.Read(new char[length], 0, length);
							string body = "{\"token_type\":\"Bearer\",\"access_token\":\"tok-1\",\"expires_in\":600}";
							byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
							// The token connection gets a full reply with Connection: close. For
							// the sync connection, a zero-second linger makes the close at the end
							// of the using block send a reset, so the client sees a broken
							// connection and no response.
							if (token)
								client.GetStream().Write(reply, 0, reply.Length);
							else
								client.LingerState = new LingerOption(true, 0);
						}
				}
				catch (SocketException) { }
				catch (IOException) { }
			}) { IsBackground = true };
			server.Start();
			try
			{
				// The run action points Url at this listener's port before calling the task
				// directly.
				ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_SyncStock", setting, r => "{}", x_Run: () =>
				{
					setting.Url = "http://127.0.0.1:" + ((IPEndPoint)shop.LocalEndpoint).Port + "/";
					Assembly program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe"));
					object tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
					// Task_SyncStock is a non-public instance method taking the task name, null,
					// options and a cancel object.
					tasks.GetType().GetMethod("Task_SyncStock", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tasks, new object[] { "Task_SyncStock", null, new ScheduledTaskOptionsBase(), new ScheduledTaskCancelObject() });
				});
				// True only when the thread has handled both connections within 10 seconds, so the
				// sync request did arrive.
				Assert.True(server.Join(10000));
			}
			finally
			{
				// Stopping the listener frees the port and ends a still-pending AcceptTcpClient
				// through the caught SocketException.
				shop.Stop();
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(map);
			// The connection broke before an answer, so the mapping keeps its old Quantity of 4.
			Assert.Equal(4, map.Quantity);
		}
	}
}
