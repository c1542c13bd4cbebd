/*
 * Saves paid, shipped orders in the test database, one for each (seller, environment, ref code)
 * tuple. It wraps their IDs in UploadOrderStateData and calls the non-public
 * UploadPaidAndShippedState of a MagentoRestUploadOrderStateCommand. The command's Synchronizer is
 * initialised with a setting for the first tuple's seller. The one test shows that a batch holding
 * two sellers' orders throws, and that the message names the first order's ref code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// Magento REST synchronizer: MagentoRestUploadOrderStateCommand (ElviZa, loaded by path) on the
	/// order documents of the test Firebird database. Its client, which is hollow, sends nothing.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class Magento2Tests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;

		public Magento2Tests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		static Assembly Program()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		/// <summary>Uploads the states of the shipped orders x_Orders ({seller, shop order number}); gives the orders reported failed.</summary>
		IList Upload(params (int Seller, int Env, string RefCode)[] x_Orders)
		{
			Assembly program = Program();
			Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData", true);
			IList data = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(dataType));
			IList failed = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(dataType));
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var o in x_Orders)
				{
					var order = new DocumentEntity { AppPaid = true, AppShipped = true, BuyerDbID = 1, DbUserID = o.Seller, EnvID = o.Env, ExternalRefCode = o.RefCode };
					adapter.SaveEntity(order, true);
					object d = Activator.CreateInstance(dataType);
					dataType.GetProperty("OrderID").SetValue(d, order.ApAppId);
					dataType.GetProperty("IsShipped").SetValue(d, true);
					// A fixed shipping date keeps the data the same on every run.
					dataType.GetProperty("ShippingDate").SetValue(d, new DateTime(2026, 3, 5));
					data.Add(d);
				}

			object sync = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.MagentoREST.MagentoRestSynchronizer", true));
			// The setting's DBUserID is taken from the first order only; the second order of a
			// batch may belong to another seller.
			sync.GetType().GetMethod("Init", new[] { typeof(SynchronizerSetting), typeof(ElviZa.BLL.Managers.EbaySessionManager) })
				.Invoke(sync, new object[] { new SynchronizerSetting { Url = "http://127.0.0.1:1/", Username = "admin", Password = "secret", DBUserID = x_Orders[0].Seller }, null });
			object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.MagentoREST.MagentoRestUploadOrderStateCommand", true));
			command.GetType().GetProperty("Synchronizer").SetValue(command, sync);
			try
			{
				command.GetType().GetMethod("UploadPaidAndShippedState", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(command, new object[] { data, failed, new StatusPublisherHelper(), new CancelableObject() });
			}
			catch (TargetInvocationException ex)
			{
				// Rethrows the command's own exception instead of the reflection wrapper, so the
				// test sees its message.
				throw ex.InnerException;
			}
			return failed;
		}

		[Fact]
		public void ABatchOfTwoSellersOrdersIsRefusedNamingTheFirstOrder()
		{
			// NewSeller returns the new environment's ID and gives the seller's ID through out, so
			// each order gets its own seller and environment.
			int env1 = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "magseller1", out int seller1);
			int env2 = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "magseller2", out int seller2);

			Exception ex = Assert.ThrowsAny<Exception>(() => Upload((seller1, env1, "100000041"), (seller2, env2, "100000042")));

			// The message names 100000041, the ref code of the first order passed in.
			Assert.Contains("100000041", ex.Message);
		}
	}
}
