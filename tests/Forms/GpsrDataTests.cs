using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The GPSR data dialog FGPRSData (FGPRSData.ShowForm opens it; nothing in the program calls that).
	/// Its Validate link checks each stored GPSR person (PX_GPRS_PERSONS.csv in the data folder's Synchronizer
	/// folder) of the EU countries against the stored manufacturer table: outside the company's own country the
	/// manufacturer must stand in its English entry.
	/// </summary>
	public class GpsrDataTests
	{
		[Fact]
		public void ValidatingAPersonOfAnotherEuCountryReportsAManufacturerWithoutEnglishEntry()
		{
			string folder = Path.Combine(new ElviZa.Config.Files().DirAppData, "Synchronizer");
			Directory.CreateDirectory(folder);
			string manufacturers = Path.Combine(folder, "EBay-Manufacturers.csv"), persons = Path.Combine(folder, "PX_GPRS_PERSONS.csv");
			string[] before = { File.Exists(manufacturers) ? File.ReadAllText(manufacturers) : null, File.Exists(persons) ? File.ReadAllText(persons) : null };
			string country = RegionInfo.CurrentRegion.TwoLetterISORegionName == "AT" ? "BE" : "AT";
			File.WriteAllText(manufacturers, "Name;Brand;Address;Language\nLampenwerk Sued GmbH;;Hauptstr. 1 80331 Muenchen;DEU\n");
			File.WriteAllText(persons, "X_COUNTRY;X_MANUFACTURER;X_PERSON_LOCATION\n" + country + ";Lampenwerk Sued GmbH;Wien\n");
			Type type = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.StockItem.FGPRSData", true);
			Form form = (Form)Activator.CreateInstance(type);
			try
			{
				form.Show();
				Application.DoEvents();
				MethodInfo clicked = type.GetMethod("lnkGPRS_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				clicked.Invoke(form, new[] { null, Activator.CreateInstance(clicked.GetParameters()[1].ParameterType, "Validate", null) });

				StatusPublisher sp = (StatusPublisher)type.GetField("_SP", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Stopwatch watch = Stopwatch.StartNew();
				while (!sp.Messages.Any(m => m.Message == "GPSR data validation finished.") && watch.Elapsed < TimeSpan.FromSeconds(30))
					Application.DoEvents();

				string[] shown = sp.Messages.Select(m => m.Message).ToArray();
				Assert.Contains(" -> 1 Betroffene Richtlinien: ExistInManufacturerList(Lampenwerk Sued GmbH, ENG)", shown);
				Assert.Contains("ERROR: ExistInManufacturerList(Lampenwerk Sued GmbH, ENG)", shown);
				Assert.Contains("GPSR data validation finished.", shown);
			}
			finally
			{
				Application.DoEvents();
				form.Dispose();
				if (before[0] == null) File.Delete(manufacturers); else File.WriteAllText(manufacturers, before[0]);
				if (before[1] == null) File.Delete(persons); else File.WriteAllText(persons, before[1]);
			}
		}
	}
}
