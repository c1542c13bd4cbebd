/*
 * Edits a customer blacklist in a grid of name entries and saves it on OK. ShowForm builds the
 * dialog, calls Init to bind the grid to the list returned by Clone() of the configured blacklist,
 * and then shows it modally. Once the dialog is shown, an empty row is appended so a name can be
 * typed at once. Rows are added through the link and removed by the Delete cell button, and
 * leaving a Name cell warns when another row already uses that name. Only the OK button hands the
 * list to the blacklist manager; Cancel closes without calling it.
 */
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	public class FCustomerBlacklistEditor : FBaseDialogWithTab
	{
		#region Private Variables

		/// <summary>
		/// Holds the same list the grid is bound to, so rows added here appear in the grid and grid
		/// edits are what btnOk_Click saves. It stays null until Init runs.
		/// </summary>
		private BindingList<CustomerBlacklistEntry> _DataSource = null;
		/// <summary>
		/// Grid column keys checked by the cell handlers.
		/// </summary>
		private static class Cols
		{
			public const string Name = "Name";
			public const string Delete = "Delete";
		}

		#endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;

		#endregion

		#region Public Functions

		public static void ShowForm(Form x_Owner)
		{
			// Init must run before ShowDialog, because the Shown handler adds to _DataSource and
			// that field is null until Init sets it.
			using (FCustomerBlacklistEditor dialog = new FCustomerBlacklistEditor())
			{
				dialog.Init();
				dialog.ShowDialog(x_Owner);
			}
		}

		#endregion
		#region Constructor

		public FCustomerBlacklistEditor()
		{
			InitializeComponent();
			ug.HandleDeleteKey();

			Shown += FCustomerBlacklistEditor_Shown;
		}

		#endregion
		#region Event Handler

		
		private void ug_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Control && (e.KeyCode == Keys.Delete))
			{
				ug.HandleDeleteKey();
			}
			else if (e.KeyCode == Keys.Delete)
			{
				ug.HandleDeleteKey();
			}
		}


		private void FCustomerBlacklistEditor_Shown(object sender, EventArgs e)
		{
			AddNewEntry();
		}

		private void ug_ClickCellButton(object sender, CellEventArgs e)
		{
			// Delete(false) removes the row without the grid's confirmation prompt.
			if (e.Cell.Column.Key == Cols.Delete)
				e.Cell.Row.Delete(false);
		}

		private void ug_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			// The column key is matched without regard to case, and edits in any other column skip
			// the duplicate check.
			if (ug.ActiveCell == null || ug.ActiveCell.Column.Key.ToLower() != Cols.Name.ToLower())
				return;

			// A single warning is shown if another entry (not the row being edited) already has
			// the name in the cell text.
			foreach (var obj in _DataSource.Where(i => !ReferenceEquals(i, ug.ActiveCell.Row.ListObject) && i.Name == ug.ActiveCell.Text).Take(1))
			{
				// The warning does not set e.Cancel, so the duplicate name is still kept in the
				// row after the box closes.
				using (FMsgBox msg = new FMsgBox($"Der Benutzername existiert bereits.", "Warnung", $"Dieser Benutzername exisitiert bereits.{Environment.NewLine}Anfragen für bereits vorhande Benutzer werden automatisch abgelehnt.", MsgBoxButtons.OK, MsgBoxImage.Warning))
				{
					msg.ShowDialog();
				}
			}
		}

		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			ug.HandleDeleteKey();
		}


		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// The link is found by its text, so this string must match the anchor text set in
			// InitializeComponent.
			if ((e.Link as Infragistics.Win.FormattedLinkLabel.Links.CommandLink).Text == "Hinzufügen")
				AddNewEntry();
		}

		#endregion
		#region Private Functions

		private void AddNewEntry()
		{
			ug.RemoveBeforeExitEditModeHandlerAndRunActionsSafe(x_Action =>
			{
				CustomerBlacklistEntry newEntry = new CustomerBlacklistEntry();
				_DataSource.Add(newEntry);
			});
		}

		#endregion

		#region Init Function

		public void Init()
		{
			BindingList<CustomerBlacklistEntry> dataSource = AppSettings.Instance.CustomerBlacklist.Clone();
			_DataSource = dataSource;
			ug.DataSource = dataSource;
		}

		#endregion

		#region UI Events

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ug.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			ug.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The whole list is passed to the manager, including any row whose name was left
			// empty.
			Global.EbaySessionMgr.CustomerBlacklistManager.Save(_DataSource.ToList());
			CloseDialogAndSetDialogResultOK();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultCancel();
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ug);
			this.ultraTabPageControl1.Controls.Add(this.lnkCmd);
			this.ultraTabPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Name = "ug";
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_ClickCellButton);
			this.ug.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ug_BeforeExitEditMode);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			this.ug.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ug_KeyUp);
			// 
			// lnkCmd
			// 
			this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Height = 22;
			this.lnkCmd.Value = "<a href=\"#\">Hinzufügen</a>";
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// FCustomerBlacklistEditor
			// 
			this.ClientSize = new System.Drawing.Size(480, 400);
			this.Controls.Add(this.ultraTabPageControl1);
			this.Name = "FCustomerBlacklistEditor";
			this.Text = "Kunden-Sperrliste";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
