/*
 * Both tests write a semicolon-separated manufacturer table and safety-document table into the
 * Synchronizer folder under the app data folder. They check what the program builds from those
 * tables, and each test's finally block puts back whatever the files held before. The first test
 * saves a fixed-price item whose manufacturer and SKU match the written rows and records an eBay
 * document ID for the row's URL. It then lists the item against a local Trading API answer and
 * inspects the one request sent. The second test reaches the GPSR processor by reflection, loads
 * both tables and compares the text block it assembles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using eBay.Service.Core.Soap;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Forms;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// GPSR product-safety data: the program's GPRSDataProcessor loads its stored manufacturer and
	/// safety-document tables (EBay-Manufacturers.csv, EBay-Docs.csv in the data folder's Synchronizer folder) and
	/// builds the GPSR block of a description; a listing sent to eBay carries the stored data of its manufacturer and
	/// SKU (EbaySynchronizer.MapToGPSRRegulatoryType), its documents by the IDs eBay gave their URLs on upload.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class GpsrTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Computed per test instance, since xUnit builds a new class instance for each test;
		/// CreateDirectory returns the folder whether or not it already existed, so the first test
		/// can write into it at once.
		/// </summary>
		private readonly string _Folder = Directory.CreateDirectory(Path.Combine(new ElviZa.Config.Files().DirAppData, "Synchronizer")).FullName;
		public GpsrTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AListedItemCarriesTheStoredManufacturerDocumentAndSafetyNotesOfItsManufacturerAndSku()
		{
			string folder = _Folder;
			string manufacturers = Path.Combine(folder, "EBay-Manufacturers.csv"), docs = Path.Combine(folder, "EBay-Docs.csv");
			// Earlier contents of both files, or null where a file was absent: the finally block
			// deletes a file whose entry is null and rewrites the others, so the data folder ends
			// as it began.
			string[] before = { File.Exists(manufacturers) ? File.ReadAllText(manufacturers) : null, File.Exists(docs) ? File.ReadAllText(docs) : null };
			// The Address field is quoted and holds a line break, so the reader must keep the two
			// lines in one field; the request check below expects the first line as Street1 and
			// the second split into PostalCode and CityName. Brand is left empty.
			File.WriteAllText(manufacturers, "Name;Brand;Address;Language\nLampenwerk Sued GmbH;;\"Hauptstr. 1\n80331 Muenchen\";DEU\n");
			// One row for SKU LAMP-7 in language DEU: download type 1 carries the document URL,
			// and the quoted Safe_Statements field holds two statements separated by a comma,
			// which the request must show as two Statement elements under component Lampe.
			File.WriteAllText(docs, "Downloadtype1;Downloadtype1_Url1;Downloadtype1_Url2;Downloadtype1_Url3;Downloadtype2;Downloadtype2_Url1;Downloadtype2_Url2;Downloadtype2_Url3;"
				+ "Downloadtype3;Downloadtype3_Url1;Downloadtype3_Url2;Downloadtype3_Url3;Sku;Language;Haz_Component;Haz_PictogrammCodes;Haz_SignalWord;Haz_Statements;"
				+ "Safe_Component;Safe_Statements;Eff_LabelDescr;Eff_LabelUrl;Eff_ProductInformationImageUrl;PublicComment;RepairScore\n"
				+ "Sicherheitshinweise;http://127.0.0.1/gpsr/lamp-7.pdf;;;;;;;;;;;LAMP-7;DEU;;;;;Lampe;\"Nicht in Wasser tauchen,Nur in Innenraeumen\";;;;;\n");
			try
			{
				// A new seller name per run (the first 8 hex digits of a GUID) keeps this seller's
				// environment and its uploaded-document store apart from earlier runs against the
				// same database.
				string seller = "gpsr" + Guid.NewGuid().ToString("N").Substring(0, 8);
				int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, seller, out int sellerId);
				// Under Mono a first connection once System.Web is loaded (the GPSR processor loads it) drops the string Use added.
				BllTestDatabase.Use(_db);
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(envId, adapter));
				var session = new EbaySessionManager(null, _db.ConnectionString, config, null);
				int fromTemplate = 0;
				// Item ID 0 with NewItem mode gives a blank fixed-price item; fromTemplate is
				// needed only for the ref parameter.
				global::eBay.Migration.Item item = session.ItemMgr.LoadItem(0, ItemOpenMode.NewItem, ListingTypeCodeType.FixedPriceItem, LoadItemOptions.None, ref fromTemplate);
				item.Title = "Stehlampe";
				item.PrimaryCategory = "112581";
				item.StartPrice = 59m;
				item.Quantity = 1;
				item.Duration = ListingDurationCodeType.Days_30;
				// These must equal the manufacturer row's Name and the document row's Sku; they
				// are what ties the saved item to the written tables.
				item.Manufacturer = "Lampenwerk Sued GmbH";
				item.Sku = "LAMP-7";
				// A nonzero result means the item was stored, and item.ID is then the key passed
				// to the listing call below.
				Assert.NotEqual(0, session.ItemMgr.SaveItem(item));
				Assembly program = AuctionListTests.Program();
				// The document's URL was uploaded from the GPSR dialog: its container keeps eBay's ID by the URL.
				dynamic uploaded = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.GPSR.UploadedDocumentContainer", true), "EBay", seller, true);
				dynamic document = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.GPSR.UploadedDocument", true));
				document.Url = "http://127.0.0.1/gpsr/lamp-7.pdf";
				document.DocumentID = "DOC-4711";
				uploaded.Add(document);
				uploaded.Save();

				// Every request gets the same successful AddFixedPriceItem answer; the callback
				// receives the local server's URL, and the texts of the requests received come
				// back as the list.
				List<string> requests = EbayTradingApiTestServer.Serve(r => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><AddFixedPriceItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
					+ "<Ack>Success</Ack><ItemID>110099988877</ItemID></AddFixedPriceItemResponse></soap:Body></soap:Envelope>", 1, url =>
				{
					// ListPendingItemsType is nested in the program's EbaySynchronizer, so its
					// List member can only be parsed from the type found by reflection.
					Type listType = program.GetType("ElviZa.Common.EbaySynchronizer").GetNestedType("ListPendingItemsType");
					// Lists only the saved item for this environment; exactly 1 listed item is
					// expected back.
					Assert.Equal(1, EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "ListPendingItemsToEBay", Enum.Parse(listType, "List"), new List<int> { item.ID }));
				});

				string request = Assert.Single(requests);
				// Only the document ID appears under Regulatory/Documents, which shows the URL was
				// replaced by the ID stored at upload.
				Assert.Contains("<Regulatory><Documents><Document><DocumentID>DOC-4711</DocumentID></Document></Documents>", request);
				Assert.Contains("<Manufacturer><CityName>Muenchen</CityName><CompanyName>Lampenwerk Sued GmbH</CompanyName><PostalCode>80331</PostalCode><Street1>Hauptstr. 1</Street1></Manufacturer>", request);
				Assert.Contains("<ProductSafety><Component>Lampe</Component><Statements><Statement>Nicht in Wasser tauchen</Statement><Statement>Nur in Innenraeumen</Statement></Statements></ProductSafety>", request);
			}
			finally
			{
				// Delete a file the test created, otherwise write back its earlier text.
				if (before[0] == null) File.Delete(manufacturers); else File.WriteAllText(manufacturers, before[0]);
				if (before[1] == null) File.Delete(docs); else File.WriteAllText(docs, before[1]);
			}
		}

		[Fact]
		public void TheStoredTablesGiveTheItemsManufacturerAddressSafetyDocumentAndNotes()
		{
			// The same folder as _Folder, built here inside the test.
			string folder = Path.Combine(new ElviZa.Config.Files().DirAppData, "Synchronizer");
			Directory.CreateDirectory(folder);
			string manufacturers = Path.Combine(folder, "EBay-Manufacturers.csv"), docs = Path.Combine(folder, "EBay-Docs.csv");
			string[] before = { File.Exists(manufacturers) ? File.ReadAllText(manufacturers) : null, File.Exists(docs) ? File.ReadAllText(docs) : null };
			File.WriteAllText(manufacturers, "Name;Brand;Address;Language\nLampenwerk Sued GmbH;;\"Hauptstr. 1\n80331 Muenchen\";DEU\n");
			File.WriteAllText(docs, "Downloadtype1;Downloadtype1_Url1;Downloadtype1_Url2;Downloadtype1_Url3;Downloadtype2;Downloadtype2_Url1;Downloadtype2_Url2;Downloadtype2_Url3;"
				+ "Downloadtype3;Downloadtype3_Url1;Downloadtype3_Url2;Downloadtype3_Url3;Sku;Language;Haz_Component;Haz_PictogrammCodes;Haz_SignalWord;Haz_Statements;"
				+ "Safe_Component;Safe_Statements;Eff_LabelDescr;Eff_LabelUrl;Eff_ProductInformationImageUrl;PublicComment;RepairScore\n"
				+ "Sicherheitshinweise;http://127.0.0.1/gpsr/lamp-1.pdf;;;;;;;;;;;LAMP-1;DEU;;;;;Lampe;\"Nicht in Wasser tauchen,Nur in Innenraeumen\";;;;;\n");
			try
			{
				// The processor type is looked up by name in the program assembly and constructed
				// with a status publisher helper.
				Type type = AuctionListTests.Program().GetType("ElviZa.Helpers.Synchronizers.GPRSDataProcessor", true);
				object processor = Activator.CreateInstance(type, new StatusPublisherHelper(new StatusPublisher()));
				// LoadFromDB is non-public and is reached by reflection; it is called once per
				// table, manufacturers first, then the safety infos.
				MethodInfo load = type.GetMethod("LoadFromDB", BindingFlags.Instance | BindingFlags.NonPublic);
				Type tables = type.GetNestedType("GPRSType");
				load.Invoke(processor, new object[] { Enum.Parse(tables, "Manufacturer"), true });
				load.Invoke(processor, new object[] { Enum.Parse(tables, "SaftyInfos"), true });

				// Arguments are the written manufacturer name, a brand found in no row, SKU
				// LAMP-1, language "de" and two false flags; the lowercase "de" still has to find
				// the row marked DEU for the expected text to appear.
				string content = (string)type.GetMethod("GetGPRSContent").Invoke(processor, new object[] { "Lampenwerk Sued GmbH", "Lumara", "LAMP-1", "de", false, false });

				// Expected layout: the two address lines, an empty line, then the download type,
				// its URL and each safety statement on its own line, all joined with CRLF.
				Assert.Equal("Hauptstr. 1\r\n80331 Muenchen\r\n\r\nSicherheitshinweise\r\nhttp://127.0.0.1/gpsr/lamp-1.pdf\r\nNicht in Wasser tauchen\r\nNur in Innenraeumen", content);
			}
			finally
			{
				if (before[0] == null) File.Delete(manufacturers); else File.WriteAllText(manufacturers, before[0]);
				if (before[1] == null) File.Delete(docs); else File.WriteAllText(docs, before[1]);
			}
		}
	}
}
