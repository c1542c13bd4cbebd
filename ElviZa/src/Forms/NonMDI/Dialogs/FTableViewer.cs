/*
 * Shows a DataTable in a grid that fills the form, with OK and Cancel buttons in a footer.
 * ShowForm opens it modelessly; ShowFormModal opens it modally, returns the result and disposes
 * the form. When the grid lays out its first band, ug_InitializeLayout either hides columns
 * already marked non-editable or, with the flag off, locks every column.
 */
using System;
using System.Drawing;
using System.Data;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CommonControls.Misc.PlainForms;

namespace ElviZa.Forms.NonMDI.Dialogs
{
	using Utils;
	using System.ComponentModel;

	/// <summary>
	/// Zusammenfassende Beschreibung für FTableViewer.
	/// </summary>
	public class FTableViewer : FBase
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private System.Windows.Forms.Panel pnlFooter;
		protected CommonControls.UltraButtonEx btnOK;
		protected CommonControls.UltraButtonEx btnCancel;
		private System.Windows.Forms.Panel panel1;
		private bool _HideReadOnlyColumns = true;
		private System.Data.DataTable _dt;


		public FTableViewer()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnCancel = new CommonControls.UltraButtonEx();
			this.btnOK = new CommonControls.UltraButtonEx();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pnlFooter.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlFooter
			// 
			this.pnlFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFooter.Controls.Add(this.panel1);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Location = new System.Drawing.Point(0, 395);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(664, 48);
			this.pnlFooter.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(344, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 46);
			this.panel1.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(212, 11);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Abbrechen";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(112, 11);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(96, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(664, 395);
			this.ug.TabIndex = 6;
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			// 
			// FTableViewer
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(664, 443);
			this.Controls.Add(this.ug);
			this.Controls.Add(this.pnlFooter);
			this.Name = "FTableViewer";
			this.Text = "FTableViewer";
			this.pnlFooter.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion



		#region !Ereignisse

		public static void ShowForm(System.Windows.Forms.Form x_Owner, System.Data.DataTable x_Table)
		{
			FTableViewer f = new FTableViewer();
			f.ug.DataSource = x_Table;

			f.MainForm = x_Owner;
			f.Show(x_Owner);
		}

		public static DialogResult ShowFormModal(System.Windows.Forms.Form x_Owner, System.Data.DataTable x_Table, bool x_HideReadOnlyColumns)
		{
			FTableViewer f = new FTableViewer();
			// The flag is set before DataSource because binding raises InitializeLayout, which
			// reads it. ShowForm sets no flag, so it keeps the default of true.
			f._HideReadOnlyColumns = x_HideReadOnlyColumns;
			f.ug.DataSource = x_Table;

			f.MainForm = x_Owner;
			DialogResult result = f.ShowDialog(x_Owner);
			// A form shown with ShowDialog is not disposed on close, so it is disposed here after
			// the result is saved.
			f.Dispose();
			return result;
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			//Lock
			UltraGridBand band0 = e.Layout.Bands[0];
			// Only band 0 is touched. Example: with the flag on, a column whose cells are NoEdit
			// is hidden and editable ones stay. With it off, nothing is hidden but every column is
			// locked.
			foreach (UltraGridColumn col in band0.Columns)
			{
				if (this._HideReadOnlyColumns)
				{
					if (col.CellActivation == Activation.NoEdit)
					{
						col.Hidden = true;
					}
				}
				else
				{
					col.CellActivation = Activation.NoEdit;
				}	
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// When the form is shown modally, setting DialogResult closes it and becomes the value
			// ShowFormModal returns.
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		public bool HideReadOnlyColumns
		{
			set
			{
				_HideReadOnlyColumns = value;
			}
			get
			{
				return _HideReadOnlyColumns;
			}
		}
		#endregion !Ereignisse

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



	}
}
