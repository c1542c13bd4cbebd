/*
 * Runs private commands of the listing list by reflection on rows selected through
 * AuctionListTests.RunOnSelected, then reads the items back from Firebird. Each test makes its
 * items in a new session from ScheduleTests.NewSession, and a second, unselected item shows the
 * command touched only the selection. The template test sets FMdiMain's private static _Instance
 * to the list's MDI parent while the command runs and clears it in finally. It then checks the
 * draft that the item editor stored beside the template.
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
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// From the listing list (FMdiAuctionList as FMdiMain opens it): the selected items' stored errors cleared
	/// (ItemManager.DeleteItemError), their auto-relist options set to not relist and their archive state (ItemManager.UpdateItems),
	/// and a new item made from the selected template (FMdiMain.CreateItemForm -> ItemManager.LoadItem).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AuctionCmdsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Points the business layer at this fixture's database before each test.
		/// </summary>
		public AuctionCmdsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ClearingErrorsTakesTheStoredErrorOffTheSelectedItemsThenOffAll()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-cmds", out int envId);
			// Both items get the same stored error, so a difference between them afterward can
			// only come from the selection.
			int selected = WithError(AuctionListTests.NewItem(session, "Zinnkanne"));
			int other = WithError(AuctionListTests.NewItem(session, "Zinnschale"));

			// With true, only the selected row is cleared: its message goes and ListingErrorCount
			// drops to 0, while the other item keeps its message.
			Run(session, "DoClearErrors", new object[] { true }, selected);
			ItemsEntity cleared = Reload(selected);
			Assert.True(string.IsNullOrEmpty(cleared.ErrorMessage));
			Assert.Equal(0, cleared.ListingErrorCount);
			Assert.Equal("Invalid category", Reload(other).ErrorMessage);

			// With false and no ids selected, the other item is cleared as well. Its message goes
			// but ListingErrorCount stays 2.
			Run(session, "DoClearErrors", new object[] { false });
			Assert.True(string.IsNullOrEmpty(Reload(other).ErrorMessage));
			Assert.Equal(2, Reload(other).ListingErrorCount);
		}

		[Fact]
		public void DontRelistSetsBothAutoRelistOptionsOfTheSelectedItem()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-cmds", out int envId);
			int selected = AuctionListTests.NewItem(session, "Zinnteller");
			int other = AuctionListTests.NewItem(session, "Zinnbecher");

			// null args, since the command takes no parameters.
			Run(session, "DontRelistSelectedItems", null, selected);
			ItemsEntity item = Reload(selected);
			Assert.Equal(ElviZa.DAL.TypeClasses.AutoRelistCodeType.DoNotRelist, item.AutoRelistWhenSold);
			Assert.Equal(ElviZa.DAL.TypeClasses.AutoRelistCodeType.DoNotRelist, item.AutoRelistWhenUnsold);
			// The unselected item keeps UseStoreSetting.
			Assert.Equal(ElviZa.DAL.TypeClasses.AutoRelistCodeType.UseStoreSetting, Reload(other).AutoRelistWhenUnsold);
		}

		[Fact]
		public void ArchivingStoresTheSelectedItemArchived()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-cmds", out int envId);
			int selected = AuctionListTests.NewItem(session, "Zinnlöffel");
			int other = AuctionListTests.NewItem(session, "Zinngabel");

			// true archives the selected row. The other row stays unarchived.
			Run(session, "UpdateArchiveStateFromSelectedRows", new object[] { true }, selected);
			Assert.True(Reload(selected).Archived);
			Assert.False(Reload(other).Archived);
		}

		[Fact]
		public void ANewItemFromTheSelectedTemplateShowsItsValuesAndIsSavedAsDraft()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-cmds", out int envId);
			int fromTemplate = 0;
			// A new template object is loaded with FixedPriceItem. fromTemplate is passed by ref
			// as LoadItem's signature requires.
			global::eBay.Migration.Item template = session.ItemMgr.LoadItem(0, ElviZa.Config.ItemOpenMode.NewTemplate, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
			template.Title = "Vorlage Zinnfigur";
			template.PrimaryCategory = "112581";
			template.StartPrice = 12.5m;
			// A nonzero result counts as a stored template, and template.ID then names the row the
			// list shows.
			Assert.NotEqual(0, session.ItemMgr.SaveItem(template));

			Assembly program = AuctionListTests.Program();
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			// Written inside the callback and reset to null in finally, so no other test sees this
			// test's main window.
			System.Reflection.FieldInfo instance = mainType.GetField("_Instance", BindingFlags.Static | BindingFlags.NonPublic);
			Type formType = program.GetType("ElviZa.Forms.FNewItem");
			AuctionListTests.RunOnSelected(program, session, list =>
			{
				// The main window the program made at its start.
				instance.SetValue(null, list.MdiParent);
				try
				{
					list.GetType().GetMethod("DoCreateNewItemFromSelectedTemplate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
					// Exactly one FNewItem must be open after the command. DoEvents lets it finish
					// loading before txtTitle is read.
					Form form = Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType() == formType);
					Application.DoEvents();
					Assert.Equal("Vorlage Zinnfigur", ((Control)formType.GetField("txtTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text);
					// Saved with true, and the following DoEvents runs the pending messages, after
					// which the editor must be disposed.
					formType.GetMethod("DoSaveItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
					Application.DoEvents();
					Assert.True(form.IsDisposed);
				}
				finally
				{
					instance.SetValue(null, null);
				}
			}, template.ID);

			// All items of this test's environment: the template and exactly one new row. The new
			// row must carry the template's title and price as a draft, while the template stays
			// TemplateShow.
			var items = new EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.EnvironmentID == envId));
			ItemsEntity item = Assert.Single(items, i => i.ID != template.ID);
			Assert.Equal("Vorlage Zinnfigur", item.Title);
			Assert.Equal(12.5m, item.StartPrice);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, item.ItemStatus);
			Assert.Equal(ItemStatusTypeCode.TemplateShow, Reload(template.ID).ItemStatus);
		}

		/// <summary>The list's command x_Action with x_Args on the rows x_Ids selected.</summary>
		private static void Run(EbaySessionManager x_Session, string x_Action, object[] x_Args, params int[] x_Ids)
		{
			// LoadFrom returns the already loaded assembly for the same path. x_Args becomes the
			// invoked method's parameters, so null suits a parameterless command.
			AuctionListTests.RunOnSelected(AuctionListTests.Program(), x_Session, list => list.GetType().GetMethod(x_Action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, x_Args), x_Ids);
		}

		/// <summary>The item as a refused listing left it: eBay's message, a last try and two listing errors.</summary>
		private int WithError(int x_ItemDBID)
		{
			// Writes only the fields set on the new entity to the row matching x_ItemDBID, without
			// fetching it first. Returns the ID so calls can wrap NewItem.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.UpdateEntitiesDirectly(new ItemsEntity { ErrorMessage = "Invalid category", LastTry = DateTime.Now, ListingErrorCount = 2 }, new RelationPredicateBucket(ItemsFields.ID == x_ItemDBID));
			return x_ItemDBID;
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				// Fails the test if the row is missing instead of returning an empty entity.
				Assert.True(adapter.FetchEntity(item));
				return item;
			}
		}
	}
}
