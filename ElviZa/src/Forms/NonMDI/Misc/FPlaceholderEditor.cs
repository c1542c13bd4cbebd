/*
 * A modal dialog for editing a text, with a grid of placeholders below the text box.
 * ShowFormDialog creates the form, and Init sets the caption, the text, the box height and the
 * toolbar buttons, then binds the placeholder list to the grid. Clicking a Key cell in the grid
 * inserts that placeholder into the text through the clipboard, and then moves the caret past it.
 * Only an OK result hands the edited text back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.HelperClasses;
using w = ElviZa.Forms.NonMDI;
using ElviZa.BLL.Misc.Helpers;

namespace ElviZa.Forms.NonMDI.Misc
{
	//---------------------------------------------------------------------------------------------------------------------------------------------
	public class FPlaceholderEditor : FBaseDialog
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txt;
		private System.Windows.Forms.Panel pnlContent;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlContent_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbMgr;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlContent_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlContent_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlContent_Toolbars_Dock_Area_Top;
		private UltraGrid ug;
		
		
		//---------------------------------------------------------------------------------------------------------------------------------------------
		public static bool ShowFormDialog(Form x_Owner, string x_Title, ref string x_Text, bool x_Multiline, PlaceholderTextHelper x_placeholderHelper)
		{
			FPlaceholderEditor f = new FPlaceholderEditor();

			// The helper is enumerated into a new list, so the grid is bound to a list of its own
			// and not to the helper object.
			f.Init(x_Title, x_Text, x_Multiline, new List<PlaceholderTextHelper.TextPlaceholder>(x_placeholderHelper));

			// With Cancel, or when the window is closed, x_Text keeps the caller's value and false
			// is returned.
			if (f.ShowDialog(x_Owner) == DialogResult.OK) {
				x_Text = f.txt.Text;

				return true;
			}

			return false;
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public FPlaceholderEditor()
		{
			InitializeComponent();
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// On a modal form, setting DialogResult closes the dialog, and that value becomes the
			// return value of ShowDialog.
			DialogResult = DialogResult.Cancel;
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			// OK is the only result that makes ShowFormDialog copy the text back.
			DialogResult = DialogResult.OK;
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void FParameterTextEditor_Load(object sender, EventArgs e)
		{
			// Focusing the text box on load means the user can start typing at once, rather than
			// landing in the grid.
			txt.Focus();
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void ug_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Only clicks in the Key column insert a placeholder; clicks in the description column
			// are ignored.
			if (e.Cell.Column.Key.Equals("Key")) {
				// "as string" yields null for a cell value that is not a string, so such cells
				// return here before the clipboard is touched.
				string parameter = e.Cell.Value as string;
				if (string.IsNullOrEmpty(parameter)) {
					return;
				}

				// The placeholder is put on the clipboard so txt.Paste can insert it, which
				// overwrites whatever the user had copied.
				Clipboard.SetText(parameter);

				// Defaults to appending at the end when the active control is not a text box.
				int startPos = txt.Text.Length;
				//clear meaningless selection marks
				//Action bug could arise if this '\0' is present in textbox text, so we must remove it
				txt.Text = txt.Text.Replace("\0", "");

				Control activeControl = this.ActiveControl;
				// The grid was just clicked, so the active control is normally the grid and the
				// text end is used; the caret is only kept when a text box is still active.
				if (activeControl is TextBoxBase) {
					startPos = ((TextBoxBase)activeControl).SelectionStart;
				}

				// Paste inserts at the current caret, so the caret is placed at startPos first.
				txt.SelectionStart = startPos;
				txt.Paste();
				// Puts the caret right after the inserted text, for example 10 plus a 7-character
				// placeholder gives 17.
				txt.SelectionStart = startPos + parameter.Length;
			}
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		public void Init(string x_Title, string x_Text, bool x_Multiline, List<PlaceholderTextHelper.TextPlaceholder> x_Parameters)
		{
			// Sets the window caption, replacing the designer title.
			Text = x_Title;
			txt.Text = x_Text;
			// Multiline mode uses the designer height of 235; single-line mode shrinks the box to
			// one line.
			txt.Height = x_Multiline ? 235: txt.PreferredSize.Height;

			// Only Paste is shown in the toolbar; Copy, Cut and Paste Special are hidden.
			utbMgr.Tools["E_Copy"].SharedProps.Visible = false;
			utbMgr.Tools["E_Cut"].SharedProps.Visible = false;
			utbMgr.Tools["E_Paste"].SharedProps.Visible = true;
			utbMgr.Tools["E_PasteSpecial"].SharedProps.Visible = false;

			// Binding fills the grid rows from the list; the Key column that ug_ClickCell checks
			// comes from the designer band layout.
			ug.DataSource = x_Parameters;
		}

		#region Windows Form Designer generated code
		//---------------------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call; components holds utbMgr, so the
			// toolbar manager is disposed together with it.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Multi", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
			this.txt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlContent = new System.Windows.Forms.Panel();
			this._pnlContent_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlContent_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlContent_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlContent_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbMgr = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utbMgr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.SuspendLayout();
			//
			// txt
			// 
			this.txt.AcceptsReturn = true;
			this.txt.AcceptsTab = true;
			this.txt.Dock = System.Windows.Forms.DockStyle.Top;
			this.txt.Location = new System.Drawing.Point(0, 0);
			this.txt.Multiline = true;
			this.txt.Name = "txt";
			this.txt.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt.Size = new System.Drawing.Size(344, 235);
			this.txt.TabIndex = 0;
			// 
			// pnlContent
			// 
			this.pnlContent.Controls.Add(this.ug);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlContent.Location = new System.Drawing.Point(0, 235);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(344, 282);
			this.pnlContent.TabIndex = 1;
			// 
			// _pnlContent_Toolbars_Dock_Area_Left
			// 
			this._pnlContent_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlContent_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._pnlContent_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._pnlContent_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlContent_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._pnlContent_Toolbars_Dock_Area_Left.Name = "_pnlContent_Toolbars_Dock_Area_Left";
			this._pnlContent_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 517);
			// 
			// _pnlContent_Toolbars_Dock_Area_Right
			// 
			this._pnlContent_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlContent_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._pnlContent_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._pnlContent_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlContent_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(344, 0);
			this._pnlContent_Toolbars_Dock_Area_Right.Name = "_pnlContent_Toolbars_Dock_Area_Right";
			this._pnlContent_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 517);
			// 
			// _pnlContent_Toolbars_Dock_Area_Bottom
			// 
			this._pnlContent_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlContent_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._pnlContent_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._pnlContent_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlContent_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 517);
			this._pnlContent_Toolbars_Dock_Area_Bottom.Name = "_pnlContent_Toolbars_Dock_Area_Bottom";
			this._pnlContent_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(344, 0);
			// 
			// _pnlContent_Toolbars_Dock_Area_Top
			// 
			this._pnlContent_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlContent_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._pnlContent_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._pnlContent_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlContent_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._pnlContent_Toolbars_Dock_Area_Top.Name = "_pnlContent_Toolbars_Dock_Area_Top";
			this._pnlContent_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(344, 0);
			// 
			// utbMgr
			// 
			this.utbMgr.DesignerFlags = 1;
			this.utbMgr.DockWithinContainer = this.pnlContent;
			this.utbMgr.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																						  new Infragistics.Win.UltraWinToolbars.ButtonTool("E_Copy"),
																						  new Infragistics.Win.UltraWinToolbars.ButtonTool("E_Cut"),
																						  new Infragistics.Win.UltraWinToolbars.ButtonTool("E_Paste"),
																						  new Infragistics.Win.UltraWinToolbars.ButtonTool("E_PasteSpecial")});
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraGridColumn1.Header.Caption = "Ausdruck";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 310;
			ultraGridColumn2.Header.Caption = "Beschreibung";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 148;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2});
			this.ug.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ug.DisplayLayout.MaxColScrollRegions = 1;
			this.ug.DisplayLayout.MaxRowScrollRegions = 1;
			this.ug.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ug.DisplayLayout.Override.MinRowHeight = 7;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(344, 282);
			this.ug.TabIndex = 0;
			this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			// 
			// btnOk
			// 
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FPlaceholderEditor
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 517);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.txt);
			this.Controls.Add(this._pnlContent_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._pnlContent_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._pnlContent_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._pnlContent_Toolbars_Dock_Area_Top);
			this.MinimumSize = new System.Drawing.Size(352, 400);
			this.Name = "FPlaceholderEditor";
			this.ShowInTaskbar = false;
			this.Text = "Text - AuctionStudio";
			this.Load += new System.EventHandler(this.FParameterTextEditor_Load);
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utbMgr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
