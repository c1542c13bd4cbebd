/*
 * Edits or displays a string in a multiline text box, either as a modal dialog that returns the
 * edited text or as a modeless window that the caller keeps. Both entry points go through Init,
 * which fills the box and sets the title; in read-only mode it also hides OK and Cancel and locks
 * the box. The button handlers set DialogResult and close the form. The modal path reads the text
 * back before disposing the form.
 */
using System;
using System.Windows.Forms;

namespace Utils.Forms
{
	public class FTextEditor : Form
	{
		//---------------------------------------------------------------------
		// Constructors and initializers
		//---------------------------------------------------------------------
		public FTextEditor()
		{
			InitializeComponent();
		}

		//---------------------------------------------------------------------
		// Methods
		//---------------------------------------------------------------------
		#region Methods
		public string TextBoxText {
			get
			{
				return textBox1.Text;
			}
			set
			{
				textBox1.Text = value;

			}
		}

		/// <summary>
		/// Zobrazí formulář pro editaci textu.
		/// </summary>
		/// <param name="x_Owner">Rodičovský formulář</param>
		/// <param name="x_Content">Text, který se bude editovat. V případě OK zde bude výsledný text. V případě Cancel bude null</param>
		/// <returns>True v případě OK, jinak false</returns>
		public static bool ShowDialog(Form x_Owner, ref string x_Content) {
			// A null return means the dialog was not confirmed with OK, so the ref string is
			// cleared to null as well.
			string sRetValue = ShowDialog(x_Owner, x_Content);
			if (sRetValue != null) {
				x_Content = sRetValue;
				return true;
			}
			x_Content = null;
			return false;
		}

		private static FTextEditor Init(FTextEditor x_Editor, string x_Content, string x_Title="TextEditor", bool x_ReadOnly = false) {

			ExcptHelper.CheckArgumentNullException(x_Content, "x_Content");

			x_Editor.TextBoxText = x_Content;
			x_Editor.Text = x_Title;

			// With both buttons hidden, a read-only dialog can only be closed from the title bar,
			// which yields Cancel, so ShowDialog then returns null.
			x_Editor.btnOk.Visible = !x_ReadOnly;
			x_Editor.btnCancel.Visible = !x_ReadOnly;

			x_Editor.textBox1.ReadOnly = x_ReadOnly;

			return x_Editor;
		}

		/// <summary>
		/// The "" default title overrides Init's "TextEditor" default, so callers that pass no
		/// title get an untitled window.
		/// </summary>
		public static string ShowDialog(Form x_Owner, string x_Content, string x_Title = "", bool x_ReadOnly=false)
		{
			FTextEditor frm = Init(new FTextEditor(), x_Content, x_Title, x_ReadOnly);

			frm.StartPosition = FormStartPosition.CenterParent;

			var eResult= frm.ShowDialog(x_Owner);
			// The text is taken before Dispose. A form shown with ShowDialog is not disposed by
			// closing, so the explicit Dispose releases it.
			string sText = frm.TextBoxText;
			frm.Dispose();
			if (eResult == DialogResult.OK) {
				return sText;
			}
			return null;
		}



		/// <summary>
		/// Vytvoří formulář pro editaci textu.
		/// </summary>
		/// <param name="x_Owner">Rodičovský formulář</param>
		/// <param name="x_Content">Text, který se bude editovat.</param>
		/// <returns>Vrací vytvořený formulář, ale nezobrazuje jej.</returns>
		public static FTextEditor ShowForm(Form x_Owner, string x_Content, string x_Title = "", bool x_ReadOnly = false)
		{
			// The form is shown modeless and returned undisposed, so the caller owns it and reads
			// TextBoxText when it needs the result.
			FTextEditor frm = Init(new FTextEditor(),x_Content,x_Title,x_ReadOnly);

			frm.StartPosition = FormStartPosition.CenterParent;

			frm.Show(x_Owner);
			return frm;
		}

		#endregion Methods

		#region Events

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion Events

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
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(484, 394);
			this.textBox1.TabIndex = 0;
			// 
			// pnlFooter
			// 
			this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
			this.pnlFooter.Controls.Add(this.btnCancel);
			this.pnlFooter.Controls.Add(this.btnOk);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Location = new System.Drawing.Point(0, 394);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(484, 34);
			this.pnlFooter.TabIndex = 8;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(393, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 27);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Anulovat";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(3, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 27);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// FTextEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 428);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.pnlFooter);
			this.Name = "FTextEditor";
			this.pnlFooter.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox textBox1;
	}
}
