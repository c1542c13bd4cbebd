/*
 * Tests that the credit-note import dialog, loaded by reflection from the program assembly, turns
 * file lines into credit notes of stored orders. Each test stores orders and lines through a
 * DataAccessAdapter and writes a CSV into a fresh temp folder. Import then fills the dialog's
 * private controls and invokes its OK handler. CreditNotesOf and CreditNoteCount read the outcome
 * back: CreditOrder relation rows from an order to its notes, and the number of credit-note
 * documents. Import puts a session on this fixture's database into the program's static
 * SessionManager before building the dialog and clears it afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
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
	/// The credit-note import dialog (program assembly, Xvfb) imports the chosen file by the chosen format's
	/// definition: a line naming a stored order's number and line SKU gives that order a credit note of the line with
	/// the line's quantity; a line naming no stored order gives none.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CreditImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CreditImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AFileLineCreditsItsOrdersLineWithItsQuantity()
		{
			// Saved with refetch so that order.ApAppId holds the generated key, which the line
			// below and the later relation query both use.
			var order = new ApOrdersEntity { OrderNr = "8611", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(order, true);
				// One stored line, SKU CI-1, quantity 3 at a price of 10; the import credits only
				// 2 of them, so the note's quantity must come from the file, not from the order.
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, Sku = "CI-1", ItemTitle = "Lamp", TransactionPrice = 10m, QuantityPurchased = 3, EnvironmentID = 1, SiteID = 77 }, true);
			}

			// A folder of its own per run, deleted in the finally below, keeps runs from sharing
			// files.
			string dir = Path.Combine(Path.GetTempPath(), "creditimport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string definition = Path.Combine(dir, "definition.xml"), data = Path.Combine(dir, "notes.csv");
			// The definition holds only an empty DataTableMappingConfig root; Import hands it to
			// the dialog through a CreditNoteImportInformation.
			File.WriteAllText(definition, "<DataTableMappingConfig />");

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// Loads ElviZa.exe beside the tests, or ElviZa.dll when no exe is there.
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			try
			{
				// Counted before the first import so that the check below measures only that
				// import.
				int before = CreditNoteCount();
				// The order number goes in the Comment column and ItemId is empty; 8699 names no
				// stored order, so the credit-note count must not change.
				File.WriteAllText(data, "ItemId,Comment,Sku,Quantity\n,8699,CI-1,2\n");
				Import(program, data, definition, null);
				Assert.Equal(before, CreditNoteCount());

				// The same line for the stored order 8611 with quantity 2, which the assertions
				// after the finally check.
				File.WriteAllText(data, "ItemId,Comment,Sku,Quantity\n,8611,CI-1,2\n");
				Import(program, data, definition, null);
			}
			finally { Directory.Delete(dir, true); }

			// Exactly one relation, since the first import added none; relation.OrderDBID is the
			// key of the credit note document itself.
			var relation = Assert.Single(CreditNotesOf(order.ApAppId));
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var note = new DocumentEntity(relation.OrderDBID);
				Assert.True(adapter.FetchEntity(note));
				Assert.Equal((short)DocumentType.CreditNote, note.DocumentType);
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == note.ApAppId));
				// One note line with the file's quantity 2, and a total of 2 × 10 = 20 from the
				// order line's price.
				Assert.Equal(2, Assert.Single(lines).QuantityPurchased);
				Assert.Equal(20m, note.TotalCost);
			}
		}

		// The format the dialog offers, by its shipped definition, needs a synchronizer: the row's ItemId names the external order id
		// of an order of the chosen synchronizer.
		[Fact]
		public void AnItemIdNamesTheExternalOrderOfTheChosenSynchronizer()
		{
			// The synchronizer passed to Import, also stored on order 8621 as its
			// ConnectorOrSynchronizerID.
			Guid connector = Guid.NewGuid();
			var order = new ApOrdersEntity { OrderNr = "8621", ExternalRefCode = "EXT-8621", ConnectorOrSynchronizerID = connector.ToString(), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
			// A second order with the same external reference but another synchronizer, so the
			// import must match on both values.
			var other = new ApOrdersEntity { OrderNr = "8622", ExternalRefCode = "EXT-8621", ConnectorOrSynchronizerID = Guid.NewGuid().ToString(), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				foreach (var o in new[] { order, other })
				{
					adapter.SaveEntity(o, true);
					adapter.SaveEntity(new TransactionsEntity { OrderDBID = o.ApAppId, Sku = "CI-2", TransactionPrice = 4m, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
				}
			}
			string dir = Path.Combine(Path.GetTempPath(), "creditimport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string data = Path.Combine(dir, "notes.csv");
			// Here ItemId carries the external reference and Comment is empty; no definition file
			// is written because the dialog's own offered format is used.
			File.WriteAllText(data, "ItemId,Comment,Sku,Quantity\nEXT-8621,,CI-2,1\n");

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			try { Import(program, data, null, connector); }
			finally { Directory.Delete(dir, true); }

			// The chosen synchronizer's order gets one credit note, the other order with the same
			// reference none.
			Assert.Single(CreditNotesOf(order.ApAppId));
			Assert.Empty(CreditNotesOf(other.ApAppId));
		}

		/// <summary>The dialog, the file chosen, then OK. With a synchronizer: the format the dialog offers (Amazon's credit notes, which
		/// name a synchronizer's orders, by the definition shipped beside the program) and the stored synchronizer of that ID it lists;
		/// without: a format of the test's definition that reads the order number.</summary>
		private void Import(Assembly x_Program, string x_File, string x_Definition, Guid? x_Synchronizer)
		{
			// SessionManager is a non-public static property; the finally below sets it back to
			// null after the OK handler.
			PropertyInfo session = x_Program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			Type formType = x_Program.GetType("ElviZa.Forms.NonMDI.Import.FImportCreditNotes");
			const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
			// The settings singleton is used through dynamic, so its list type need not be
			// referenced here.
			dynamic settings = x_Program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog").GetProperty("Instance").GetValue(null);
			// Without a synchronizer the setting is still added, with an empty GUID.
			var setting = new ElviZa.Config.Data.SynchronizerSetting("") { UniqueID = x_Synchronizer ?? Guid.Empty };
			settings.SynchronizerSettings.Add(setting);
			using (var form = (Form)Activator.CreateInstance(formType))
			{
				// Removed right after the form is constructed, so the setting is in the shared
				// list only while the dialog is built and the list is left as before.
				settings.SynchronizerSettings.Remove(setting);
				dynamic formats = formType.GetField("cboFormat", Private).GetValue(form);
				if (x_Synchronizer != null)
				{
					// The format selected by default must need a synchronizer and read the
					// credit-note definition named in Config.Files.
					object format = formats.Value;
					Assert.True((bool)format.GetType().GetProperty("NeedsSynchronizerID").GetValue(format));
					Assert.Equal(new ElviZa.Config.Files().ImportDefinition_OrderCsv_AmazonCreditNote, format.GetType().GetProperty("ImportDefinitionFile").GetValue(format));
					dynamic synchronizers = formType.GetField("cboSynchronizer", Private).GetValue(form);
					// The synchronizer is chosen by its GUID, the one given to the setting added
					// above.
					synchronizers.Value = x_Synchronizer.Value;
				}
				else
				{
					// A format of the test's definition, built with an empty name, the definition
					// path and false, then added to the combo and selected.
					object format = Activator.CreateInstance(x_Program.GetType("ElviZa.Forms.NonMDI.Import.CreditNoteImportInformation"), "", x_Definition, false);
					formats.Items.Add(format, "");
					formats.Value = format;
				}
				dynamic files = formType.GetField("fileSelector", Private).GetValue(form);
				// The file is set on fileSelector directly, with no file dialog involved.
				files.File = x_File;
				// The OK handler runs the import with a null sender; the finally clears the
				// session whether or not it throws.
				try { formType.GetMethod("btnOK_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty }); }
				finally { session.SetValue(null, null); }
			}
		}

		/// <summary>
		/// Counts credit-note documents in the whole database, so the result only means something
		/// next to an earlier count.
		/// </summary>
		private int CreditNoteCount()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				return adapter.GetDbCount(new DocumentEntity(), new RelationPredicateBucket(DocumentFields.DocumentType == (short)DocumentType.CreditNote));
		}

		/// <summary>
		/// An order's credit notes: ApOrderRelation rows whose parent is the order and whose type
		/// is CreditOrder.
		/// </summary>
		private EntityCollection<ApOrderRelationEntity> CreditNotesOf(int x_OrderDBID)
		{
			var relations = new EntityCollection<ApOrderRelationEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.ParentOrderDBID == x_OrderDBID & ApOrderRelationFields.RelationType == (int)DocumentsRelationType.CreditOrder));
			return relations;
		}
	}
}
