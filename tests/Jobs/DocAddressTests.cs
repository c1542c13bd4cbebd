using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.BLL.Misc;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Job 27 (export): a document template reads the document's shipping and billing address
	/// ($document.ShippingAddress / BillingAddress) through the program's ExportHelper.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocAddressTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocAddressTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ADocumentTemplateReadsTheDocumentsAddresses()
		{
			int id;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var ship = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Lindenallee 5", CityName = "Berlin", CountryBasevalue = "DE" };
				var bill = new AddressEntity { EnvironmentID = 1, Name = "Kasse", Street1 = "Am Markt 1", CityName = "Bonn", CountryBasevalue = "DE" };
				adapter.SaveEntity(ship, true);
				adapter.SaveEntity(bill, true);
				var note = new DocumentEntity { DocumentType = (short)ElviZa.Config.DocumentType.CreditNote, OrderNr = "A-1", CreditNoteNr = "GS-9", BuyerDbID = 1, DbUserID = 1, EnvID = 1, ShippingAddressID = ship.ID, BillingAddressDBID = bill.ID };
				adapter.SaveEntity(note, true);
				id = note.ApAppId;
			}
			string folder = Path.Combine(Path.GetTempPath(), "DocAddressTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				string template = Path.Combine(folder, "notes.vm");
				File.WriteAllText(template, "#foreach($document in $documents)$document.ShippingAddress.GetString(\"Name\")|$document.BillingAddress.GetString(\"CityName\")#end");
				var config = new ExportConfig { Name = "Addresses", DataToExport = ExportConfig.ExportDataSource.CreditNote, VelocityTemplateFile = template };
				string file = Path.Combine(folder, "notes.txt");
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Helpers.ExportHelper", true)
					.GetMethod("ExportToFile").Invoke(null, new object[] { config, false, new List<int> { id }, file });
				Assert.Equal("Muster|Bonn", File.ReadAllText(file));
			}
			finally { Directory.Delete(folder, true); }
		}
	}
}
