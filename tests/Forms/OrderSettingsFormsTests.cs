/*
 * Runs the country tax data editor from the program assembly through reflection. A WinForms timer
 * ticking inside the modal ShowFormDialog finds the dialog, records the grid rows and the country
 * combo's value, edits the rates and two text fields, and presses OK. The assertions then check
 * what was shown and what OK wrote back into the CountryTaxData passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The order settings: FCountryTaxDataEditor.ShowFormDialog (from the program assembly) on a country's tax
	/// data lists the tax classes that have a default rate there with the country's own rate, and OK writes the
	/// edited rates, seller VAT id and warehouse mapping into the CountryTaxData it was given.
	/// </summary>
	public class OrderSettingsFormsTests
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		[Fact]
		public void CountryTaxDataEditorListsTheClassesWithADefaultRateAndOkWritesTheEdits()
		{
			// The .dll is tried first and the .exe of the same name otherwise.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type editor = program.GetType("ElviZa.Forms.NonMDI.Edit.FCountryTaxDataEditor");

			// Only classes 1 and 2 get a default rate below, so class 3 is expected to be left out
			// of the grid.
			var classes = new List<TaxClassEntity>
			{
				new TaxClassEntity { ID = 1, Description = "Normal" },
				new TaxClassEntity { ID = 2, Description = "Reduced" },
				new TaxClassEntity { ID = 3, Description = "None" },
			};
			var data = new CountryTaxData { Country = CountryCodeType.AT, SellerVatID = "ATU1" };
			// Class 1 has only a default rate, and class 2 has a default and a country rate of 13,
			// so VatPercent should read null for class 1 and 13 for class 2.
			data.TaxClassDefaultVAT[1] = 20;
			data.TaxClassDefaultVAT[2] = 10;
			data.TaxClassVAT[2] = 13;

			string[] shown = null;
			double?[] rates = null;
			object country = null;
			bool result;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == editor);
					if (dialog == null)
						return;
					timer.Stop();
					var grid = (UltraGrid)editor.GetField("ugTaxClassValue", Private).GetValue(dialog);
					// Sorted, so the check does not depend on the grid's row order.
					shown = grid.Rows.Select(r => (string)r.Cells["Description"].Value).OrderBy(d => d).ToArray();
					// Ordered by ID, so index 0 is class 1 and index 1 is class 2.
					rates = grid.Rows.OrderBy(r => (int)r.Cells["ID"].Value).Select(r => (double?)r.Cells["VatPercent"].Value).ToArray();
					country = ((global::Infragistics.Win.UltraWinEditors.UltraComboEditor)editor.GetField("cboCountry", Private).GetValue(dialog)).Value;
					// the normal class gets its own rate, the reduced one goes back to the default
					grid.Rows.First(r => (int)r.Cells["ID"].Value == 1).Cells["VatPercent"].Value = 21.0;
					grid.Rows.First(r => (int)r.Cells["ID"].Value == 2).Cells["VatPercent"].Value = null;
					((Control)editor.GetField("txtSellerVatID", Private).GetValue(dialog)).Text = " ATU  99 ";
					((Control)editor.GetField("txtShippingOriginWarehouseCodeAdditionalMapping", Private).GetValue(dialog)).Text = "AT_DHL = W1";
					// Lets the grid handle the cell edits before OK reads them.
					Application.DoEvents();
					((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Private).GetValue(dialog)).PerformClick();
				};
				timer.Start();
				// Invoked with a null owner, the classes and the data, with false and null for the
				// two last arguments.
				result = (bool)editor.GetMethod("ShowFormDialog").Invoke(null, new object[] { null, classes, data, false, null });
			}

			Assert.Equal(new[] { "Normal", "Reduced" }, shown);
			Assert.Equal(new double?[] { null, 13 }, rates);
			Assert.Equal(CountryCodeType.AT, country);
			Assert.True(result);
			// Spaces are trimmed at the ends and collapsed inside: " ATU  99 " becomes "ATU 99".
			Assert.Equal("ATU 99", data.SellerVatID);
			// The spaces around '=' are removed.
			Assert.Equal("AT_DHL=W1", data.ShippingOriginWarehouseCodeAdditionalMapping);
			// Only class 1's 21 remains; class 2's 13 is gone because its cell was cleared.
			Assert.Equal(new Dictionary<int, double> { { 1, 21 } }, data.TaxClassVAT);
		}
	}
}
