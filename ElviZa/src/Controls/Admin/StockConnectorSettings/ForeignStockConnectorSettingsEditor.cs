/*
 * A WinForms settings panel with five tabs: schedule, FTP, e-mail, web request and general
 * options. The constructor builds the designer controls and then attaches editor buttons and
 * shared click handlers to groups of text boxes. The only state is the _Settings reference kept by
 * Init. Init fills the template and connector combos from the settings, binds the rest through
 * ObjectValueConnector, and then sets the three export format selectors from the Email, FTP and
 * WebRequest sub-objects. ApplyControlValues later reverses that path, so Init must run before
 * ApplyChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using ElviZa.Helpers.StockConnectors;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Controls.Misc;
using ElviZa.Controls.Selectors;
using Infragistics.Win;
using ElviZa.Helpers.Misc;

namespace ElviZa.Controls.Admin.StockConnectorSettings
{
	/// <summary>
	/// Settings panel for the foreign stock connector. Init binds it to a
	/// ForeignStockConnectorSettings instance and ApplyChanges writes the control values back;
	/// nothing is persisted until ApplyChanges runs.
	/// </summary>
	public class ForeignStockConnectorSettingsEditor : UserControl, IStockConnectorSettingsEditor
	{
		//=========================================================================================================
		// Private vars
		//=========================================================================================================	
		ForeignStockConnectorSettings _Settings;
		//=========================================================================================================
		// Constructor
		//=========================================================================================================
		public ForeignStockConnectorSettingsEditor()
		{
			// Must come first, because every Init helper below reads the designer fields, and
			// those are null until InitializeComponent assigns them.
			InitializeComponent();

			// Each group of text boxes gets a left-side editor button and a shared click handler;
			// a box passed to two Init methods would get two buttons and two handlers.
			InitFTPFolderSelectorTextBoxes(new UltraTextEditor[]{

				txtFTPShippingLabelFolder,
				txtFTPShippingNoteFolder,
				txtFTPInvoiceFolder,
				txtFTPExportFolder
			});
			// The trailing comma in this array initializer is legal C# and adds no element, so
			// exactly three selectors are configured.
			InitExportFormatSelectors(new ExportFormatSelector[]{
				exportFormatSelectorFTP,
				exportFormatSelectorEmail,
				exportFormatSelectorWebRequest,
			});
			// Only filename and attachment-name fields get the parameter button; URL fields are
			// not wired.
			InitParameterTextBoxes(new UltraTextEditor[]{
				txtFTPShippingLabelFilename,
				txtFTPShippingNoteFilename,
				txtFTPInvoiceFilename,
				txtFTPExportFilename,
				txtEmailShippingLabelAttachmentName,
				txtEmailShippingNoteAttachmentName,
				txtEmailInvoiceAttachmentName,
				txtEmailExportAttachmentName,
				txtWebRequestShippingLabelFilename,
				txtWebRequestShippingNoteFilename,
				txtWebRequestInvoiceFilename,
				txtWebRequestExportFilename				
			});

			// The import folder is wired separately from the export folders but gets the same FTP
			// folder chooser.
			InitFTPFolderSelectorTextBoxes(new UltraTextEditor[] {
				txtFTPImportFolder
			});
			// The import format fields are text boxes with a chooser button, unlike the export
			// formats, which use ExportFormatSelector controls.
			InitImportFormatSelectors(new UltraTextEditor[]{
				txtFTPImportFormatPath,
				txtWebRequestImportFormatPath
			});

		}
		//-----------------------------------------------------------------------------------------------------
		void lnkEditEmailBody_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{

		}
		//-----------------------------------------------------------------------------------------------------
		void InitImportFormatSelectors(UltraTextEditor[] x_Selectors)
		{
			// Each box gets its own button, but all of them share one handler; the handler tells
			// the boxes apart only by its sender argument.
			foreach (UltraTextEditor txt in x_Selectors)
			{
				// The button key names the button only; every button on the box raises the same
				// EditorButtonClick handler.
				txt.ButtonsLeft.Add(new Infragistics.Win.UltraWinEditors.EditorButton("importFormatSelector"));
				// Subscribing with +=, so calling this method twice for one box would make a
				// single click raise the handler twice.
				txt.EditorButtonClick += new EditorButtonEventHandler(importFormatSelector_EditorButtonClick);
			}
		}
		//-----------------------------------------------------------------------------------------------------
		void importFormatSelector_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
		}
		//-----------------------------------------------------------------------------------------------------
		void InitExportFormatSelectors(ExportFormatSelector[] x_Selectors)
		{
			// Only two properties are set here, and they are set before Init assigns
			// SelectedExportFormatName to each selector.
			foreach (ExportFormatSelector selector in x_Selectors)
			{
				// Every selector creates new configurations in the root and is limited to the
				// Shipping category, so all three transports offer the same format list.
				selector.CreateNewConfigInRoot = true;
				// The category limits which export configurations a selector lists.
				selector.ExportConfigurationCategory = ExportConfigurationCategory.Shipping;
			}
		}

		//-----------------------------------------------------------------------------------------------------
		void InitFTPFolderSelectorTextBoxes(UltraTextEditor[] x_TextBoxes)
		{
			// Called twice by the constructor, once for the four export folders and once for the
			// import folder.
			foreach (UltraTextEditor txt in x_TextBoxes)
			{
				// The button is added to ButtonsLeft, so it sits to the left of the typed path.
				txt.ButtonsLeft.Add(new Infragistics.Win.UltraWinEditors.EditorButton("FtpFolder"));
				// A click on any folder box arrives at txtFtpFolder_EditorButtonClick, with that
				// box as the sender.
				txt.EditorButtonClick += new EditorButtonEventHandler(txtFtpFolder_EditorButtonClick);
			}
		}
		//-----------------------------------------------------------------------------------------------------
		void InitParameterTextBoxes(UltraTextEditor[] x_TextBoxes)
		{
			// The FTP import filename and the URL boxes are not in the list passed here, so they
			// get no parameter button.
			foreach (UltraTextEditor txt in x_TextBoxes)
			{
				// The button key only names the button; the click is handled per box, not per key.
				txt.ButtonsLeft.Add(new Infragistics.Win.UltraWinEditors.EditorButton("Parameter"));
				// Clicks are handled by txtParameter_EditorButtonClick, which edits the text of
				// whichever box raised the event.
				txt.EditorButtonClick += new EditorButtonEventHandler(txtParameter_EditorButtonClick);
			}
		}
		//-----------------------------------------------------------------------------------------------------
		void chkUploadMethod_CheckedChanged(object sender, EventArgs e)
		{
		}
		//-----------------------------------------------------------------------------------------------------
		void txtFtpFolder_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			// A sender that is not an UltraTextEditor makes the as cast return null, and then the
			// handler does nothing.
			var txt = sender as UltraTextEditor;
			// Every folder box shares this one handler, so the sender is the only way to know
			// which box to update.
			if (txt != null)
			{
				// The chooser browses the FTP connection; the field changes only when the dialog
				// returns OK, so Cancel keeps the old path.
				var frm = new ElviZa.Forms.NonMDI.Misc.FFTPFileOrFolderSelector(ftpConnectionSettingsEditor1, true);
				// ShowDialog is modal, so the editor waits here until the chooser closes.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// SelectedPath replaces the whole text of the box; it is not appended to it.
					txt.Text = frm.SelectedPath;
				}
			}
		}
		//-----------------------------------------------------------------------------------------------------
		void txtParameter_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			// Same sender pattern as the folder handler; any of the twelve parameter boxes can be
			// the sender.
			var txt = sender as UltraTextEditor;
			// The as cast is repeated on the lines below; they refer to the same box that passed
			// this check.
			if (txt != null)
			{
				// The text is passed by ref and written back only when EditParameter returns true,
				// so a cancelled edit leaves the field as it was.
				string sText = (sender as UltraTextEditor).Text;

				// EditParameter is static, so no form instance is kept in this class.
				if (ParameterEditorForm.EditParameter(ref sText))
				{
					(sender as UltraTextEditor).Text = sText;
				}
			}
		}
		//=========================================================================================================
		public void Init(StockConnectorSettingsBase x_Settings)
		{
			// The "as" cast yields null for any other settings type, and the lines below
			// dereference _Settings without a check, so callers must pass a
			// ForeignStockConnectorSettings.
			_Settings = x_Settings as ForeignStockConnectorSettings;

			// Must come after _Settings is assigned, because filling the shipping connector combos
			// reads AllShippingConnectors and OriginShippingConnector from it, and before the
			// binding, which selects the stored mail template and connectors in the filled combos.
			InitControlValues();

			// Generic binding runs next; the three export format selectors are then set by hand
			// from each transport's own settings object, so they must follow this call.
			ObjectValueConnector.ConnectObjectToControls(this, _Settings);
			// Each line reads a different sub-object, so Email, FTP and WebRequest must all be
			// non-null, or the line throws.
			exportFormatSelectorEmail.SelectedExportFormatName = _Settings.Email.ExportFormatSetting;
			// The FTP selector is filled from the FTP sub-object, separately from the generic
			// binding.
			exportFormatSelectorFTP.SelectedExportFormatName = _Settings.FTP.ExportFormatSetting;
			// The WebRequest selector is handled the same way as the other two.
			exportFormatSelectorWebRequest.SelectedExportFormatName = _Settings.WebRequest.ExportFormatSetting;
			// Runs a second time, now that binding has selected the stored template, so the
			// visible mail table matches the saved settings.
			UpdateGUI_OldOrNewEmailViewVisible();
		}
		//-----------------------------------------------------------------------------------------------------
		void InitControlValues()
		{
			//combo boxen

			//mailtemplates
			FillMailTemplateCombobox();

			//shipping connectors
			FillShippingConnectorCombobox(cboFTPShippingLabelConnector);
			// All three connector combos get the same list and the same initial selection from
			// OriginShippingConnector.
			FillShippingConnectorCombobox(cboEmailShippingConnector);
			// The connector selections set here can still be changed by the binding that runs
			// after InitControlValues returns.
			FillShippingConnectorCombobox(cboWebRequestShippingConnector);

			// Runs before binding, so the combo may have no selection yet. The designer never sets
			// Visible on either mail table, so with no selection both tables stay shown.
			UpdateGUI_OldOrNewEmailViewVisible();
			// This is the only call to UpdateGUI_TabHeaderIcons in this class.
			UpdateGUI_TabHeaderIcons();

		}
		//-----------------------------------------------------------------------------------------------------
		void ApplyControlValues()
		{
			// Mirror of Init: generic control values first, then the three export formats copied
			// back explicitly, because they live on the Email, FTP and WebRequest sub-objects.
			ObjectValueConnector.ApplyControlValuesToObject(this, _Settings);
			// Reads each selector's current SelectedExportFormatName. These three values are not
			// covered by the generic apply call above.
			_Settings.Email.ExportFormatSetting = exportFormatSelectorEmail.SelectedExportFormatName;
			_Settings.FTP.ExportFormatSetting = exportFormatSelectorFTP.SelectedExportFormatName;
			_Settings.WebRequest.ExportFormatSetting = exportFormatSelectorWebRequest.SelectedExportFormatName;
		}
		//-----------------------------------------------------------------------------------------------------
		void UpdateGUI_OldOrNewEmailViewVisible()
		{
			// SelectedItem is null when the drop-down list has no selection, for example right
			// after FillMailTemplateCombobox clears and refills it.
			var selectedItem = cboForeignStock_MailTemplateType.SelectedItem;
			// When no template is selected, both mail tables keep their current visibility.
			var mailTemplate = selectedItem != null ? selectedItem.DataValue as MailTemplateType : null;

			// The as cast in the previous line also yields null when an item's DataValue is some
			// other type, and that case leaves visibility unchanged too.
			if (mailTemplate != null)
			{
				// Exactly one of the two mail layouts is shown, chosen by the selected template's
				// RenderInNewEmailView flag.
				tblSendMailOld.Visible = (!mailTemplate.RenderInNewEmailView);
				// Example: with RenderInNewEmailView true, tblSendMail is shown and tblSendMailOld
				// is hidden, and the template combo lives inside tblSendMailOld. No combo event
				// calls this method, so changing the template only takes effect in the GUI on the
				// next Init or switch-link click.
				tblSendMail.Visible = (mailTemplate.RenderInNewEmailView);
			}
		}
		//-----------------------------------------------------------------------------------------------------
		void UpdateGUI_TabHeaderIcons()
		{
		}
		//=========================================================================================================
		public bool ApplyChanges()
		{
			// Uses _Settings without a check, so calling this before Init throws a
			// NullReferenceException.
			ApplyControlValues();
			// Always reports success; no validation happens before the values are written.
			return true;
		}

		//-----------------------------------------------------------------------------------------------------
		void FillMailTemplateCombobox()
		{
			// Clearing first keeps a second Init from doubling the template list.
			cboForeignStock_MailTemplateType.Items.Clear();
			// Only templates of the Shipping view type are offered, and their order is whatever
			// MailUtils returns.
			cboForeignStock_MailTemplateType.Items.AddRange(MailUtils.GetMailTemplateTypes(MailTemplateType.SupportedViewType.Shipping));

		}
		//-----------------------------------------------------------------------------------------------------
		void FillShippingConnectorCombobox(UltraComboEditor x_Cbo)
		{
			// Clearing also drops any earlier selection, so the combo is selected again only if
			// the loop finds a match.
			x_Cbo.Items.Clear();
			// The combo is cleared first so repeated Init calls don't stack duplicate entries.
			foreach (var connector in _Settings.AllShippingConnectors)
			{
				// The connector object itself becomes the item's DataValue, and DisplayName is
				// used as the visible text.
				var it = x_Cbo.Items.Add(connector, connector.DisplayName);
				// Reference comparison of the boxed item value against the origin connector. With
				// duplicates the last match wins; with no match the combo keeps no selection.
				if (it.DataValue == _Settings.OriginShippingConnector)
				{
					// Setting SelectedItem inside the loop means that a later match replaces an
					// earlier one.
					x_Cbo.SelectedItem = it;
				}
			}
		}
		//-----------------------------------------------------------------------------------------------------
		private void lnkSwitchToNewSendMail_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Writes the flag to the shared application settings and saves at once, so this
			// affects every editor that reads it, not just this panel and not only on
			// ApplyChanges.
			ThisApplication.Settings.AdvancedMailTemplateEditing = false;
			// Saving happens inside the click handler, so the change outlives a cancelled editor;
			// ApplyChanges is not involved.
			ThisApplication.Settings.Save();

			// Visibility is decided only by the selected template's RenderInNewEmailView, not by
			// the setting written above.
			UpdateGUI_OldOrNewEmailViewVisible();
		}

		/// <summary>
		/// Wired in InitializeComponent to the "Check FTP settings" link, which is docked below the
		/// connection editor on the FTP tab.
		/// </summary>
		private void lnkCheckFtpSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{

		}
		//---------------------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// components holds designer-owned components such as appStyleManager1; child controls
			// are disposed by the base class.
			if (disposing && (components != null))
			{
				// The Container disposes each component that was registered with it, and
				// appStyleManager1 was registered through its constructor.
				components.Dispose();
			}
			// Must run last so the base UserControl releases its handle and child controls after
			// the components are gone.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Created first in InitializeComponent so that appStyleManager1 can be constructed with
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hosts the five tabs plus the shared-controls page that the tab control needs.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tc;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSchedule;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFTP;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageEmail;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageWebRequest;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUploadToFTP;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOptions;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarkShippingNotesAsShippedAfterSend;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateSupplierOrder;
		/// <summary>
		/// Fills the whole Schedule tab; its values reach the settings only through the generic
		/// binding.
		/// </summary>
		private ElviZa.Controls.Misc.ScheduleSettingsEditor scheduleSettingsEditor1;
		/// <summary>
		/// Owned by components rather than by the control tree, which is why Dispose frees it.
		/// </summary>
		private ElviZa.AppStyle.AppStyleManager appStyleManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendMail;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWebRequest;
		/// <summary>
		/// Each transfer section is one of these checked group boxes, holding a two-column table of
		/// labels and editors.
		/// </summary>
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpFTPTransfereShippingLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPShippingLabelFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPShippingLabelFolder;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		/// <summary>
		/// A DropDownList combo, so the user can only pick connectors added by
		/// FillShippingConnectorCombobox.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFTPShippingLabelConnector;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpFTPTransfereShippingNote;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPShippingNoteFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPShippingNoteFolder;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpFTPTransfereInvoice;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPInvoiceFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPInvoiceFolder;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		/// <summary>
		/// Configured in InitExportFormatSelectors and loaded and saved by hand in Init and
		/// ApplyControlValues.
		/// </summary>
		private ElviZa.Controls.Selectors.ExportFormatSelector exportFormatSelectorFTP;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPExportFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPExportFolder;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCheckFtpSettings;
		/// <summary>
		/// The folder choosers receive this editor instance, not the saved settings, when they
		/// open.
		/// </summary>
		private ElviZa.Controls.Editors.FTPConnectionSettingsEditor ftpConnectionSettingsEditor1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Three columns: label, template combo and the switch link; shown when the selected
		/// template's flag is false.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tblSendMailOld;
		/// <summary>
		/// Its items' DataValue objects are read as MailTemplateType by
		/// UpdateGUI_OldOrNewEmailViewVisible.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboForeignStock_MailTemplateType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSwitchToNewSendMail;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpEmailTransfereShippingLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailShippingLabelAttachmentName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmailShippingConnector;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpEmailTransfereShippingNote;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailShippingNoteAttachmentName;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpEmailTransfereInvoice;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailInvoiceAttachmentName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ElviZa.Controls.Selectors.ExportFormatSelector exportFormatSelectorEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailExportAttachmentName;
		/// <summary>
		/// The subject and body layout; shown only when the selected template's flag is true.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tblSendMail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailSubject;
		/// <summary>
		/// Multiline is set, so the body can span several lines.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailBody;
		private System.Windows.Forms.Panel panel3;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpWebRequestTransfereShippingLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestShippingLabelUrl;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboWebRequestShippingConnector;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpWebRequestTransfereShippingNote;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel28;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestShippingNoteUrl;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpWebRequestTransferInvoice;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestInvoiceUrl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private ElviZa.Controls.Selectors.ExportFormatSelector exportFormatSelectorWebRequest;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestExportUrl;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private System.Windows.Forms.Panel pnlSendMail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Docked Top on the e-mail tab, below its label.
		/// </summary>
		private ElviZa.Controls.Misc.NumericEditor neMaxAttachmentsCount;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditEmailBody;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestShippingLabelFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestShippingNoteFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestInvoiceFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestExportFilename;
		/// <summary>
		/// Import rows 3 and 4 hold only check boxes in column 1, leaving column 0 empty.
		/// </summary>
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpFTPImport;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPImportFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPImportFolder;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		/// <summary>
		/// Gets an import-format button in the constructor, unlike the filename box above it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPImportFormatPath;
		private ElviZa.Controls.Misc.DynamicCheckedGroupBox chkGrpWebrequestImport;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestImportUrl;
		private Infragistics.Win.Misc.UltraLabel ultraLabel37;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebRequestImportFormatPath;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		/// <summary>
		/// Placed in column 1 of row 2 on the Options tab, next to its label.
		/// </summary>
		private ElviZa.Controls.Misc.NumericEditor neMaxShippingNotesPerExportFile;
		/// <summary>
		/// This and the next check box span both columns of the options table.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetImportedShippingNotesWithTrackingNumberToShipped;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetAllImportedShippingNotesToShipped;
		/// <summary>
		/// The rename and delete options for FTP import are plain check boxes with no handlers.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFTPImportRenameImportedFiles;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFTPImportDeleteImportedFiles;

		/// <summary>
		/// Controls are created first, then parented and configured inside BeginInit and
		/// SuspendLayout on the tab control, and layout resumes at the end. Docked-Top children are
		/// added last-first, because WinForms docks the most recently added control topmost; for
		/// example, chkUploadToFTP is added last, so it appears at the top of the FTP tab.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();

			this.tc = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tabPageSchedule = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPageFTP = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPageEmail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPageWebRequest = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPageOptions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.scheduleSettingsEditor1 = new ElviZa.Controls.Misc.ScheduleSettingsEditor();
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);

			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkUploadToFTP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ftpConnectionSettingsEditor1 = new ElviZa.Controls.Editors.FTPConnectionSettingsEditor();
			this.lnkCheckFtpSettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkGrpFTPTransfereShippingLabel = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPShippingLabelFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPShippingLabelFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.cboFTPShippingLabelConnector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkGrpFTPTransfereShippingNote = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPShippingNoteFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPShippingNoteFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkGrpFTPTransfereInvoice = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPInvoiceFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPInvoiceFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.exportFormatSelectorFTP = new ElviZa.Controls.Selectors.ExportFormatSelector();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPExportFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPExportFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkGrpFTPImport = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPImportFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPImportFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFTPImportFormatPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkFTPImportRenameImportedFiles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFTPImportDeleteImportedFiles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();

			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chkSendMail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pnlSendMail = new System.Windows.Forms.Panel();
			this.tblSendMailOld = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboForeignStock_MailTemplateType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lnkSwitchToNewSendMail = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tblSendMail = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lnkEditEmailBody = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkGrpEmailTransfereShippingLabel = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailShippingLabelAttachmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.cboEmailShippingConnector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkGrpEmailTransfereShippingNote = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailShippingNoteAttachmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkGrpEmailTransfereInvoice = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailInvoiceAttachmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.exportFormatSelectorEmail = new ElviZa.Controls.Selectors.ExportFormatSelector();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmailExportAttachmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.neMaxAttachmentsCount = new ElviZa.Controls.Misc.NumericEditor();

			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.chkWebRequest = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkGrpWebRequestTransfereShippingLabel = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestShippingLabelUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestShippingLabelFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.cboWebRequestShippingConnector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkGrpWebRequestTransfereShippingNote = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestShippingNoteUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestShippingNoteFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkGrpWebRequestTransferInvoice = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestInvoiceUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestInvoiceFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.exportFormatSelectorWebRequest = new ElviZa.Controls.Selectors.ExportFormatSelector();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestExportUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestExportFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkGrpWebrequestImport = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestImportUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this.txtWebRequestImportFormatPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();

			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.chkMarkShippingNotesAsShippedAfterSend = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCreateSupplierOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.neMaxShippingNotesPerExportFile = new ElviZa.Controls.Misc.NumericEditor();
			this.chkSetImportedShippingNotesWithTrackingNumberToShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSetAllImportedShippingNotesToShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();

			((System.ComponentModel.ISupportInitialize)(this.tc)).BeginInit();
			this.tc.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageSchedule
			// 
			this.tabPageSchedule.Controls.Add(this.scheduleSettingsEditor1);
			this.tabPageSchedule.Name = "tabPageSchedule";
			this.scheduleSettingsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleSettingsEditor1.Name = "scheduleSettingsEditor1";
			// 
			// tabPageFTP
			// 
			this.tabPageFTP.Controls.Add(this.ultraPanel1);
			this.tabPageFTP.Name = "tabPageFTP";
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.ClientArea.Controls.Add(this.panel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.AutoScroll = true;
			this.panel1.Name = "panel1";
			this.panel1.Controls.Add(this.chkGrpFTPImport);
			this.panel1.Controls.Add(this.tableLayoutPanel12);
			this.panel1.Controls.Add(this.chkGrpFTPTransfereInvoice);
			this.panel1.Controls.Add(this.chkGrpFTPTransfereShippingNote);
			this.panel1.Controls.Add(this.chkGrpFTPTransfereShippingLabel);
			this.panel1.Controls.Add(this.lnkCheckFtpSettings);
			this.panel1.Controls.Add(this.ftpConnectionSettingsEditor1);
			this.panel1.Controls.Add(this.chkUploadToFTP);
			this.chkUploadToFTP.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUploadToFTP.Name = "chkUploadToFTP";
			this.chkUploadToFTP.Text = "Upload to FTP";
			this.chkUploadToFTP.CheckedChanged += new System.EventHandler(this.chkUploadMethod_CheckedChanged);
			this.ftpConnectionSettingsEditor1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftpConnectionSettingsEditor1.Name = "ftpConnectionSettingsEditor1";
			this.lnkCheckFtpSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkCheckFtpSettings.Name = "lnkCheckFtpSettings";
			this.lnkCheckFtpSettings.Value = "<a href=\"#\">Check FTP settings</a>";
			this.lnkCheckFtpSettings.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCheckFtpSettings_LinkClicked);
			// 
			// chkGrpFTPTransfereShippingLabel
			// 
			this.chkGrpFTPTransfereShippingLabel.Controls.Add(this.tableLayoutPanel9);
			this.chkGrpFTPTransfereShippingLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpFTPTransfereShippingLabel.Name = "chkGrpFTPTransfereShippingLabel";
			this.chkGrpFTPTransfereShippingLabel.Text = "Transfer shipping labels";
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.RowCount = 3;
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.Controls.Add(this.ultraLabel13, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.txtFTPShippingLabelFilename, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.ultraLabel25, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.txtFTPShippingLabelFolder, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.ultraLabel14, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.cboFTPShippingLabelConnector, 1, 2);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Text = "Filename:";
			this.txtFTPShippingLabelFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPShippingLabelFilename.Name = "txtFTPShippingLabelFilename";
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Text = "Folder:";
			this.txtFTPShippingLabelFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPShippingLabelFolder.Name = "txtFTPShippingLabelFolder";
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Text = "Shipping connector:";
			this.cboFTPShippingLabelConnector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboFTPShippingLabelConnector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboFTPShippingLabelConnector.Name = "cboFTPShippingLabelConnector";
			// 
			// chkGrpFTPTransfereShippingNote
			// 
			this.chkGrpFTPTransfereShippingNote.Controls.Add(this.tableLayoutPanel10);
			this.chkGrpFTPTransfereShippingNote.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpFTPTransfereShippingNote.Name = "chkGrpFTPTransfereShippingNote";
			this.chkGrpFTPTransfereShippingNote.Text = "Transfer shipping notes";
			this.tableLayoutPanel10.ColumnCount = 2;
			this.tableLayoutPanel10.RowCount = 2;
			this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.Controls.Add(this.ultraLabel18, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.txtFTPShippingNoteFilename, 1, 0);
			this.tableLayoutPanel10.Controls.Add(this.ultraLabel24, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.txtFTPShippingNoteFolder, 1, 1);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Text = "Filename:";
			this.txtFTPShippingNoteFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPShippingNoteFilename.Name = "txtFTPShippingNoteFilename";
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Text = "Folder:";
			this.txtFTPShippingNoteFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPShippingNoteFolder.Name = "txtFTPShippingNoteFolder";
			// 
			// chkGrpFTPTransfereInvoice
			// 
			this.chkGrpFTPTransfereInvoice.Controls.Add(this.tableLayoutPanel11);
			this.chkGrpFTPTransfereInvoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpFTPTransfereInvoice.Name = "chkGrpFTPTransfereInvoice";
			this.chkGrpFTPTransfereInvoice.Text = "Transfer invoices";
			this.tableLayoutPanel11.ColumnCount = 2;
			this.tableLayoutPanel11.RowCount = 2;
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.Controls.Add(this.ultraLabel19, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.txtFTPInvoiceFilename, 1, 0);
			this.tableLayoutPanel11.Controls.Add(this.ultraLabel23, 0, 1);
			this.tableLayoutPanel11.Controls.Add(this.txtFTPInvoiceFolder, 1, 1);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Text = "Filename:";
			this.txtFTPInvoiceFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPInvoiceFilename.Name = "txtFTPInvoiceFilename";
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Text = "Folder:";
			this.txtFTPInvoiceFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPInvoiceFolder.Name = "txtFTPInvoiceFolder";
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.ColumnCount = 2;
			this.tableLayoutPanel12.RowCount = 3;
			this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel12.AutoSize = true;
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			this.tableLayoutPanel12.Controls.Add(this.ultraLabel20, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.exportFormatSelectorFTP, 1, 0);
			this.tableLayoutPanel12.Controls.Add(this.ultraLabel21, 0, 1);
			this.tableLayoutPanel12.Controls.Add(this.txtFTPExportFilename, 1, 1);
			this.tableLayoutPanel12.Controls.Add(this.ultraLabel22, 0, 2);
			this.tableLayoutPanel12.Controls.Add(this.txtFTPExportFolder, 1, 2);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Text = "Export format:";
			this.exportFormatSelectorFTP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportFormatSelectorFTP.Name = "exportFormatSelectorFTP";
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Text = "Filename:";
			this.txtFTPExportFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPExportFilename.Name = "txtFTPExportFilename";
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Text = "Folder:";
			this.txtFTPExportFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPExportFolder.Name = "txtFTPExportFolder";
			// 
			// chkGrpFTPImport
			// 
			this.chkGrpFTPImport.Controls.Add(this.tableLayoutPanel2);
			this.chkGrpFTPImport.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpFTPImport.Name = "chkGrpFTPImport";
			this.chkGrpFTPImport.Text = "Import";
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel29, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.txtFTPImportFilename, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel31, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.txtFTPImportFolder, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel34, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.txtFTPImportFormatPath, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.chkFTPImportRenameImportedFiles, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.chkFTPImportDeleteImportedFiles, 1, 4);
			this.ultraLabel29.Name = "ultraLabel29";
			this.ultraLabel29.Text = "Filename:";
			this.txtFTPImportFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPImportFilename.Name = "txtFTPImportFilename";
			this.ultraLabel31.Name = "ultraLabel31";
			this.ultraLabel31.Text = "Folder:";
			this.txtFTPImportFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPImportFolder.Name = "txtFTPImportFolder";
			this.ultraLabel34.Name = "ultraLabel34";
			this.ultraLabel34.Text = "Import format:";
			this.txtFTPImportFormatPath.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTPImportFormatPath.Name = "txtFTPImportFormatPath";
			this.chkFTPImportRenameImportedFiles.Name = "chkFTPImportRenameImportedFiles";
			this.chkFTPImportRenameImportedFiles.Text = "Rename imported files";
			this.chkFTPImportRenameImportedFiles.AutoSize = true;
			this.chkFTPImportDeleteImportedFiles.Name = "chkFTPImportDeleteImportedFiles";
			this.chkFTPImportDeleteImportedFiles.Text = "Delete imported files";
			this.chkFTPImportDeleteImportedFiles.AutoSize = true;
			// 
			// tabPageEmail
			// 
			this.tabPageEmail.Controls.Add(this.ultraPanel2);
			this.tabPageEmail.Name = "tabPageEmail";
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.AutoScroll = true;
			this.panel2.Name = "panel2";
			this.panel2.Controls.Add(this.neMaxAttachmentsCount);
			this.panel2.Controls.Add(this.ultraLabel1);
			this.panel2.Controls.Add(this.tableLayoutPanel5);
			this.panel2.Controls.Add(this.chkGrpEmailTransfereInvoice);
			this.panel2.Controls.Add(this.chkGrpEmailTransfereShippingNote);
			this.panel2.Controls.Add(this.chkGrpEmailTransfereShippingLabel);
			this.panel2.Controls.Add(this.pnlSendMail);
			this.panel2.Controls.Add(this.chkSendMail);
			this.chkSendMail.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSendMail.Name = "chkSendMail";
			this.chkSendMail.Text = "Send by e-mail";
			this.chkSendMail.CheckedChanged += new System.EventHandler(this.chkUploadMethod_CheckedChanged);
			this.pnlSendMail.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSendMail.AutoSize = true;
			this.pnlSendMail.Name = "pnlSendMail";
			this.pnlSendMail.Controls.Add(this.tblSendMail);
			this.pnlSendMail.Controls.Add(this.tblSendMailOld);
			// 
			// tblSendMailOld
			// 
			this.tblSendMailOld.ColumnCount = 3;
			this.tblSendMailOld.RowCount = 1;
			this.tblSendMailOld.Dock = System.Windows.Forms.DockStyle.Top;
			this.tblSendMailOld.AutoSize = true;
			this.tblSendMailOld.Name = "tblSendMailOld";
			this.tblSendMailOld.Controls.Add(this.ultraLabel5, 0, 0);
			this.tblSendMailOld.Controls.Add(this.cboForeignStock_MailTemplateType, 1, 0);
			this.tblSendMailOld.Controls.Add(this.lnkSwitchToNewSendMail, 2, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Text = "Mail template:";
			this.cboForeignStock_MailTemplateType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboForeignStock_MailTemplateType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboForeignStock_MailTemplateType.Name = "cboForeignStock_MailTemplateType";
			this.lnkSwitchToNewSendMail.Name = "lnkSwitchToNewSendMail";
			this.lnkSwitchToNewSendMail.Value = "<a href=\"#\">Switch to new e-mail view</a>";
			this.lnkSwitchToNewSendMail.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSwitchToNewSendMail_LinkClicked);
			// 
			// tblSendMail
			// 
			this.tblSendMail.ColumnCount = 2;
			this.tblSendMail.RowCount = 3;
			this.tblSendMail.Dock = System.Windows.Forms.DockStyle.Top;
			this.tblSendMail.AutoSize = true;
			this.tblSendMail.Name = "tblSendMail";
			this.tblSendMail.Controls.Add(this.ultraLabel8, 0, 0);
			this.tblSendMail.Controls.Add(this.txtEmailSubject, 1, 0);
			this.tblSendMail.Controls.Add(this.ultraLabel9, 0, 1);
			this.tblSendMail.Controls.Add(this.txtEmailBody, 1, 1);
			this.tblSendMail.Controls.Add(this.lnkEditEmailBody, 1, 2);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Text = "Subject:";
			this.txtEmailSubject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailSubject.Name = "txtEmailSubject";
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Text = "Body:";
			this.txtEmailBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailBody.Multiline = true;
			this.txtEmailBody.Name = "txtEmailBody";
			this.lnkEditEmailBody.Name = "lnkEditEmailBody";
			this.lnkEditEmailBody.Value = "<a href=\"#\">Edit body</a>";
			this.lnkEditEmailBody.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEditEmailBody_LinkClicked);
			// 
			// chkGrpEmailTransfereShippingLabel
			// 
			this.chkGrpEmailTransfereShippingLabel.Controls.Add(this.tableLayoutPanel8);
			this.chkGrpEmailTransfereShippingLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpEmailTransfereShippingLabel.Name = "chkGrpEmailTransfereShippingLabel";
			this.chkGrpEmailTransfereShippingLabel.Text = "Attach shipping labels";
			this.tableLayoutPanel8.ColumnCount = 2;
			this.tableLayoutPanel8.RowCount = 2;
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.Controls.Add(this.ultraLabel12, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.txtEmailShippingLabelAttachmentName, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.ultraLabel15, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.cboEmailShippingConnector, 1, 1);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Text = "Attachment name:";
			this.txtEmailShippingLabelAttachmentName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailShippingLabelAttachmentName.Name = "txtEmailShippingLabelAttachmentName";
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Text = "Shipping connector:";
			this.cboEmailShippingConnector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboEmailShippingConnector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboEmailShippingConnector.Name = "cboEmailShippingConnector";
			// 
			// chkGrpEmailTransfereShippingNote
			// 
			this.chkGrpEmailTransfereShippingNote.Controls.Add(this.tableLayoutPanel7);
			this.chkGrpEmailTransfereShippingNote.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpEmailTransfereShippingNote.Name = "chkGrpEmailTransfereShippingNote";
			this.chkGrpEmailTransfereShippingNote.Text = "Attach shipping notes";
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.Controls.Add(this.ultraLabel16, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.txtEmailShippingNoteAttachmentName, 1, 0);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Text = "Attachment name:";
			this.txtEmailShippingNoteAttachmentName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailShippingNoteAttachmentName.Name = "txtEmailShippingNoteAttachmentName";
			// 
			// chkGrpEmailTransfereInvoice
			// 
			this.chkGrpEmailTransfereInvoice.Controls.Add(this.tableLayoutPanel6);
			this.chkGrpEmailTransfereInvoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpEmailTransfereInvoice.Name = "chkGrpEmailTransfereInvoice";
			this.chkGrpEmailTransfereInvoice.Text = "Attach invoices";
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.Controls.Add(this.ultraLabel17, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.txtEmailInvoiceAttachmentName, 1, 0);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Text = "Attachment name:";
			this.txtEmailInvoiceAttachmentName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailInvoiceAttachmentName.Name = "txtEmailInvoiceAttachmentName";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel5.AutoSize = true;
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.Controls.Add(this.ultraLabel10, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.exportFormatSelectorEmail, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.ultraLabel11, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.txtEmailExportAttachmentName, 1, 1);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Text = "Export format:";
			this.exportFormatSelectorEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportFormatSelectorEmail.Name = "exportFormatSelectorEmail";
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Text = "Attachment name:";
			this.txtEmailExportAttachmentName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailExportAttachmentName.Name = "txtEmailExportAttachmentName";
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Text = "Maximum attachments per e-mail:";
			this.neMaxAttachmentsCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.neMaxAttachmentsCount.Name = "neMaxAttachmentsCount";
			// 
			// tabPageWebRequest
			// 
			this.tabPageWebRequest.Controls.Add(this.ultraPanel3);
			this.tabPageWebRequest.Name = "tabPageWebRequest";
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.ClientArea.Controls.Add(this.panel3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.AutoScroll = true;
			this.panel3.Name = "panel3";
			this.panel3.Controls.Add(this.ultraFormattedLinkLabel1);
			this.panel3.Controls.Add(this.chkGrpWebrequestImport);
			this.panel3.Controls.Add(this.tableLayoutPanel15);
			this.panel3.Controls.Add(this.chkGrpWebRequestTransferInvoice);
			this.panel3.Controls.Add(this.chkGrpWebRequestTransfereShippingNote);
			this.panel3.Controls.Add(this.chkGrpWebRequestTransfereShippingLabel);
			this.panel3.Controls.Add(this.chkWebRequest);
			this.chkWebRequest.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkWebRequest.Name = "chkWebRequest";
			this.chkWebRequest.Text = "Send by web request";
			this.chkWebRequest.CheckedChanged += new System.EventHandler(this.chkUploadMethod_CheckedChanged);
			// 
			// chkGrpWebRequestTransfereShippingLabel
			// 
			this.chkGrpWebRequestTransfereShippingLabel.Controls.Add(this.tableLayoutPanel4);
			this.chkGrpWebRequestTransfereShippingLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpWebRequestTransfereShippingLabel.Name = "chkGrpWebRequestTransfereShippingLabel";
			this.chkGrpWebRequestTransfereShippingLabel.Text = "Transfer shipping labels";
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.RowCount = 3;
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.Controls.Add(this.ultraLabel6, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.txtWebRequestShippingLabelUrl, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.ultraLabel26, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.txtWebRequestShippingLabelFilename, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.ultraLabel27, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.cboWebRequestShippingConnector, 1, 2);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Text = "URL:";
			this.txtWebRequestShippingLabelUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestShippingLabelUrl.Name = "txtWebRequestShippingLabelUrl";
			this.ultraLabel26.Name = "ultraLabel26";
			this.ultraLabel26.Text = "Filename:";
			this.txtWebRequestShippingLabelFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestShippingLabelFilename.Name = "txtWebRequestShippingLabelFilename";
			this.ultraLabel27.Name = "ultraLabel27";
			this.ultraLabel27.Text = "Shipping connector:";
			this.cboWebRequestShippingConnector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboWebRequestShippingConnector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboWebRequestShippingConnector.Name = "cboWebRequestShippingConnector";
			// 
			// chkGrpWebRequestTransfereShippingNote
			// 
			this.chkGrpWebRequestTransfereShippingNote.Controls.Add(this.tableLayoutPanel13);
			this.chkGrpWebRequestTransfereShippingNote.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpWebRequestTransfereShippingNote.Name = "chkGrpWebRequestTransfereShippingNote";
			this.chkGrpWebRequestTransfereShippingNote.Text = "Transfer shipping notes";
			this.tableLayoutPanel13.ColumnCount = 2;
			this.tableLayoutPanel13.RowCount = 2;
			this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			this.tableLayoutPanel13.Controls.Add(this.ultraLabel28, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.txtWebRequestShippingNoteUrl, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.ultraLabel7, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.txtWebRequestShippingNoteFilename, 1, 1);
			this.ultraLabel28.Name = "ultraLabel28";
			this.ultraLabel28.Text = "URL:";
			this.txtWebRequestShippingNoteUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestShippingNoteUrl.Name = "txtWebRequestShippingNoteUrl";
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Text = "Filename:";
			this.txtWebRequestShippingNoteFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestShippingNoteFilename.Name = "txtWebRequestShippingNoteFilename";
			// 
			// chkGrpWebRequestTransferInvoice
			// 
			this.chkGrpWebRequestTransferInvoice.Controls.Add(this.tableLayoutPanel14);
			this.chkGrpWebRequestTransferInvoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpWebRequestTransferInvoice.Name = "chkGrpWebRequestTransferInvoice";
			this.chkGrpWebRequestTransferInvoice.Text = "Transfer invoices";
			this.tableLayoutPanel14.ColumnCount = 2;
			this.tableLayoutPanel14.RowCount = 2;
			this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			this.tableLayoutPanel14.Controls.Add(this.ultraLabel30, 0, 0);
			this.tableLayoutPanel14.Controls.Add(this.txtWebRequestInvoiceUrl, 1, 0);
			this.tableLayoutPanel14.Controls.Add(this.ultraLabel3, 0, 1);
			this.tableLayoutPanel14.Controls.Add(this.txtWebRequestInvoiceFilename, 1, 1);
			this.ultraLabel30.Name = "ultraLabel30";
			this.ultraLabel30.Text = "URL:";
			this.txtWebRequestInvoiceUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestInvoiceUrl.Name = "txtWebRequestInvoiceUrl";
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Text = "Filename:";
			this.txtWebRequestInvoiceFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestInvoiceFilename.Name = "txtWebRequestInvoiceFilename";
			// 
			// tableLayoutPanel15
			// 
			this.tableLayoutPanel15.ColumnCount = 2;
			this.tableLayoutPanel15.RowCount = 3;
			this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel15.AutoSize = true;
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			this.tableLayoutPanel15.Controls.Add(this.ultraLabel32, 0, 0);
			this.tableLayoutPanel15.Controls.Add(this.exportFormatSelectorWebRequest, 1, 0);
			this.tableLayoutPanel15.Controls.Add(this.ultraLabel33, 0, 1);
			this.tableLayoutPanel15.Controls.Add(this.txtWebRequestExportUrl, 1, 1);
			this.tableLayoutPanel15.Controls.Add(this.ultraLabel2, 0, 2);
			this.tableLayoutPanel15.Controls.Add(this.txtWebRequestExportFilename, 1, 2);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Text = "Export format:";
			this.exportFormatSelectorWebRequest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportFormatSelectorWebRequest.Name = "exportFormatSelectorWebRequest";
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Text = "URL:";
			this.txtWebRequestExportUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestExportUrl.Name = "txtWebRequestExportUrl";
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Text = "Filename:";
			this.txtWebRequestExportFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestExportFilename.Name = "txtWebRequestExportFilename";
			// 
			// chkGrpWebrequestImport
			// 
			this.chkGrpWebrequestImport.Controls.Add(this.tableLayoutPanel3);
			this.chkGrpWebrequestImport.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGrpWebrequestImport.Name = "chkGrpWebrequestImport";
			this.chkGrpWebrequestImport.Text = "Import";
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.Controls.Add(this.ultraLabel36, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtWebRequestImportUrl, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.ultraLabel37, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.txtWebRequestImportFormatPath, 1, 1);
			this.ultraLabel36.Name = "ultraLabel36";
			this.ultraLabel36.Text = "URL:";
			this.txtWebRequestImportUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestImportUrl.Name = "txtWebRequestImportUrl";
			this.ultraLabel37.Name = "ultraLabel37";
			this.ultraLabel37.Text = "Import format:";
			this.txtWebRequestImportFormatPath.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtWebRequestImportFormatPath.Name = "txtWebRequestImportFormatPath";
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			// 
			// tabPageOptions
			// 
			this.tabPageOptions.Controls.Add(this.tableLayoutPanel1);
			this.tabPageOptions.Name = "tabPageOptions";
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Controls.Add(this.chkMarkShippingNotesAsShippedAfterSend, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.chkCreateSupplierOrder, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.neMaxShippingNotesPerExportFile, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.chkSetImportedShippingNotesWithTrackingNumberToShipped, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.chkSetAllImportedShippingNotesToShipped, 0, 4);
			this.tableLayoutPanel1.SetColumnSpan(this.chkMarkShippingNotesAsShippedAfterSend, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.chkCreateSupplierOrder, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.chkSetImportedShippingNotesWithTrackingNumberToShipped, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.chkSetAllImportedShippingNotesToShipped, 2);
			this.chkMarkShippingNotesAsShippedAfterSend.AutoSize = true;
			this.chkMarkShippingNotesAsShippedAfterSend.Name = "chkMarkShippingNotesAsShippedAfterSend";
			this.chkMarkShippingNotesAsShippedAfterSend.Text = "Mark shipping notes as shipped after sending";
			this.chkCreateSupplierOrder.AutoSize = true;
			this.chkCreateSupplierOrder.Name = "chkCreateSupplierOrder";
			this.chkCreateSupplierOrder.Text = "Create supplier order";
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Text = "Maximum shipping notes per export file:";
			this.neMaxShippingNotesPerExportFile.Name = "neMaxShippingNotesPerExportFile";
			this.chkSetImportedShippingNotesWithTrackingNumberToShipped.AutoSize = true;
			this.chkSetImportedShippingNotesWithTrackingNumberToShipped.Name = "chkSetImportedShippingNotesWithTrackingNumberToShipped";
			this.chkSetImportedShippingNotesWithTrackingNumberToShipped.Text = "Set imported shipping notes with tracking number to shipped";
			this.chkSetAllImportedShippingNotesToShipped.AutoSize = true;
			this.chkSetAllImportedShippingNotesToShipped.Name = "chkSetAllImportedShippingNotesToShipped";
			this.chkSetAllImportedShippingNotesToShipped.Text = "Set all imported shipping notes to shipped";
			// 
			// tc
			// 
			this.tc.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tc.Controls.Add(this.tabPageSchedule);
			this.tc.Controls.Add(this.tabPageFTP);
			this.tc.Controls.Add(this.tabPageEmail);
			this.tc.Controls.Add(this.tabPageWebRequest);
			this.tc.Controls.Add(this.tabPageOptions);
			this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tc.Name = "tc";
			this.tc.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.TabPage = this.tabPageSchedule;
			ultraTab1.Text = "Schedule";
			ultraTab2.TabPage = this.tabPageFTP;
			ultraTab2.Text = "FTP";
			ultraTab3.TabPage = this.tabPageEmail;
			ultraTab3.Text = "E-mail";
			ultraTab4.TabPage = this.tabPageWebRequest;
			ultraTab4.Text = "Web request";
			ultraTab5.TabPage = this.tabPageOptions;
			ultraTab5.Text = "Options";
			this.tc.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2,
				ultraTab3,
				ultraTab4,
				ultraTab5});
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// ForeignStockConnectorSettingsEditor
			// 
			this.Controls.Add(this.tc);
			this.Name = "ForeignStockConnectorSettingsEditor";
			this.Size = new System.Drawing.Size(640, 520);
			((System.ComponentModel.ISupportInitialize)(this.tc)).EndInit();
			this.tc.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
