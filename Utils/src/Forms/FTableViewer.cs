/*
 * Shows a DataTable or DataSet in an Infragistics grid, either modeless with no buttons or as a
 * modal dialog whose footer offers OK and Cancel. The static entry points build the form and bind
 * the grid, and only the modal paths reveal the footer. The OK and Cancel handlers both end in
 * CloseForm, which rolls back the bound table's edits on Cancel before closing. While the grid
 * lays out, columns whose key begins with "zalot" in any letter case are hidden.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
namespace Utils.Forms
{
	public class FTableViewer : Form
	{
		private bool _HideReadOnlyColumns;
		/// <summary>
		/// Table whose edits Cancel rejects. Only the DataTable paths set it, so it stays null for
		/// a DataSet and Cancel then rolls nothing back.
		/// </summary>
		private DataTable _dt;

		//---------------------------------------------------------------------
		// Constructors and initializers
		//---------------------------------------------------------------------
		public FTableViewer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Modeless view: the footer stays hidden as the designer set it, so there is no OK or
		/// Cancel and the method returns at once without a result.
		/// </summary>
		public static void ShowForm(Form x_Owner, DataTable x_Table)
		{
			FTableViewer ftv = new FTableViewer();
			ftv.Owner = x_Owner;
			ftv._dt = x_Table;
			ftv.ug.DataSource = x_Table;
			ftv.StartPosition = FormStartPosition.CenterParent;
			ftv.Show();
		}

		public static DialogResult ShowFormModal(Form x_Owner, DataTable x_Table, bool x_HideReadOnlyColumns)
		{
			// Null title, icon and caption make the full overload keep the designer's
			// "TableViewer" title, the default icon and the "&OK" caption.
			return ShowFormModal(x_Owner, x_Table, x_HideReadOnlyColumns, null, null, null);
		}

		public static DialogResult ShowFormModal(Form x_Owner, DataTable x_Table, bool x_HideReadOnlyColumns, string x_FormTitle, System.Drawing.Icon x_Icon, string x_OkButtonCaption)
		{
			FTableViewer ftv = new FTableViewer();
			ftv.Owner = x_Owner;
			ftv._dt = x_Table;
			ftv.ug.DataSource = x_Table;
			ftv.btnCancel.Visible = true;
			ftv.btnOK.Visible = true;
			ftv.pnlFooter.Visible = true;
			if (!string.IsNullOrWhiteSpace(x_OkButtonCaption))
				ftv.btnOK.Text = x_OkButtonCaption;
			ftv.HideReadOnlyColumns = x_HideReadOnlyColumns;
			ftv.StartPosition = FormStartPosition.CenterParent;
			if (x_Icon != null)
				ftv.Icon = x_Icon;
			if (!string.IsNullOrWhiteSpace(x_FormTitle))
				ftv.Text = x_FormTitle;

			// Blocks until OK, Cancel or closing the window; the form is disposed once the
			// result is read.
			using (ftv) return ftv.ShowDialog(x_Owner);
		}

		/// <summary>
		/// Same as the DataTable overload except that _dt is not set, so the grid edits the
		/// DataSet's tables and Cancel leaves their changes in place.
		/// </summary>
		public static DialogResult ShowFormModal(Form x_Owner, DataSet x_DataSet,bool x_HideReadOnlyColumns, string x_FormTitle, System.Drawing.Icon x_Icon, string x_OkButtonCaption)
		{
			FTableViewer ftv = new FTableViewer();
			ftv.Owner = x_Owner;
			ftv.ug.DataSource = x_DataSet;
			ftv.btnCancel.Visible = true;
			ftv.btnOK.Visible = true;
			ftv.pnlFooter.Visible = true;
			if (!string.IsNullOrWhiteSpace(x_OkButtonCaption))
				ftv.btnOK.Text = x_OkButtonCaption;
			ftv.HideReadOnlyColumns = x_HideReadOnlyColumns;
			ftv.StartPosition = FormStartPosition.CenterParent;
			if (x_Icon != null)
				ftv.Icon = x_Icon;
			if (!string.IsNullOrWhiteSpace(x_FormTitle))
				ftv.Text = x_FormTitle;

			using (ftv) return ftv.ShowDialog(x_Owner);
		}

		//---------------------------------------------------------------------
		// Events
		//---------------------------------------------------------------------
		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if (!HideReadOnlyColumns)
				return;

			// Only the root band is scanned, so child bands created from a DataSet's relations
			// keep all their columns.
			UltraGridBand band = e.Layout.Bands[0];

			foreach (UltraGridColumn col in band.Columns)
			{
				if (col.Key.ToLower().StartsWith("zalot"))
				{
					col.Hidden = true;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			CloseForm(DialogResult.OK);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseForm(DialogResult.Cancel);
		}

		/// <summary>
		/// btnCancel is the form's CancelButton, so Escape can also reach here as Cancel. Closing
		/// through the title bar bypasses this method, so no rows are rejected then.
		/// </summary>
		private void CloseForm(DialogResult dr)
		{
			// RejectChanges returns every row to its values at the last AcceptChanges, dropping
			// added rows and restoring deleted ones.
			if (dr == DialogResult.Cancel && _dt != null)
				_dt.RejectChanges();

			// ShowDialog hands this value back to ShowFormModal as its result.
			DialogResult = dr;
			Close();
		}



		//---------------------------------------------------------------------
		// Property definitions
		//---------------------------------------------------------------------
		#region Property definitions

		/// <summary>
		/// Get or set a value for HideReadOnlyColumns. Default is true. Hidden columns end starting with  "Zalot".
		/// </summary>
		/// ----------------------------------
		public bool HideReadOnlyColumns
		{
			get
			{
				return true;
			}
			set
			{
				_HideReadOnlyColumns = value;
			}
		}
		#endregion Property definitions

		//---------------------------------------------------------------------
		// Methods
		//---------------------------------------------------------------------
		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.pnlFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(449, 552);
			this.ug.TabIndex = 0;
			this.ug.Text = "ultraGrid1";
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			// 
			// pnlFooter
			// 
			this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
			this.pnlFooter.Controls.Add(this.btnCancel);
			this.pnlFooter.Controls.Add(this.btnOK);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Location = new System.Drawing.Point(0, 520);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(449, 32);
			this.pnlFooter.TabIndex = 7;
			this.pnlFooter.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnCancel.Location = new System.Drawing.Point(356, 0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(93, 32);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = "A&nulovat";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnOK.Location = new System.Drawing.Point(0, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(93, 32);
			this.btnOK.TabIndex = 18;
			this.btnOK.Text = "&OK";
			this.btnOK.Visible = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(449, 552);
			this.panel1.TabIndex = 8;
			// 
			// FTableViewer
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(449, 552);
			this.Controls.Add(this.pnlFooter);
			this.Controls.Add(this.ug);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(300, 100);
			this.Name = "FTableViewer";
			this.Text = "TableViewer";
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.pnlFooter.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion Methods

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Panel panel1;
		protected Infragistics.Win.Misc.UltraButton btnOK;
		protected Infragistics.Win.Misc.UltraButton btnCancel;
	}
}
