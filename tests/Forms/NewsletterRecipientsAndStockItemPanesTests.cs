/*
 * Drives the newsletter RecipientsPane and StockItemPane by reflection against seeded database
 * rows. ProgramType loads the program assembly and resolves a type by name. UserFilter builds a
 * one-condition equality filter on the customer user ID, used both for the group's stored filter
 * and for the replacement the pane saves. Both tests seed a second row whose key only extends the
 * first, so an equality match must pick exactly one row.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Newsletter: the recipients pane (program assembly, Xvfb) shows a saved group's recipient filter and the
	/// customers it matches, and saves the filter it shows back to the group; the stock item pane lists the items the
	/// project's article filter matches.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NewsletterRecipientsAndStockItemPanesTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public NewsletterRecipientsAndStockItemPanesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// GetType with throwOnError set to true throws when the name is not found, instead of
		/// returning null.
		/// </summary>
		private static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType(x_Name, true);
		}

		private static LLBLGenFilterList UserFilter(string x_UserId)
		{
			var filter = new LLBLGenFilterList();
			filter.Add(new LLBLGenFilter("EbayuserEntity", "UserID", LLBLGenFilterOperator.Equal, x_UserId));
			return filter;
		}

		[Fact]
		public void TheRecipientsPaneShowsTheGroupsFilterAndTheCustomersItMatches_AndSavesTheFilterItShowsToTheGroup()
		{
			string userId = "nl3-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// ToStringForSaving produces the string form that the group stores and the pane parses
			// back.
			var group = new NewsletterGroupEntity { Name = "Neukunden", DateCreated = DateTime.Now, DateLastModified = DateTime.Now, RecipientFilter = UserFilter(userId).ToStringForSaving() };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = userId, DbUserID = 1 }));
				// This customer's ID only extends the first one, so the equality filter must leave
				// it out of the grid.
				Assert.True(adapter.SaveEntity(new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = userId + "-x", DbUserID = 1 }));
				Assert.True(adapter.SaveEntity(group, true));
			}

			using (var pane = (UserControl)Activator.CreateInstance(ProgramType("ElviZa.Modules.NewsletterSystem.RecipientsPane")))
			{
				pane.GetType().GetMethod("Init").Invoke(pane, new object[] { group });
				var selector = pane.GetType().GetField("FilterSelector", Private).GetValue(pane);
				var filter = selector.GetType().GetProperty("Filter");
				// The selector's filter, rebuilt from the group's string, must hold exactly one
				// filter carrying the user ID.
				Assert.Equal(userId, Assert.IsType<LLBLGenFilter>(Assert.Single((LLBLGenFilterList)filter.GetValue(selector))).Value);
				var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)pane.GetType().GetField("ugAllReceiver", Private).GetValue(pane);
				Assert.Equal(userId, Assert.IsType<EbayuserEntity>(Assert.Single((System.Collections.IEnumerable)grid.DataSource)).UserID);
				// RowCount reports the number of customers the filter matches, here one.
				Assert.Equal(1, pane.GetType().GetProperty("RowCount").GetValue(pane));

				// The filter is replaced through the selector, so the test checks that
				// SaveReceiverFilter saves what the selector shows and not the group's original
				// string.
				filter.SetValue(selector, UserFilter("neu"));
				pane.GetType().GetMethod("SaveReceiverFilter", Private).Invoke(pane, null);
			}

			// The group is fetched afresh by ID, so the assertion reads the stored filter string
			// and not the in-memory entity.
			var stored = new NewsletterGroupEntity(group.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.FetchEntity(stored));
			// Parses the stored string back into a filter list, passing null as the second
			// argument.
			var saved = LLBLGenFilterList.CreateFilterListForEntityType(stored.RecipientFilter, null);
			Assert.Equal("neu", Assert.IsType<LLBLGenFilter>(Assert.Single(saved)).Value);
		}

		[Fact]
		public void TheStockItemPaneShowsTheItemsTheProjectsArticleFilterMatches()
		{
			string refCode = "NL-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = refCode, Title = "Gartenlampe", Stock = 2, SalesPrice = 19.5m }));
				// This item's RefCode only extends the first one and it has no SalesPrice, so the
				// grid must hold exactly one row.
				Assert.True(adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = refCode + "-X", Title = "Tischlampe", Stock = 2 }));
			}
			var filter = new LLBLGenFilterList();
			filter.Add(new LLBLGenFilter("StockItemEntity", "RefCode", LLBLGenFilterOperator.Equal, refCode));
			var project = new NewsletterProjectEntity { Title = "Sommer", ArticleFilter = filter.ToStringForSaving() };
			// The project is never saved; IsNew is set to false by hand so the entity reads as an
			// existing one.
			project.IsNew = false;

			using (var pane = (UserControl)Activator.CreateInstance(ProgramType("ElviZa.Modules.NewsletterSystem.StockItemPane")))
			{
				pane.GetType().GetMethod("Init").Invoke(pane, new object[] { project });
				var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)pane.GetType().GetField("ugArticle", Private).GetValue(pane);
				// The pane binds a DataTable, and Single requires exactly one row.
				var row = Assert.IsType<System.Data.DataTable>(grid.DataSource).Rows.Cast<System.Data.DataRow>().Single();
				Assert.Equal("Gartenlampe", row["Title"]);
				// The ShopPrice column must carry the item's SalesPrice. Convert.ToDecimal accepts
				// whatever numeric type the column holds.
				Assert.Equal(19.5m, Convert.ToDecimal(row["ShopPrice"]));
			}
		}
	}
}
