/*
 * Both tests reuse a FinalCheckTests instance on the same fixture database. Its CreateOrder saves
 * an order for two lamps and one shade, and its WithOrderScanned opens FOrderFinalCheck, enters
 * the order number, and hands the form plus a private-field reader to the test body. The first
 * test writes a tiny PNG into the program's image folder and links it to the lamp's stock item
 * before scanning. The second stores a parcel holding the lamps, scans and commits two parcels,
 * then reads back the packed parcels through ParcelManager.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The final check (through FinalCheckTests' order and scan helpers): Enter in the quantity field scanning the
	/// article and showing its stock item's picture, and the parcels packed one after another.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class FinalCheckPictureAndParcelsTests : IClassFixture<FirebirdDatabase>
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		private readonly FinalCheckTests _checks;
		/// <summary>
		/// The FinalCheckTests constructor calls BllTestDatabase.Use itself, so this class makes no
		/// call of its own.
		/// </summary>
		public FinalCheckPictureAndParcelsTests(FirebirdDatabase db) { _db = db; _checks = new FinalCheckTests(db); }

		[Fact]
		public void EnterInTheQuantityFieldScansTheArticleAndShowsItsPicture()
		{
			_checks.CreateOrder("8412");
			// ImageFolder is a static non-public property; the folder is created in case it does
			// not exist yet.
			string folder = (string)AuctionListTests.Program().GetType("ElviZa.Controls.ItemImages").GetProperty("ImageFolder", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			Directory.CreateDirectory(folder);
			// A 3 by 2 bitmap gives a size that the final assertion can tell apart from any
			// default image.
			using (var picture = new Bitmap(3, 2))
				picture.Save(Path.Combine(folder, "fc-lamp-8412.png"), System.Drawing.Imaging.ImageFormat.Png);
			// The lamp is matched by the RefCode that CreateOrder gives it, "FC-LAMP-" plus the
			// order number, and updated directly without being fetched.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.UpdateEntitiesDirectly(new StockItemEntity { Pic1RelPath = "fc-lamp-8412.png" }, new RelationPredicateBucket(StockItemFields.RefCode == "FC-LAMP-8412"));

			_checks.WithOrderScanned("8412", (form, field) =>
			{
				((Control)field("txtArticleText")).Text = "400638138412";
				object quantity = field("txtArticleQuantity");
				quantity.GetType().GetProperty("IntValue").SetValue(quantity, 2);
				// The quantity field's KeyUp handler is invoked with Enter instead of the commit
				// button. The text "400638138412" is the lamp's EAN for order 8412.
				form.GetType().GetMethod("txtArticleQuantity_KeyUp", Private).Invoke(form, new object[] { quantity, new KeyEventArgs(Keys.Enter) });

				// The lamp is the first transaction because CreateOrder puts it at position 1.
				object lamp = ((IList)field("ListTransactions")).Cast<object>().First();
				Assert.Equal(2, lamp.GetType().GetProperty("QuantityRecorded").GetValue(lamp));
				Assert.Equal(new Size(3, 2), ((PictureBox)field("picItemImage")).Image.Size);
			});
		}

		[Fact]
		public void EachCommittedParcelIsStoredPackedWithTheQuantitiesScannedForIt()
		{
			int orderDBID = _checks.CreateOrder("8413");
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The lamps were put into a parcel before the final check.
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == orderDBID));
				var order = new DocumentEntity(orderDBID);
				adapter.FetchEntity(order);
				ParcelEntity parcel = ParcelManager.AddNewParcelToShippingNote(order);
				parcel.State = (short)ParcelState.New;
				// Maps the lamp line (position 1) to the parcel with quantity 2, so the parcel
				// already holds both lamps before the check starts.
				ParcelManager.AddTransactionMapping(parcel, lines.Single(l => l.OrderPos == 1).ID, 2);
				ParcelManager.Save(parcel);
			}

			_checks.WithOrderScanned("8413", (form, field) =>
			{
				MethodInfo commitParcel = form.GetType().GetMethod("btnCommitParcel_Click", Private);
				// The first parcel takes the 2 lamps by EAN and the second the shade by SKU. After
				// both commits, no scanned quantity may remain unsaved.
				FinalCheckTests.Scan(form, field, "400638138413", 2);
				commitParcel.Invoke(form, new object[] { null, EventArgs.Empty });
				FinalCheckTests.Scan(form, field, "FC-SHADE-8413", 1);
				commitParcel.Invoke(form, new object[] { null, EventArgs.Empty });
				Assert.False(FinalCheckTests.Call(form, "IsAnyQuantityModified"));
			});

			// Only Packed parcels are loaded. Two are expected, in this order, each with a single
			// line of title and quantity.
			var packed = ParcelManager.LoadParcelsFromOrder(orderDBID, new[] { ParcelState.Packed });
			Assert.Equal(new[] { "Lamp 2", "Shade 1" }, packed.Select(p => string.Join(" ", p.ParcelSNTransMapping.Select(m => m.Transactions.ItemTitle + " " + m.Quantity))));
		}
	}
}
