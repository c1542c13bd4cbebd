/*
 * Shows outgoing mails from the outbox view whose last send attempt falls within the past fourteen
 * days. Init fills that view behind a modal busy dialog, binds the grid to it and formats each row
 * with its Processed flag. A double-click opens the send form in view mode on the chosen row. The
 * send form is reused when one is open, and otherwise a new one becomes a child of the main
 * window.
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
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses;
using System.Collections.Generic;

namespace ElviZa.Controls.Lists
{
	public partial class EmailOutboxList : UserControl
	{
		private String _sFormatDateTimeInGrid;

		public EmailOutboxList()
		{
			InitializeComponent();
			_sFormatDateTimeInGrid = AppVars.LocalSettings.ReceivedMailsListerFormatDateTimeInGrid;
		}

		private void EmailOutboxList_Load(object sender, EventArgs e)
		{
		}

		private void ugEmails_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row == null || e.Row.IsDataRow == false) {return;}
			// Tries to reuse an existing send form; only when none comes back is a new one created
			// and attached to the main window.
			frmEmailSend dlgMail = FormTools.GetFormForReuse<frmEmailSend>(true);
			if (dlgMail == null)
			{
				dlgMail = new frmEmailSend();
				dlgMail.MdiParent = Studio.Main.MainWindow;
			}
			// Passes the whole table and the row's index so the form can show that entry.
			dlgMail.InitAsView(emails, e.Row.ListIndex);
		}

		public void Init(List<string> x_EmailAddresses, List<string> x_EbayItemIds, string x_EbayUser)
		{
			using (frmBusy dlgBusy = new frmBusy())
			{
				// The busy dialog is given the loading code as a handler; the grid is bound only
				// after ShowDialog returns.
				dlgBusy.Init((EventHandler) delegate(Object obj, EventArgs args)
				{
					VwEmailOutboxTypedView oOutbox = new VwEmailOutboxTypedView();
					// Only rows with a last send date after midnight of the day fourteen days ago
					// are loaded, e.g. on day 20 of a month, those after the start of day 6.
					oOutbox.Fill(0, null, true, (VwEmailOutboxFields.LastSendDate > DateTime.Now.Date.AddDays(-14)));
					emails = oOutbox;
				});
				dlgBusy.ShowDialog(this);
			}
			// The field now holds the typed view, replacing the designer's empty table, so the
			// grid is rebound.
			ugEmails.DataSource = emails;
			FormatGrid();
		}

		private void ugEmails_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			UltraGridRow row = e.Row;
			// The Processed cell is cast straight to bool and passed on as the row's flag.
			bool bProcessed = ((bool) row.Cells["Processed"].Value);
			this.FormatMailInboxRow(row, bProcessed);
		}

		private void ugEmails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGrid _theGrid = sender as UltraGrid;
			this.InitializeMailInboxLayout(_theGrid, layout);
		}

		/// <summary>
		/// Hides the ID and raw mail columns and gives the counters and send date German captions.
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
			oBand0.Columns["Mail"].CellActivation = Activation.NoEdit;
			oBand0.Columns["Mail"].Hidden = true;
			oBand0.Columns["Email"].Header.Caption = "Mail Betreff";
			oBand0.Columns["Email"].Width = 200;
			oBand0.Columns["Email"].Format = "{0}";
			oBand0.Columns["Email"].MaxLength = 128;

			oBand0.Columns["CntSent"].Header.Caption = "Bereits versendet";
			oBand0.Columns["CntToSend"].Header.Caption = "Noch zu versenden";
			oBand0.Columns["LastSendDate"].Header.Caption = "Letzter Versandversuch am";
		}

		private void FormatMailInboxRow(Infragistics.Win.UltraWinGrid.UltraGridRow row, bool x_bRead)
		{
		}

		protected void FormatGrid()
		{
			foreach (UltraGridRow row in ugEmails.Rows)
			{
				FormatMailInboxRow(row, (bool) row.Cells["Processed"].Value);
			}
		}
	}
}
