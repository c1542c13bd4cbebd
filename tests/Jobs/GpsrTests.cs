using System;
using System.IO;
using System.Reflection;
using ElviZa.Tests.Forms;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Job 34 (GPSR product-safety data). No caller of the program hands an item to the GPSR processor in this tree:
	/// EbaySynchronizer.InitGPSRDataProcessor and MapToGPSRRegulatoryType are empty as in the first commit, the shop
	/// upload data passes the processor on unused, nothing opens FGPRSData and nothing calls SynchronizersHelper.ParseTemplate. The
	/// nearest path is the program's GPRSDataProcessor itself: it loads its stored manufacturer and safety-document
	/// tables (EBay-Manufacturers.csv, EBay-Docs.csv in the data folder's Synchronizer folder) and builds the GPSR block
	/// of a description for an item's manufacturer, brand and SKU.
	/// </summary>
	public class GpsrTests
	{
		[Fact]
		public void TheStoredTablesGiveTheItemsManufacturerAddressSafetyDocumentAndNotes()
		{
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
				Type type = AuctionListTests.Program().GetType("ElviZa.Helpers.Synchronizers.GPRSDataProcessor", true);
				object processor = Activator.CreateInstance(type, new StatusPublisherHelper(new StatusPublisher()));
				MethodInfo load = type.GetMethod("LoadFromDB", BindingFlags.Instance | BindingFlags.NonPublic);
				Type tables = type.GetNestedType("GPRSType");
				load.Invoke(processor, new object[] { Enum.Parse(tables, "Manufacturer"), true });
				load.Invoke(processor, new object[] { Enum.Parse(tables, "SaftyInfos"), true });

				string content = (string)type.GetMethod("GetGPRSContent").Invoke(processor, new object[] { "Lampenwerk Sued GmbH", "Lumara", "LAMP-1", "de", false, false });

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
