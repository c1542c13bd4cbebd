/*
 * A user control for choosing a file path, either by typing or through a "..." button on a text
 * editor. The path lives in _File. Each key up copies the typed text into it and raises
 * SelectedFileChanged. The button opens a Save or an Open dialog according to Mode, seeded with
 * the filter, default extension and current path. On OK it stores the path through File, which
 * also updates the text box, and raises the event. Load copies _File into the text box, so a path
 * set before the control is shown appears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Utils.Controls
{
  public partial class FileSelector : System.Windows.Forms.UserControl
  {
    public delegate void SelectedFileChangedEventHandler(object sender, EventArgs e);

    private string _DefaultExt;
    private string _FileFilter;
    private FileSelector.FileSelectorMode _Mode;
    private string _File;
    /// <summary>
    /// Backing delegate for the explicit add and remove accessors of SelectedFileChanged.
    /// </summary>
    private FileSelector.SelectedFileChangedEventHandler SelectedFileChangedEventHandlerDelegate;
    private System.ComponentModel.IContainer components;
    private UltraTextEditor txtFile;

    public FileSelector()
    {
      this.InitializeComponent();
    }

    private void FileSelector_Load(object sender, EventArgs e)
    {
      this.txtFile.Text = this._File;
    }

    private void txtFile_KeyUp(object sender, KeyEventArgs e)
    {
      // Runs on every key up, including keys that change nothing such as arrows, so the event can
      // fire with the same text.
      this._File = this.txtFile.Text;
      this.OnSelectedFileChanged(EventArgs.Empty);
    }

    private void txtFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      FileDialog dialog;
      // Open is the default, since it is the enum's first member and so a new field's value.
      if (this._Mode == FileSelector.FileSelectorMode.Save)
        dialog = new SaveFileDialog();
      else
        dialog = new OpenFileDialog();
      using (dialog)
      {
        dialog.Filter = this._FileFilter;
        dialog.DefaultExt = this._DefaultExt;
        dialog.FileName = this._File;
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          // Assigning through the property rather than the field keeps the text box showing the
          // chosen path.
          this.File = dialog.FileName;
          this.OnSelectedFileChanged(EventArgs.Empty);
        }
      }
    }

    [DefaultValue("")]
    public string File
    {
      get
      {
        return this._File;
      }
      set
      {
        this._File = value;
        this.txtFile.Text = value;
      }
    }

    public FileSelector.FileSelectorMode Mode
    {
      get
      {
        return this._Mode;
      }
      set
      {
        this._Mode = value;
      }
    }

    public string FileFilter
    {
      get
      {
        return this._FileFilter;
      }
      set
      {
        this._FileFilter = value;
      }
    }

    public string DefaultExt
    {
      get
      {
        return this._DefaultExt;
      }
      set
      {
        this._DefaultExt = value;
      }
    }

    public event FileSelector.SelectedFileChangedEventHandler SelectedFileChanged
    {
      add
      {
        this.SelectedFileChangedEventHandlerDelegate += value;
      }
      remove
      {
        this.SelectedFileChangedEventHandlerDelegate -= value;
      }
    }

    protected virtual void OnSelectedFileChanged(EventArgs e)
    {
      // With no subscribers the delegate is null and nothing is raised.
      this.SelectedFileChangedEventHandlerDelegate?.Invoke(this, e);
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
      EditorButton editorButton1 = new EditorButton();
      this.txtFile = new UltraTextEditor();
      ((ISupportInitialize) this.txtFile).BeginInit();
      this.SuspendLayout();
      editorButton1.Text = "...";
      this.txtFile.ButtonsRight.Add(editorButton1);
      this.txtFile.Dock = DockStyle.Fill;
      this.txtFile.Location = new Point(0, 0);
      this.txtFile.Name = "txtFile";
      this.txtFile.Size = new Size(250, 21);
      this.txtFile.TabIndex = 0;
      this.txtFile.EditorButtonClick += new EditorButtonEventHandler(this.txtFile_EditorButtonClick);
      this.txtFile.KeyUp += new KeyEventHandler(this.txtFile_KeyUp);
      this.Controls.Add(this.txtFile);
      this.Name = "FileSelector";
      this.Size = new Size(250, 21);
      this.Load += new EventHandler(this.FileSelector_Load);
      ((ISupportInitialize) this.txtFile).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public enum FileSelectorMode
    {
      Open,
      Save,
    }
  }
}
