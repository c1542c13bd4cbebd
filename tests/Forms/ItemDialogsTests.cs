/*
 * Exercises three WinForms parts of the program assembly through reflection: the marketplace
 * assignment dialog, the HTML field box with its internal editor, and the picture service editor.
 * Each test loads the program, finds the type by its full name and reaches private fields and
 * handlers by name. A modal dialog is driven by a WinForms Timer started before the blocking call.
 * Its Tick runs inside that dialog's message loop, waits until the dialog is open, stops itself,
 * and then inspects and answers the dialog. Failures inside the Tick are stored in a local and
 * asserted after the modal call returns. The picture test stores a listing in the Firebird
 * fixture, edits it through the editor and reads it back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// FItemSpecificsOptions (program assembly, Xvfb) lists the grouping rows, eBay and this installation's
	/// marketplace connectors, shows the marketplaces it is given as assigned, and returns the assigned ones on OK.
	/// </summary>
	public class ItemDialogsTests
	{
		/// <summary>
		/// Binds the private instance members the tests reach, such as the dialog's row list and
		/// its OK handler.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		[Fact]
		public void TheMarketplaceDialogShowsTheGivenMarketplacesAndReturnsTheAssignedOnes()
		{
			// The program may be built as a library or as an executable, so the dll path is tried
			// first and otherwise its extension is swapped to .exe.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type dialogType = program.GetType("ElviZa.Forms.NonMDI.Dialogs.FItemSpecificsOptions", true);
			// The dialog takes the installation's connectors from this singleton's
			// SynchronizerSettings list. The test appends connector 7 to that shared list and
			// removes it again in the finally block, so later tests never see it.
			object log = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog", true).GetProperty("Instance").GetValue(null);
			var settings = (System.Collections.Generic.List<ElviZa.Config.Data.SynchronizerSetting>)log.GetType().GetProperty("SynchronizerSettings").GetValue(log);
			settings.Add(new ElviZa.Config.Data.SynchronizerSetting { ConnectorID = 7, DisplayText = "shop" });
			Exception failure = null;
			System.Collections.Generic.List<int> result;
			try
			{
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						// The timer ticks every 200 ms, and until the modal dialog has opened the
						// handler just returns and waits for the next tick.
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
						if (dialog == null)
							return;
						// Stopping first keeps a later tick from running the checks again while
						// this one is still working or the dialog is closing.
						timer.Stop();
						try
						{
							// _MarketplaceList holds the dialog's rows, and each row's
							// MarketplaceID and Assign are read by reflection.
							var rows = ((System.Collections.IEnumerable)dialogType.GetField("_MarketplaceList", Private).GetValue(dialog)).Cast<object>().ToList();
							Func<object, int> id = r => (int)r.GetType().GetProperty("MarketplaceID").GetValue(r);
							Func<object, bool> assigned = r => (bool)r.GetType().GetProperty("Assign").GetValue(r);
							// The three negative ids come first, followed by connector 7, which
							// was added to the settings above.
							Assert.Equal(new[] { -1, -2, -3, 7 }, rows.Select(id).ToArray());
							// The given list holds -3 twice, yet only one row is marked, so
							// duplicates collapse into a single assigned row.
							Assert.Equal(new[] { -3 }, rows.Where(assigned).Select(id).ToArray());
							object shop = rows.Single(r => id(r) == 7);
							shop.GetType().GetProperty("Assign").SetValue(shop, true);
							// Calling the private OK handler directly takes the place of a click,
							// and it makes ShowDialog return the assigned ids.
							dialogType.GetMethod("btnOK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
						}
						catch (Exception ex) { failure = ex; dialog.Close(); }
					};
					timer.Start();
					// Selects the static ShowDialog(Form, List<int>) overload by its parameter
					// types, with no owner and the list {-3, -3}. It blocks while the timer drives
					// the dialog.
					result = (System.Collections.Generic.List<int>)dialogType.GetMethod("ShowDialog", new[] { typeof(Form), typeof(System.Collections.Generic.List<int>) })
						.Invoke(null, new object[] { null, new System.Collections.Generic.List<int> { -3, -3 } });
				}
			}
			finally { settings.RemoveAll(x => x.ConnectorID == 7); }

			// Any exception caught inside the Tick handler fails the test here.
			Assert.Null(failure);
			// After row 7 is marked, the result is {-3, 7} in row order, and -3 appears once even
			// though it was passed twice.
			Assert.Equal(new[] { -3, 7 }, result.ToArray());
		}
	}

	/// <summary>
	/// The HTML field box HtmlFieldTextBox (program assembly, Xvfb) turns red past its length limit and takes
	/// the text edited in its internal editor dialog on OK.
	/// </summary>
	public class HtmlFieldTextBoxTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		[Fact]
		public void TheBoxMarksATooLongTextAndTakesTheInternalEditorsText()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type boxType = program.GetType("ElviZa.Controls.Editors.HtmlFieldTextBox", true);
			var form = new Form();
			Exception failure = null;
			bool edited = false;
			try
			{
				// The box is placed on a visible form before the checks, as it would be in a
				// window.
				var box = (Control)Activator.CreateInstance(boxType);
				form.Controls.Add(box);
				form.Show();
				// The inner editor is fetched so its background colour can be checked against the
				// length limit.
				var inner = (TextBox)boxType.GetField("txtHtmlCode", Private).GetValue(box);
				// The limit is 12, and "<b>zu lang</b>" has 14 characters (3 + 7 + 4), so it
				// exceeds the limit by two and the inner editor must turn red.
				boxType.GetProperty("MaxLength").SetValue(box, 12);
				box.Text = "<b>zu lang</b>";
				Assert.Equal(Color.Red.ToArgb(), ((global::Infragistics.Win.UltraWinEditors.UltraTextEditor)inner).Appearance.BackColor.ToArgb());

				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						// The internal editor's type is not referenced here. The dialog is found
						// as any open form, other than the host, that contains a control named
						// txtHtml, and Find with true searches nested children.
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Controls.Find("txtHtml", true).Length > 0);
						if (dialog == null)
							return;
						timer.Stop();
						try
						{
							var editing = (TextBox)dialog.Controls.Find("txtHtml", true)[0];
							// The editor must open on the box's current text and carry the same
							// limit of 12.
							Assert.Equal("<b>zu lang</b>", editing.Text);
							Assert.Equal(12, editing.MaxLength);
							editing.Text = "<i>neu</i>";
							edited = true;
							// Setting DialogResult to OK ends the modal editor, and the box then
							// takes the edited text.
							dialog.DialogResult = DialogResult.OK;
						}
						catch (Exception ex) { failure = ex; dialog.Close(); }
					};
					timer.Start();
					// EditInInternalEditor is private, and it returns only after the editor dialog
					// has closed.
					boxType.GetMethod("EditInInternalEditor", Private).Invoke(box, null);
				}
				Assert.Null(failure);
				Assert.True(edited);
				Assert.Equal("<i>neu</i>", box.Text);
			}
			finally { form.Close(); form.Dispose(); }
		}

		/// <summary>
		/// With no length limit (MaxLength 0, as the stock item pane's fields have) the box is not marked and its
		/// label's link opens the internal editor with the box's text.
		/// </summary>
		[Fact]
		public void WithoutALimitTheBoxIsNotMarkedAndItsLinkOpensTheInternalEditor()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type boxType = program.GetType("ElviZa.Controls.Editors.HtmlFieldTextBox", true);
			var form = new Form();
			string shown = null;
			try
			{
				var box = (Control)Activator.CreateInstance(boxType);
				form.Controls.Add(box);
				form.Show();
				// MaxLength stays at 0 here. The next assertion expects 0 to mean no limit, so
				// this 18-character text is not marked.
				box.Text = "<b>ohne Grenze</b>";
				var inner = (global::Infragistics.Win.UltraWinEditors.UltraTextEditor)boxType.GetField("txtHtmlCode", Private).GetValue(box);
				Assert.NotEqual(Color.Red.ToArgb(), inner.Appearance.BackColor.ToArgb());

				// lnkCmd is the box's label link, and its first link is clicked below.
				var label = (LinkLabel)boxType.GetField("lnkCmd", Private).GetValue(box);
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Controls.Find("txtHtml", true).Length > 0);
						if (dialog == null)
							return;
						timer.Stop();
						// Records the text the editor opened with, then closes it without OK, so
						// the box's text is not replaced.
						shown = dialog.Controls.Find("txtHtml", true)[0].Text;
						dialog.Close();
					};
					timer.Start();
					// OnLinkClicked is LinkLabel's protected method that raises LinkClicked.
					// Invoking it with the first link acts as a click without mouse input and
					// blocks until the editor closes.
					typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
				}
				Assert.Equal("<b>ohne Grenze</b>", shown);
			}
			finally { form.Close(); form.Dispose(); }
		}
	}

	/// <summary>
	/// The picture service editor PictureServiceOptionsEditor (program assembly, Xvfb) shows a stored listing's
	/// gallery option and writes the chosen service, gallery option, eBay-store image option and URLs back to it.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class PictureServiceOptionsEditorTests : IClassFixture<ElviZa.Tests.DAL.FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly ElviZa.Tests.DAL.FirebirdDatabase _db;
		public PictureServiceOptionsEditorTests(ElviZa.Tests.DAL.FirebirdDatabase db) { _db = db; }

		/// <summary>
		/// Reads a private instance field of x_Owner by name and casts it to T, for example a
		/// ComboBox or TextBox of the editor.
		/// </summary>
		static T Field<T>(object x_Owner, string x_Name) => (T)x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);

		[Fact]
		public void TheEditorWritesTheChosenPictureServiceToTheStoredListing()
		{
			int id;
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
			{
				// The listing needs an environment row, which is saved with refetch so env.ID is
				// set before the item references it.
				var env = new ElviZa.DAL.EntityClasses.EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				// The stored listing starts with the Gallery service, the Plus gallery type and
				// two picture URLs.
				var item = new ElviZa.DAL.EntityClasses.ItemsEntity { EnvironmentID = env.ID, SiteID = 77, Title = "Kupferkessel", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemDraft,
					PictureServiceType = ElviZa.DAL.TypeClasses.PictureServiceTypeCode.Gallery, Pics_GalleryType = global::eBay.Service.Core.Soap.GalleryTypeCodeType.Plus,
					Pics_PictureURL = new[] { "http://127.0.0.1/a.jpg", "http://127.0.0.1/b.jpg" } };
				adapter.SaveEntity(item, true);
				id = item.ID;
			}
			// A fresh entity is fetched so the editor works on the stored values rather than on
			// the instance used for saving.
			var listing = new ElviZa.DAL.EntityClasses.ItemsEntity(id);
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(listing);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type editorType = program.GetType("ElviZa.Controls.Items.PictureServiceOptionsEditor", true);
			var form = new Form();
			try
			{
				var editor = (Control)Activator.CreateInstance(editorType);
				form.Controls.Add(editor);
				form.Show();
				// Init fills the controls from the listing. The gallery combo's index is compared
				// with the enum value Plus, so its item order must follow
				// PictureServiceGalleryOptionsCode.
				editorType.GetMethod("Init").Invoke(editor, new object[] { listing });
				Assert.Equal((int)ElviZa.DAL.TypeClasses.PictureServiceGalleryOptionsCode.Plus, Field<ComboBox>(editor, "cboGalleryOption").SelectedIndex);

				Field<ComboBox>(editor, "cboGalleryOption").SelectedIndex = (int)ElviZa.DAL.TypeClasses.PictureServiceGalleryOptionsCode.Gallery;
				// This combo's index is likewise taken as an EbsImageOptions value.
				Field<ComboBox>(editor, "cboEbayPictureServiceOption").SelectedIndex = (int)ElviZa.DAL.TypeClasses.Codes.EbsImageOptions.UploadedToZoom;
				Field<TextBox>(editor, "txtPictureUrl").Text = "http://127.0.0.1/c.jpg";
				Field<TextBox>(editor, "txtGalleryUrl").Text = "http://127.0.0.1/g.jpg";
				editorType.GetProperty("PictureServiceType").SetValue(editor, ElviZa.DAL.TypeClasses.PictureServiceTypeCode.ExternalUrl);
				// The parameterless SaveToItem writes the control values into the listing passed
				// to Init. Nothing reaches the database until the save below.
				editorType.GetMethod("SaveToItem", Type.EmptyTypes).Invoke(editor, null);
			}
			finally { form.Close(); form.Dispose(); }

			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
			{
				// The edited listing is saved and then read into a new entity, so the asserts
				// check stored values.
				adapter.SaveEntity(listing, true);
				var stored = new ElviZa.DAL.EntityClasses.ItemsEntity(id);
				adapter.FetchEntity(stored);
				Assert.Equal(ElviZa.DAL.TypeClasses.PictureServiceTypeCode.ExternalUrl, stored.PictureServiceType);
				Assert.Equal(global::eBay.Service.Core.Soap.GalleryTypeCodeType.Gallery, stored.Pics_GalleryType);
				Assert.Equal(ElviZa.DAL.TypeClasses.Codes.EbsImageOptions.UploadedToZoom, stored.eBayEbsImageOption);
				// Only the first URL is replaced by txtPictureUrl, and the second stored URL,
				// b.jpg, is kept.
				Assert.Equal(new[] { "http://127.0.0.1/c.jpg", "http://127.0.0.1/b.jpg" }, stored.Pics_PictureURL.ToArray());
				Assert.Equal("http://127.0.0.1/g.jpg", stored.Pics_GalleryURL);
			}
		}
	}
}
