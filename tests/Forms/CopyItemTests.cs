/*
 * Saves one listed item and runs the listing list's new copy command on it while an Idle handler
 * answers the copy dialog with a count of two and OK. It then expects exactly two draft copies
 * with the same title and no eBay item ID.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the copy command (CloneSelectedRows_New) opens
	/// FCopyItem and copies the selected listing as often as the dialog says (ItemManager.CloneItemsNew).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CopyItemTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CopyItemTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheCopyDialogWithCountTwoMakesTwoDraftsOfTheSelectedListing()
		{
			int envId;
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-copyitem", out envId);
			int itemId = CloneTests.NewListedItem(session, "Zinnvase");

			// The command opens the copy dialog modally, so WithCopyDialog's handler must already
			// be hooked when it runs.
			WithCopyDialog(2, () => AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => list.GetType().GetMethod("CloneSelectedRows_New", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(list, new object[] { false }), itemId));

			var items = new EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.EnvironmentID == envId));
			// Every item in the environment except the original counts as a copy.
			ItemsEntity[] copies = items.Where(i => i.ID != itemId).ToArray();
			Assert.Equal(2, copies.Length);
			Assert.All(copies, c => Assert.Equal(ItemStatusTypeCode.ItemDraft, c.ItemStatus));
			Assert.All(copies, c => Assert.Equal("Zinnvase", c.Title));
			Assert.All(copies, c => Assert.True(string.IsNullOrEmpty(c.ItemID)));
		}

		/// <summary>Runs x_Run; the copy dialog it opens gets x_Count copies and is closed with OK.</summary>
		internal static void WithCopyDialog(int x_Count, Action x_Run)
		{
			// Matches the dialog by its full type name; DialogResult None stops the handler from
			// acting again once OK has set a result.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().FullName == "ElviZa.Forms.NonMDI.FCopyItem" && f.Visible && f.DialogResult == DialogResult.None)
					{
						((NumericUpDown)f.GetType().GetField("spnQuantity", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Value = x_Count;
						((Button)f.GetType().BaseType.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				x_Run();
			}
			finally
			{
				// Removed in finally so the handler cannot act on dialogs that later tests open.
				Application.Idle -= idle;
			}
		}
	}
}
