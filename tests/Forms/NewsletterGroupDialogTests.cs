/*
 * Seeds a customer that a one-condition filter matches, a group that stores the filter as a
 * string, a project naming the group, and one recipient of that project. It then opens
 * FAddRecipientsGroupPane by reflection and checks its grid, its filter list and its paging. The
 * recipient row references only the project, so Init with the group must reach it through the
 * project.
 */
using System;
using System.Collections;
using System.IO;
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
	/// Newsletter: the dialog FAddRecipientsGroupPane (program assembly, Xvfb) shows a saved recipient group:
	/// the recipients of the project that names it and its saved customer filter; "show recipients" pages the filter's
	/// query by the number of customers it matches.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NewsletterGroupDialogTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public NewsletterGroupDialogTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheGroupDialogShowsTheGroupsRecipientsAndFilter_AndPagesByTheCustomersItMatches()
		{
			// The random suffix makes the filter match exactly one customer in the shared
			// database, and the page size assertion depends on that.
			string userId = "news-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			var filter = new LLBLGenFilterList();
			filter.Add(new LLBLGenFilter("EbayuserEntity", "UserID", LLBLGenFilterOperator.Equal, userId));
			var group = new NewsletterGroupEntity { Name = "Stammkunden", DateCreated = DateTime.Now, DateLastModified = DateTime.Now, RecipientFilter = filter.ToStringForSaving() };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Saved without refetch, since only its UserID matters to the filter.
				Assert.True(adapter.SaveEntity(new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = userId, DbUserID = 1 }));
				Assert.True(adapter.SaveEntity(group, true));
				var project = new NewsletterProjectEntity { Title = "Herbst", DateCreated = DateTime.Now, NewsletterGroupID = group.ID };
				Assert.True(adapter.SaveEntity(project, true));
				Assert.True(adapter.SaveEntity(new NewsletterRecipientEntity { Name = "anna", NewsletterProjectID = project.ID }));
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			using (var dialog = (Form)Activator.CreateInstance(program.GetType("ElviZa.Modules.NewsletterSystem.FAddRecipientsGroupPane", true)))
			{
				dialog.GetType().GetMethod("Init").Invoke(dialog, new object[] { group });
				var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)dialog.GetType().GetField("ugRecievers", Private).GetValue(dialog);
				// The grid's DataSource must enumerate exactly one item, and that item must be a
				// recipient entity.
				var recipient = Assert.IsAssignableFrom<NewsletterRecipientEntity>(Assert.Single((IEnumerable)grid.DataSource));
				Assert.Equal("anna", recipient.Name);
				var shown = (LLBLGenFilterList)dialog.GetType().GetProperty("FilterList").GetValue(dialog);
				// The dialog rebuilds the filter list from the group's saved string; its one
				// filter must carry the user ID as its value.
				Assert.Equal(userId, Assert.IsType<LLBLGenFilter>(Assert.Single(shown)).Value);

				// The handler is called with null sender and event args, so it must not read
				// either.
				dialog.GetType().GetMethod("lnkShowReceivers_LinkClicked", Private).Invoke(dialog, new object[] { null, null });
				// The same list object read earlier now has a page size of 1, matching the one
				// customer the filter finds.
				Assert.Equal(1, shown.FilterGroup.PageSize);
			}
		}
	}
}
