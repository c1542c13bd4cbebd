/*
 * Lists received emails in a grid and opens a clicked message in a read dialog. Init runs a query
 * for mails in the inbox folder sent to given addresses, or mails tied to given eBay item ids, and
 * binds the grid to the result. The InitializeLayout handler hides internal columns, sets German
 * captions and applies the configured date format. InitializeRow and FormatGrid both pass each
 * row's Read flag to FormatMailInboxRow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.Controls.Panes;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using Utils;

namespace ElviZa.Controls.Lists
{
	public partial class EmailInboxList : UserControl
	{
		/// <summary>
		/// Read once in the constructor from local settings, so later changes to the setting need a
		/// new control.
		/// </summary>
		private String _sFormatDateTimeInGrid;

		public EmailInboxList()
		{
			InitializeComponent();
			_sFormatDateTimeInGrid = AppVars.LocalSettings.ReceivedMailsListerFormatDateTimeInGrid;
		}

		private void ugEmails_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Group-by and other non-data rows carry no email, so they are ignored.
			if (e.Row == null || e.Row.IsDataRow == false) {return;}
			EmailEntity oReceivedMailEntry = (EmailEntity) e.Row.ListObject;
			frmEmailReceipt dlgMailReceipt = new frmEmailReceipt();
			// The dialog title is "Lesen: " followed by the subject, and the dialog opens
			// non-modally.
			dlgMailReceipt.Init("Lesen: " + oReceivedMailEntry.Subject, oReceivedMailEntry);
			dlgMailReceipt.Show();
		}

		public void Init(List<string> x_EmailAddresses, List<string> x_EbayItemIds, string x_EbayUser)
		{
			// The designer-created collection starts empty, so the first call queries. Once a
			// non-empty result is held, later calls skip the query and reuse it, whatever
			// addresses or item ids they pass. The filter is (Folder is Inbox and recipient
			// matches the addresses) or the eBay item id matches the ids.
			if (emails.Count == 0)
			{
				emails = DALUtils.RetrieveEntityCollection(new EmailCollection(),
					DALUtils.CreatePredicateFilter((EmailFields.Folder == (int) ElviZa.Mailer.MailBoxView.MailBoxSegment.Inbox
						& EmailFields.EmailAddressRecipient == x_EmailAddresses) | 
					EmailFields.EbayItemID == x_EbayItemIds), null);
			}
			// The field may now point to a new collection, so the grid is bound to it again.
			ugEmails.DataSource = emails;
			FormatGrid();
		}

		private void ugEmails_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			UltraGridRow row = e.Row;
			// The Read cell is cast straight to bool.
			bool bRead = ((bool) row.Cells["Read"].Value);
			this.FormatMailInboxRow(row, bRead);
		}

		private void ugEmails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGrid _theGrid = sender as UltraGrid;
			this.InitializeMailInboxLayout(_theGrid, layout);
		}

		/// <summary>
		/// Columns are looked up by name, so each named column must exist in the bound entity's
		/// fields. Hidden columns are also set to NoEdit.
		/// </summary>
		private void InitializeMailInboxLayout(UltraGrid x_Grid, UltraGridLayout x_Layout)
		{
			UltraGridBand oBand0 = x_Layout.Bands[0];
			x_Layout.AutoFitColumns = true;
			x_Grid.DisplayLayout.Appearance.BackColor = Color.WhiteSmoke;
			x_Grid.DisplayLayout.Override.RowAppearance.BackColor = Color.WhiteSmoke;
			x_Grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.White;
			x_Grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Gainsboro;
			x_Grid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.Gainsboro;

			oBand0.Columns["DBID"].Hidden = true;
			oBand0.Columns["DBID"].CellActivation = Activation.NoEdit;
			oBand0.Columns["Folder"].Hidden = true;
			oBand0.Columns["Folder"].CellActivation = Activation.NoEdit;
			oBand0.Columns["Flagged"].Hidden = true;
			oBand0.Columns["Flagged"].CellActivation = Activation.NoEdit;
			oBand0.Columns["EmailAddressRecipient"].Hidden = true;
			oBand0.Columns["EmailAddressRecipient"].CellActivation = Activation.NoEdit;
			oBand0.Columns["MailText"].Hidden = true;
			oBand0.Columns["MailText"].CellActivation = Activation.NoEdit;
			oBand0.Columns["AttachmentPath"].Hidden = true;
			oBand0.Columns["AttachmentPath"].CellActivation = Activation.NoEdit;
			oBand0.Columns["IsSingleItemEmail"].Hidden = true;
			oBand0.Columns["IsSingleItemEmail"].CellActivation = Activation.NoEdit;
			oBand0.Columns["IsChangePassword"].Hidden = true;
			oBand0.Columns["IsChangePassword"].CellActivation = Activation.NoEdit;
			oBand0.Columns["Parent"].Hidden = true;
			oBand0.Columns["Parent"].CellActivation = Activation.NoEdit;
			oBand0.Columns["EmailAccountDBID"].Hidden = true;
			oBand0.Columns["EmailAccountDBID"].CellActivation = Activation.NoEdit;
			oBand0.Columns["AttachmentPath"].Hidden = true;
			oBand0.Columns["AttachmentPath"].CellActivation = Activation.NoEdit;


			// From && Envelope
			oBand0.Columns["From"].Header.Caption = "Von";
			oBand0.Columns["From"].Width = 200;
			oBand0.Columns["From"].Format = "{0}";
			oBand0.Columns["From"].MaxLength = 255;
			oBand0.Columns["Envelope"].Hidden = true;

			// Subject && Attachment
			oBand0.Columns["Subject"].Header.Caption = "Betreff";
			oBand0.Columns["Subject"].Width = 120;
			oBand0.Columns["Subject"].MaxLength = 255;
			oBand0.Columns["Attachment"].Width = 28;
			oBand0.Columns["Attachment"].CellActivation = Activation.NoEdit;

			// The attachment cell shows an image from a value list rather than its raw value.
			oBand0.Columns["Attachment"].ValueList = ElviZa.Controls.ValueLists.FilledImages._24x16;
			oBand0.Columns["Attachment"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			oBand0.Columns["Attachment"].Header.Caption = "&A";
			oBand0.Columns["Attachment"].Header.ToolTipText = "Attachment";
			oBand0.Columns["Envelope"].Hidden = true;

			oBand0.Columns["Date"].Header.Caption = "&Datum";
			oBand0.Columns["Date"].Format = _sFormatDateTimeInGrid;

			oBand0.Columns["Read"].Header.Caption = "&Gelesen";
			oBand0.Columns["Read"].Width = 40;
			oBand0.Columns["Read"].Header.ToolTipText = "Gelesen";

			// Sent
			oBand0.Columns["Sent"].Hidden = true;
			// Answered
			oBand0.Columns["Answered"].Header.Caption = "&Beantwortet";
			// The caption set above is overwritten below, so the header shows "On" next to the
			// reply image.
			oBand0.Columns["Answered"].Header.Image = DAL.Resources16.MailReply;
			oBand0.Columns["Answered"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			oBand0.Columns["Answered"].Header.Caption = "On";
			oBand0.Columns["Answered"].Width = 30;
			oBand0.Columns["Answered"].CellActivation = Activation.NoEdit;
			oBand0.Columns["Answered"].Header.ToolTipText = "Answered";

			// Editable
			oBand0.Columns["Editable"].Hidden = true;
		}

		private void FormatMailInboxRow(Infragistics.Win.UltraWinGrid.UltraGridRow row, bool x_bRead)
		{
		}

		/// <summary>
		/// Walks the top-level rows after a rebind, applying the same per-row formatting as the
		/// InitializeRow handler.
		/// </summary>
		protected void FormatGrid()
		{
			foreach (UltraGridRow row in ugEmails.Rows)
			{
				FormatMailInboxRow(row, (bool) row.Cells["Read"].Value);
			}
		}
	}
}
