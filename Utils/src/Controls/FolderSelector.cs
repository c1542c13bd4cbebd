/*
 * The folder counterpart of the file selector. _Folder holds the path, and typing copies the text
 * into it on each key up. The "..." button opens a folder browser at the current folder and, on
 * OK, stores the choice through Folder. No change event is raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Utils.Controls
{
  public class FolderSelector : System.Windows.Forms.UserControl
  {
    private string _Folder;
    private System.ComponentModel.IContainer components;
    private UltraTextEditor txtFolder;

    public FolderSelector()
    {
      this.InitializeComponent();
    }

    private void txtFolder_KeyUp(object sender, KeyEventArgs e)
    {
      this._Folder = this.txtFolder.Text;
    }

    private void FolderSelector_Load(object sender, EventArgs e)
    {
      this.txtFolder.Text = this._Folder;
    }

    private void txtFolder_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      using (FolderBrowserDialog dialog = new FolderBrowserDialog())
      {
        // A null folder is passed as an empty string.
        dialog.SelectedPath = this._Folder ?? string.Empty;
        if (dialog.ShowDialog(this) == DialogResult.OK)
          this.Folder = dialog.SelectedPath;
      }
    }

    [DefaultValue("")]
    public string Folder
    {
      get
      {
        return this._Folder;
      }
      set
      {
        this._Folder = value;
        this.txtFolder.Text = value;
      }
    }

    /// <summary>
    /// Puts the image on the first right-side button, the "..." button; does nothing when there is
    /// no such button.
    /// </summary>
    public void SetButtonImage(Image x_Image)
    {
      if (this.txtFolder.ButtonsRight.Count > 0)
        this.txtFolder.ButtonsRight[0].Appearance.Image = x_Image;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
      this.txtFolder = new UltraTextEditor();
      ((ISupportInitialize) this.txtFolder).BeginInit();
      this.SuspendLayout();
      editorButton1.Text = "...";
      this.txtFolder.ButtonsRight.Add(editorButton1);
      this.txtFolder.Dock = DockStyle.Fill;
      this.txtFolder.Location = new Point(0, 0);
      this.txtFolder.Name = "txtFolder";
      this.txtFolder.Size = new Size(250, 21);
      this.txtFolder.TabIndex = 0;
      this.txtFolder.EditorButtonClick += new EditorButtonEventHandler(this.txtFolder_EditorButtonClick);
      this.txtFolder.KeyUp += new KeyEventHandler(this.txtFolder_KeyUp);
      this.Controls.Add(this.txtFolder);
      this.Name = "FolderSelector";
      this.Size = new Size(250, 21);
      this.Load += new EventHandler(this.FolderSelector_Load);
      ((ISupportInitialize) this.txtFolder).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
