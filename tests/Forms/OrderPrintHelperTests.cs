/*
 * Stores an order and points the invoice template entry of the static PrintJobService.Templates at
 * a temporary template that writes only the order number. It then calls
 * OrderPrintHelper.PrintOrders for a file-only print, with a session on the test database set
 * around the call. The print runs as a queued job, so the test polls for the output file named
 * after the template type and the order id. A second test checks that an empty order list returns
 * the caller's log id unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// OrderPrintHelper (program assembly, loaded by path) queues an order print job on the print layer
	/// (ListLabelPrintJob over PrintJobService): the order read from Firebird is written through its template type's
	/// template into the output folder.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderPrintHelperTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderPrintHelperTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Loads the program by path, trying .dll first and .exe otherwise. It then picks the
		/// PrintOrders overload by its six parameter types. Both types are looked up with
		/// throwOnError true, so a missing type fails at once.
		/// </summary>
		private static MethodInfo PrintOrders(out Assembly x_Program)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			x_Program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type jobGroup = x_Program.GetType("ElviZa.Helpers.PrintJobs.JobGroup", true);
			return x_Program.GetType("ElviZa.Helpers.OrderPrintHelper", true).GetMethod("PrintOrders",
				new[] { typeof(TemplateType), typeof(TemplateOutput), typeof(string), jobGroup, typeof(ArrayList), typeof(int) });
		}

		[Fact]
		public void AFileOnlyPrintWritesTheOrderThroughItsTemplateIntoTheOutputFolder()
		{
			int orderID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "OPH-17", TotalCost = 5.5m, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(order, true);
				orderID = order.ApAppId;
			}
			string folder = Path.Combine(Path.GetTempPath(), "OrderPrintHelperTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string template = Path.Combine(folder, "invoice.vm");
			// The template's only content is the order number, so the output file must contain
			// exactly "OPH-17".
			File.WriteAllText(template, "$currentorder.GetString(\"ORDER_NUMBER\")");
			string output = Path.Combine(folder, "out");
			Directory.CreateDirectory(output);

			MethodInfo print = PrintOrders(out Assembly program);
			var templates = (Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			// Replaces the invoice entry in the static template dictionary, so the print uses the
			// temporary template.
			templates[TemplateType.Invoice] = new TemplateInfoEntry(TemplateType.Invoice, "", global::eBay.SDK.Model.SiteIdEnum.Germany) { PrintTemplate = template };

			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			int logId;
			try
			{
				// Prints with no job group and a starting log id of 0. The order ids go in an
				// ArrayList.
				logId = (int)print.Invoke(null, new object[] { TemplateType.Invoice, TemplateOutput.FileOnly, output, null, new ArrayList { orderID }, 0 });
			}
			finally
			{
				session.SetValue(null, before);
			}

			Assert.True(logId > 0);
			// The output file name is the template type, an underscore and the order id, such as
			// "Invoice_12.txt" for order 12.
			string file = Path.Combine(output, "Invoice_" + orderID + ".txt");
			// Waits up to 200 × 100 ms = 20 s for the queued job to create the file, then 200 ms
			// more before reading it.
			for (int i = 0; i < 200 && !File.Exists(file); i++)
				Thread.Sleep(100);
			Thread.Sleep(200);
			Assert.Equal("OPH-17", File.ReadAllText(file));
		}

		[Fact]
		public void AnEmptyOrderListPrintsNothingAndReturnsTheCallersLogId()
		{
			MethodInfo print = PrintOrders(out _);
			// With no order ids, no session and no output folder, the call returns the passed log
			// id 42.
			Assert.Equal(42, (int)print.Invoke(null, new object[] { TemplateType.Invoice, TemplateOutput.FileOnly, null, null, new ArrayList(), 42 }));
		}
	}
}
