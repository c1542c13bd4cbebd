/*
 * One test seeds a stock item and one eBay detail for it, then puts the program's eBay details
 * pane in a shown form and calls Init with the item. It checks the pane's private text boxes,
 * changes the start price, calls Save and reads the pane's private detail entity to see which
 * prices changed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The stock item's eBay details pane (StockItemEbayDetailsPane, shown in a window and Init with the stock item as its host would) shows the
	/// title and start price of the item's detail, and Save takes the price boxes' values into that detail.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbayPaneTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EbayPaneTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// Unlike the loader in DocumentListTests, this prefers ElviZa.dll and falls back to
			// the .exe.
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		private static T Field<T>(object x_Owner, string x_Name)
		{
			// Only fields declared on the owner's own runtime type are found, because GetField
			// skips private fields of base classes.
			return (T)x_Owner.GetType().GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Owner);
		}

		[Fact]
		public void ThePaneShowsTheDetailsTitleAndPriceAndSaveTakesThePrices()
		{
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-EBAYPANE", Title = "Lampe" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The item is saved first with refetch set to true so that item.ID is set before
				// the detail refers to it.
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = item.ID, SiteID = 77, Title = "Messinglampe", StartPrice = 12.5m, ShopPrice = 19.9m }, true);
			}

			Type paneType = Program().GetType("ElviZa.Controls.Panes.StockItemEbayDetailsPane");
			using (var host = new Form())
			{
				var pane = (Control)Activator.CreateInstance(paneType);
				host.Controls.Add(pane);
				host.Show();
				paneType.GetMethod("Init").Invoke(pane, new object[] { item });

				Assert.Equal("Messinglampe", Field<TextBox>(pane, "txtEbayTitle").Text);
				// The start price is expected with two decimals in the current culture, so 12.5
				// shows as 12.50.
				Assert.Equal(12.5m.ToString("0.00"), Field<TextBox>(pane, "txtStartprice").Text);
				Assert.True(Field<TextBox>(pane, "txtStartprice").Enabled);

				// The new price is written in the current culture's format.
				Field<TextBox>(pane, "txtStartprice").Text = 7.25m.ToString();
				paneType.GetMethod("Save").Invoke(pane, null);
				var detail = Field<StockItemDetailEntity>(pane, "_StockItemDetails");
				Assert.Equal(7.25m, detail.StartPrice);
				// The shop price must stay at its stored 19.9, so Save changes only the price that
				// was edited.
				Assert.Equal(19.9m, detail.ShopPrice);
				// Pending window messages are processed before the host form is disposed.
				Application.DoEvents();
			}
		}
	}
}
