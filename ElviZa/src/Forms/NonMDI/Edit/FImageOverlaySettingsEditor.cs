/*
 * Shows an overlay settings editor control in a modal dialog for a settings object supplied by the
 * caller. ShowDialog builds the form, passes the settings to the embedded editor through Init,
 * shows it, and disposes the form when the using block ends. The OK and Cancel buttons only set
 * the dialog result and close.
 */
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.Forms.Base;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// Dialog that hosts the image overlay settings editor control.
	/// </summary>
	public class FImageOverlaySettingsEditor : FBaseDialog
	{
		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private ElviZa.Controls.Editors.ImageOverlaySettingsEditor imageOverlaySettingsEditor1;

		#endregion

		#region Constructor

		/// <summary>
		/// Shows the settings in the editor, which writes every change into them; true on OK.
		/// </summary>
		public static bool ShowDialog(Form x_Owner, ImageOverlaySettings x_Settings)
		{
			using (FImageOverlaySettingsEditor f = new FImageOverlaySettingsEditor())
			{
				// Init runs before the form is shown, so the editor already holds the given
				// settings when it first appears.
				f.imageOverlaySettingsEditor1.Init(x_Settings);
				// Any result other than OK, including closing the window, gives false.
				return f.ShowDialog(x_Owner) == DialogResult.OK;
			}
		}

		public FImageOverlaySettingsEditor()
		{
			InitializeComponent();
		}

		#endregion

		#region UI Events

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultCancel();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultOK();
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
			this.imageOverlaySettingsEditor1 = new ElviZa.Controls.Editors.ImageOverlaySettingsEditor();
			this.ultraTabPageControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.imageOverlaySettingsEditor1);
			this.ultraTabPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// imageOverlaySettingsEditor1
			// 
			this.imageOverlaySettingsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imageOverlaySettingsEditor1.Name = "imageOverlaySettingsEditor1";
			// 
			// FImageOverlaySettingsEditor
			// 
			this.ClientSize = new System.Drawing.Size(600, 480);
			this.Controls.Add(this.ultraTabPageControl1);
			this.Name = "FImageOverlaySettingsEditor";
			this.Text = "Bildüberlagerung";
			this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
