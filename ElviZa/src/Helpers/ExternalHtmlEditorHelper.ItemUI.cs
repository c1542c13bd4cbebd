using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
  /// <summary>
  /// The older generation's calls of ElviZa HtmlFieldTextBox: the editor's path given at creation, the text written to a
  /// temporary document (StartEditing), the editor started on it with a watcher that raises FileChanged on each save
  /// (LaunchEditor) until StopWatcher, and the saved document's text (EditorContent).
  /// </summary>
  public partial class ExternalHtmlEditorHelper
  {
    private int _MaxLength;

    public ExternalHtmlEditorHelper(string x_PathHtmlEditor)
    {
      _sPathHtmlEditor = x_PathHtmlEditor;
    }

    /// <summary>Writes the text to a new temporary .html document; false when the editor's program is not there.</summary>
    public bool StartEditing(string x_Html, int x_MaxLength)
    {
      if (string.IsNullOrEmpty(_sPathHtmlEditor) || !File.Exists(_sPathHtmlEditor)) return false;
      _MaxLength = x_MaxLength;
      _sPathHtmlDoc = Path.Combine(Path.GetTempPath(), "ElviZa-" + Guid.NewGuid().ToString("N") + ".html");
      File.WriteAllText(_sPathHtmlDoc, x_Html ?? "", Encoding.UTF8);
      return true;
    }

    /// <summary>Starts the editor on the document and watches it; FileChanged is raised on the main window's thread.</summary>
    public void LaunchEditor()
    {
      StopWatcher();
      _FileWatcher = new FileSystemWatcher(Path.GetDirectoryName(_sPathHtmlDoc), Path.GetFileName(_sPathHtmlDoc));
      _FileWatcher.NotifyFilter = NotifyFilters.LastWrite;
      if (Application.OpenForms.Count > 0) _FileWatcher.SynchronizingObject = Application.OpenForms[0];
      _FileWatcher.Changed += new FileSystemEventHandler(_FileWatcher_Changed);
      _FileWatcher.EnableRaisingEvents = true;
      this.StartExternalHtmlEditor();
    }

    public void StopWatcher()
    {
      if (_FileWatcher == null) return;
      _FileWatcher.EnableRaisingEvents = false;
      _FileWatcher.Changed -= new FileSystemEventHandler(_FileWatcher_Changed);
      _FileWatcher.Dispose();
      _FileWatcher = null;
    }

    /// <summary>The document's text as the editor saved it, cut to the length limit given (0: none).</summary>
    public string EditorContent
    {
      get
      {
        string html = File.ReadAllText(_sPathHtmlDoc, Encoding.UTF8);
        return _MaxLength > 0 && html.Length > _MaxLength ? html.Substring(0, _MaxLength) : html;
      }
    }
  }

  /// <summary>File helpers of the older generation's editors.</summary>
  public static class CommonHelper
  {
    /// <summary>The file's text in that encoding; null when it cannot be read.</summary>
    public static string LoadTextFile(string x_Path, Encoding x_Encoding)
    {
      try { return File.ReadAllText(x_Path, x_Encoding); }
      catch (IOException) { return null; }
      catch (UnauthorizedAccessException) { return null; }
    }
  }

  /// <summary>A small wait window: runs the given action once it shows, then closes.</summary>
  public class ofrmWait : Form
  {
    private Action _Action;
    private readonly Label _lblInfo = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

    public ofrmWait()
    {
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Size = new System.Drawing.Size(320, 110);
      this.Controls.Add(_lblInfo);
      this.Shown += delegate
      {
        try { if (_Action != null) _Action(); }
        finally { this.Close(); }
      };
    }

    public void Init(Action x_Action) { _Action = x_Action; }

    public void SetInfoText(string x_Text) { _lblInfo.Text = x_Text; }

    public void SetText(string x_Text) { this.Text = x_Text; }
  }
}
