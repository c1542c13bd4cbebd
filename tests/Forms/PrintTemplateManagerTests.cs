using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The template manager FPrintTemplates2 (program assembly, Xvfb) on its Load lists the document types and takes
	/// the installation's template entries (PrintJobService.Templates) into its store, and its template list shows the business
	/// template folder's files; a template shown in it takes the
	/// document type chosen and, when the form closes, the mail body file its box holds.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class PrintTemplateManagerTests : IClassFixture<ElviZa.Tests.DAL.FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		public PrintTemplateManagerTests(ElviZa.Tests.DAL.FirebirdDatabase db) { ElviZa.Tests.BLL.BllTestDatabase.Use(db); }

		[Fact]
		public void ShownTemplateTakesTheChosenDocumentTypeAndItsEditedBodyOnClose()
		{
			Assembly program = AuctionListTests.Program();
			var templates = (Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			var entry = new TemplateInfoEntry(TemplateType.EndOfAuction, "Bestellbestätigung", global::eBay.SDK.Model.SiteIdEnum.Germany) { MailBodyTemplate = "Print4Body.htm" };
			templates[TemplateType.EndOfAuction] = entry;
			string folder = Path.GetFullPath(Vars.PathDocTemplates);
			Directory.CreateDirectory(folder);
			string template = Path.Combine(folder, "Print4" + Guid.NewGuid().ToString("N") + ".lst");
			File.WriteAllText(template, "");
			try
			{
				Type form = program.GetType("ElviZa.Forms.NonMDI.Misc.FPrintTemplates2", true);
				using (var f = (Form)Activator.CreateInstance(form))
				{
					form.GetMethod("FPrintTemplates2_Load", Private).Invoke(f, new object[] { f, EventArgs.Empty });
					object store = program.GetType("ElviZa.Misc.Config.att", true).GetProperty("E_TemplateInfos").GetValue(null);
					Assert.Contains(entry, (List<TemplateInfoEntry>)store.GetType().GetProperty("Entries").GetValue(store));
					object list = form.GetField("lstTemplates", Private).GetValue(f);
					var files = (ListBox)list.GetType().GetField("lstFiles", Private).GetValue(list);
					Assert.Contains(Path.GetFileName(template), files.Items.Cast<object>().Select(i => i.ToString()));

					// the selector's SelectionChanged with the entry, as it reports a chosen one
					Type args = program.GetType("ElviZa.Controls.Selectors.SmartUserSettingsSelector+SelectionChangedEventArgs", true);
					form.GetMethod("userSettingsSelector1_SelectionChanged", Private).Invoke(f, new object[] { f, Activator.CreateInstance(args, new object[] { entry }) });
					var html = (TextBox)form.GetField("txtEmailBodyHtml", Private).GetValue(f);
					Assert.Equal("Print4Body.htm", html.Text);

					var docType = (global::Infragistics.Win.UltraWinEditors.UltraComboEditor)form.GetField("cboDocumentType", Private).GetValue(f);
					Assert.DoesNotContain(docType.Items.Cast<global::Infragistics.Win.ValueListItem>(), i => DocumentType.None.Equals(i.DataValue));
					docType.Value = DocumentType.Offer;
					Assert.Equal(DocumentType.Offer, entry.DocumentType);

					html.Text = "Print4Other.htm";
				}
				Assert.Equal("Print4Other.htm", entry.MailBodyTemplate);
				Assert.Equal("", entry.MailBodyPlaintextTemplate);
			}
			finally
			{
				templates.Remove(TemplateType.EndOfAuction);
				File.Delete(template);
			}
		}
	}
}
