using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Print templates, List &amp; Label data binding (program assembly): the stock item wrapper prints the chosen
	/// stock items that were sold in an order (the stand-in engine writes the records of a file output as text).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PrintTemplatesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PrintTemplatesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType(x_Name, true);
		}

		// Print to a file: of the chosen stock items only the one sold in an order is printed, once per overriding copy.
		[Fact]
		public void TheStockItemWrapperPrintsTheChosenItemsSoldInAnOrderWithTheOverridingCopies()
		{
			int soldID, unsoldID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var sold = new StockItemEntity { EnvID = 1, RefCode = "SKU-PR1", Title = "Printed lamp", Stock = 3 };
				var unsold = new StockItemEntity { EnvID = 1, RefCode = "SKU-PR2", Title = "Unsold lamp", Stock = 3 };
				adapter.SaveEntity(sold, true);
				adapter.SaveEntity(unsold, true);
				var order = new ApOrdersEntity { OrderNr = "PR-1", BuyerDbID = 5, OrderTime = new DateTime(2026, 4, 1), DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, StockItemDBID = sold.ID, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
				soldID = sold.ID;
				unsoldID = unsold.ID;
			}

			string output = Path.Combine(Path.GetTempPath(), "print" + Guid.NewGuid().ToString("N") + ".txt");
			try
			{
				Type wrapperType = ProgramType("ElviZa.Helpers.ListLabelDataBindingWrapper.StockItemListLabelDataBindingWrapper");
				object wrapper = Activator.CreateInstance(wrapperType);
				object printed = wrapperType.GetMethod("Print").Invoke(wrapper,
					new object[] { "stock.lst", TemplateOutput.File, new List<int> { soldID, unsoldID }, false, 2, output });

				Assert.Equal(true, printed);
				string[] lines = File.ReadAllLines(output);
				Assert.Equal(2, lines.Length);
				Assert.All(lines, l => Assert.Contains("Title=Printed lamp", l));
				Assert.DoesNotContain(lines, l => l.Contains("Unsold lamp"));
			}
			finally
			{
				File.Delete(output);
			}
		}
			// PrintTemplateSelector.Init with the stock item wrapper lists its templates folder's templates with their stored
		// settings; choosing one by its path selects it and tells the host (FPicklistWorkflowEditor reads Description/File).
		[Fact]
		public void TheTemplateSelectorListsTheFolderTemplatesWithTheirSettingsAndSelectsOneByPath()
		{
			string folder = Path.GetFullPath(ElviZa.Config.Vars.PathDocTemplates);
			Directory.CreateDirectory(folder);
			string template = Path.Combine(folder, "Pick" + Guid.NewGuid().ToString("N") + ".lst");
			File.WriteAllText(template, "");
			try
			{
				Type wrapperType = ProgramType("ElviZa.Helpers.ListLabelDataBindingWrapper.StockItemListLabelDataBindingWrapper");
				Type infoType = wrapperType.Assembly.GetType("ElviZa.Helpers.ListLabelDataBindingWrapper.PrintTemplateInfo", true);
				object stored = Activator.CreateInstance(infoType);
				infoType.GetMethod("Init").Invoke(stored, new object[] { template, true });
				infoType.GetProperty("Description").SetValue(stored, "Bin $Stock");
				infoType.GetMethod("SaveSettings").Invoke(stored, null);

				Type selectorType = wrapperType.Assembly.GetType("ElviZa.Controls.Selectors.PrintTemplateSelector", true);
				using (var selector = (System.Windows.Forms.Control)Activator.CreateInstance(selectorType))
				{
					int changed = 0;
					selectorType.GetEvent("SelectedTemplateInfoChanged").AddEventHandler(selector, new EventHandler((s, e) => changed++));
					selectorType.GetMethod("Init").Invoke(selector, new object[] { Activator.CreateInstance(wrapperType), false, null });
					selectorType.GetMethod("SelectTemplateFile").Invoke(selector, new object[] { template, false });

					object selected = selectorType.GetProperty("SelectedTemplateInfo").GetValue(selector);
					Assert.Equal(template, infoType.GetProperty("File").GetValue(selected));
					Assert.Equal("Bin $Stock", infoType.GetProperty("Description").GetValue(selected));
					Assert.True(changed > 0);
				}
			}
			finally
			{
				File.Delete(template);
				File.Delete(template + ".settings");
			}
		}
	}
}
