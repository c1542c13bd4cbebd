/*
 * Saves one fixed-price item as already listed, runs the listing list's copy method on it through
 * reflection, and then checks the database. Exactly one new item must appear in the environment: a
 * draft with the same title and price and its own shipping row, but no eBay item ID. The original
 * must keep its ID and its listed state.
 */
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
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the selected listing copied
	/// (CloneSelectedRows through ItemManager.CloneItem).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CloneTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CloneTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void CloningTheSelectedListedItemGivesOneNewDraftWithoutItsEbayItemId()
		{
			int envId;
			// ItemsOf filters by this session's environment ID, so only items of this environment
			// are counted.
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-clone", out envId);
			int listedId = NewListedItem(session, "Zinnkrug");

			// The overload is chosen by its exact parameter list; the call must report one cloned
			// row.
			AuctionListTests.RunOnSelected(AuctionListTests.Program(), session, list => Assert.Equal(1, (int)list.GetType().GetMethod("CloneSelectedRows", BindingFlags.Instance | BindingFlags.NonPublic, null,
				new[] { typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(ElviZa.Config.GroupTypeCode), typeof(int), typeof(ItemManager.CloneItemOptions), typeof(bool) }, null)
				.Invoke(list, new object[] { 1, false, false, false, false, ElviZa.Config.GroupTypeCode.NotSpecified, 0, null, false })), listedId);

			// Assert.Single with a predicate fails unless exactly one item other than the original
			// exists.
			ItemsEntity clone = Assert.Single(ItemsOf(envId), i => i.ID != listedId);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, clone.ItemStatus);
			Assert.Equal("Zinnkrug", clone.Title);
			Assert.Equal(24.5m, clone.StartPrice);
			Assert.True(string.IsNullOrEmpty(clone.ItemID));
			var shipping = new EntityCollection<ShippingdetailsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(shipping, new RelationPredicateBucket(ShippingdetailsFields.ItemDBID == clone.ID));
			Assert.Equal("80331", Assert.Single(shipping).SellerPostalCode);
			// The clone's shipping row belongs to the clone and is the one its ShippingDetailsDBID
			// points at.
			Assert.Equal(shipping[0].ID, clone.ShippingDetailsDBID);
			ItemsEntity original = Assert.Single(ItemsOf(envId), i => i.ID == listedId);
			Assert.Equal("110044455511", original.ItemID);
			Assert.Equal(ItemStatusTypeCode.ItemListed, original.ItemStatus);
		}

		/// <summary>A fixed-price item as eBay listed it: its ItemID stored, in the listed state.</summary>
		internal static int NewListedItem(EbaySessionManager x_Session, string x_Title)
		{
			int fromTemplate = 0;
			// Item ID 0 with NewItem mode yields a fresh item; fromTemplate is passed by ref as
			// the signature requires.
			global::eBay.Migration.Item item = x_Session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			item.Title = x_Title;
			item.PrimaryCategory = "112581";
			item.StartPrice = 24.5m;
			item.Quantity = 1;
			// ItemID and the listed state are set directly, so the item looks listed without any
			// eBay call.
			item.ItemID = "110044455511";
			item.ItemStatus = ItemStatusTypeCode.ItemListed;
			// Shipping details take the item's environment and site, so they are saved under the
			// same ones.
			item.Shippingdetails.EnvironmentID = item.EnvironmentID;
			item.Shippingdetails.SiteID = item.SiteID;
			item.Shippingdetails.SellerPostalCode = "80331";
			Assert.NotEqual(0, x_Session.ItemMgr.SaveItem(item));
			return item.ID;
		}

		private EntityCollection<ItemsEntity> ItemsOf(int x_EnvId)
		{
			var items = new EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.EnvironmentID == x_EnvId));
			return items;
		}
	}
}
