/*
 * Builds FCustomPaymentSettingsEditor from the program assembly without showing it, edits two
 * payment type rows and presses OK. It then polls the test database until the saved app settings
 * rows appear. WaitFor retries a getter every 100 ms, for at most 20 seconds, until it returns
 * non-null. OpenForms treats an InvalidOperationException from Application.OpenForms as no open
 * forms. The assertions check which payment types were stored and the deserialized settings of
 * each.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// FCustomPaymentSettingsEditor (program assembly, Xvfb, test DB): lists one row per payment type, and OK saves the
	/// changed ones as app settings rows (Config's CustomPaymentTypeSettings) under its wait screen, which then closes.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PaySetTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PaySetTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void OkStoresTheChangedPaymentTypesAndTheDaysOnlyWhereTheFlagIsOn()
		{
			Assembly program = AuctionListTests.Program();
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Edit.FCustomPaymentSettingsEditor", true);
			var form = (Form)Activator.CreateInstance(formType);
			try
			{
				BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
				// As ShowFormDialog opens it, before its ShowDialog.
				formType.GetMethod("Init").Invoke(form, null);
				var grid = (UltraGrid)formType.GetField("ug", own).GetValue(form);
				List<UltraGridRow> rows = grid.Rows.Cast<UltraGridRow>().ToList();
				// One row for each PaymentType value.
				Assert.Equal(Enum.GetValues(typeof(ElviZa.DAL.TypeClasses.PaymentType)).Length, rows.Count);
				UltraGridRow paypal = rows.Single(r => (string)r.Cells["Caption"].Value == "Paypal");
				UltraGridRow cash = rows.Single(r => (string)r.Cells["Caption"].Value == "Cash");
				// Paypal's defaults: the flag on, and the days held as the string "0".
				Assert.Equal(true, paypal.Cells["IsReadyForShippingOnlyAfterPaid"].Value);
				Assert.Equal("0", paypal.Cells["SendFirstReminderAfterDays"].Value);

				// Paypal keeps its flag and gets 7 days. Cash gets its flag off and 3 days, which
				// is stored as 0 because the days are kept only where the flag is on.
				paypal.Cells["SendFirstReminderAfterDays"].Value = "7";
				cash.Cells["IsReadyForShippingOnlyAfterPaid"].Value = false;
				cash.Cells["SendFirstReminderAfterDays"].Value = "3";
				// The protected OnClick raises the button's Click directly on a form that was
				// never shown.
				typeof(Control).GetMethod("OnClick", own).Invoke(program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", own).GetValue(form), new object[] { EventArgs.Empty });
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
			finally
			{
				form.Dispose();
			}

			List<AppsettingsEntity> stored = WaitFor(() =>
			{
				var l_Rows = new EntityCollection<AppsettingsEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(l_Rows, new RelationPredicateBucket(AppsettingsFields.DataKey % "CustomPaymentType.%"));
				// null until both rows exist, which keeps WaitFor polling; sorted by key, so Cash
				// comes before Paypal.
				return l_Rows.Count == 2 ? l_Rows.OrderBy(r => r.DataKey).ToList() : null;
			});
			// null would mean 20 seconds passed without both rows appearing.
			Assert.NotNull(stored);
			// The save runs on its own thread under the wait screen it shows there, which it closes when done.
			Assert.NotNull(WaitFor(() => OpenForms().Any(f => f.GetType().Name == "FWaitScreen") ? null : "closed"));
			Assert.Equal(new[] { "CustomPaymentType.Cash", "CustomPaymentType.Paypal" }, stored.Select(r => r.DataKey));
			// The flag is stored inverted, so Cash's switched-off flag reads as
			// IsReadyForShippingWithoutPayment true.
			CustomPaymentTypeSettings cashSettings = SerializeHelper.FromString<CustomPaymentTypeSettings>(stored[0].DataValue);
			CustomPaymentTypeSettings paypalSettings = SerializeHelper.FromString<CustomPaymentTypeSettings>(stored[1].DataValue);
			Assert.True(cashSettings.IsReadyForShippingWithoutPayment);
			Assert.Equal(0, cashSettings.SendFirstReminderAfterDays);
			Assert.False(paypalSettings.IsReadyForShippingWithoutPayment);
			Assert.Equal(7, paypalSettings.SendFirstReminderAfterDays);
		}

		private static List<Form> OpenForms()
		{
			// An InvalidOperationException yields an empty list instead of failing the poll.
			try { return Application.OpenForms.Cast<Form>().ToList(); }
			catch (InvalidOperationException) { return new List<Form>(); }
		}

		private static T WaitFor<T>(Func<T> x_Get) where T : class
		{
			Stopwatch watch = Stopwatch.StartNew();
			T result;
			// Stops at the first non-null result, or after 20 seconds with null.
			while ((result = x_Get()) == null && watch.Elapsed < TimeSpan.FromSeconds(20))
				Thread.Sleep(100);
			return result;
		}
	}
}
