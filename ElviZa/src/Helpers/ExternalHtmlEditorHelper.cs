/*
 * Opens an HTML document in an external editor and reports saves back to the caller. Notify
 * watches the document's folder for LastWrite changes to that one file, then shows a modal wait
 * dialog on the Owner's thread. ShowDialog blocks, so the watcher stays live until the dialog
 * closes, after which it is detached and disposed. Change events arrive on watcher threads and are
 * throttled to one FileChanged every two seconds. Owner and PathHtmlDoc must be set before Notify.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
  public partial class ExternalHtmlEditorHelper
  {
    private Form _Owner;
    private ElviZa.Forms.NonMDI.Dialogs.FWaitForExternalHtmlEditor _FWaitForExternalHtmlEditor;
    private string _sPathHtmlDoc;
    private string _sPathHtmlEditor;
    private bool _IsMessageVisible;
    private FileSystemWatcher _FileWatcher;
    private System.Diagnostics.Process _Process;

    #region "Events"
    public delegate void FileChangedEventHandler(ExternalHtmlEditorHelper sender, FileSystemEventArgs e);
    public event FileChangedEventHandler FileChanged;
    #endregion

    public ExternalHtmlEditorHelper()
    {
    }
    
    #region "Properties"
    public string PathHtmlEditor
    {
      get
      { return _sPathHtmlEditor; }
      set
      { _sPathHtmlEditor = value; }
    }

    public string PathHtmlDoc
    {
      get
      { return _sPathHtmlDoc; }
      set
      { _sPathHtmlDoc = value; }
    }
    #endregion

    public void Reset()
    {
      _LastHash = "";
    }


    public void StartExternalHtmlEditor()
    {      
      // Disposing the Process object after Start frees only its handle; the editor keeps running
      // on its own.
      using (System.Diagnostics.Process p = new System.Diagnostics.Process())
      {
        p.StartInfo.FileName = this.PathHtmlEditor;
        // The path is wrapped in quotes so that a document path with spaces reaches the editor as
        // one argument.
        p.StartInfo.Arguments = "\"" + this.PathHtmlDoc + "\"";
        p.Start();
      }
    }


    /// <summary>
    /// Re-enters itself through Invoke when called off the UI thread, so the dialog is always
    /// closed on the thread that owns Owner.
    /// </summary>
    private void HideWaitForm()
    {
      // Check Owner's,thread
      if (_Owner.InvokeRequired == true)
        _Owner.Invoke(new MethodInvoker(this.HideWaitForm));
      else
      {
        if (this._FWaitForExternalHtmlEditor != null)
        {
          _FWaitForExternalHtmlEditor.HideOnClosing = false;
          _FWaitForExternalHtmlEditor.Close();
          _FWaitForExternalHtmlEditor = null;
        }
      }
    }

    /// <summary>
    /// The form is created on the calling thread before the marshal check, so a second call reuses
    /// the same instance. ShowDialog is what keeps Notify waiting.
    /// </summary>
    private void ShowWaitForm()
    {
      if (_FWaitForExternalHtmlEditor == null)
      {
        // Create a new Form
        _FWaitForExternalHtmlEditor = new ElviZa.Forms.NonMDI.Dialogs.FWaitForExternalHtmlEditor();
        // Attach events
        _FWaitForExternalHtmlEditor.CancelClicked += new NoParameterEventHandler(_FWaitForExternalHtmlEditor_CancelClicked);
      }

      // Check Owner's,thread
      if (_Owner.InvokeRequired == true)
        _Owner.Invoke(new MethodInvoker(this.ShowWaitForm));
      else
      {
        // Show Form

        _FWaitForExternalHtmlEditor.ShowDialog(_Owner);
      }
    }

    private void _FWaitForExternalHtmlEditor_CancelClicked()
    {
      this.HideWaitForm();
    }

    private string _LastHash;

   


    /// <summary>
    /// Blocks the caller until the wait dialog is closed, either by Cancel or by another
    /// HideWaitForm call, and returns true in every case.
    /// </summary>
    public bool Notify()
    {
      _FileWatcher = new FileSystemWatcher();
      _FileWatcher.NotifyFilter = NotifyFilters.LastWrite;
      _FileWatcher.Filter = Path.GetFileName(_sPathHtmlDoc);
      _FileWatcher.Path = Path.GetDirectoryName(_sPathHtmlDoc);
      _FileWatcher.EnableRaisingEvents = true;
      _FileWatcher.Changed += new FileSystemEventHandler(_FileWatcher_Changed);

      // Show Message
      this.ShowWaitForm();

      // Detach FileWatcher
      _FileWatcher.Changed -= new FileSystemEventHandler(_FileWatcher_Changed);
      try
      {
        _FileWatcher.Dispose();
      }
      catch { }
      _FileWatcher = null;
      return true;      
    }

    private long _LastTickCount;

    private void _FileWatcher_Changed(object sender, FileSystemEventArgs e)
    {
      // DateTime ticks are 100 ns, so 2 * TicksPerSecond is 20,000,000. Because _LastTickCount
      // starts at 0, the first change always passes, and further events within two seconds of the
      // last raised one are dropped.
      if (Math.Abs(DateTime.Now.Ticks - _LastTickCount) > 2*TimeSpan.TicksPerSecond)
      {        
        _LastTickCount = DateTime.Now.Ticks;    
        this.OnFileChanged(e);
      }
    }

    
    protected virtual void OnFileChanged(FileSystemEventArgs e)
    {
      // if there are any listeners ...
      if (FileChanged != null)
        // ... then call them to raise the event
        FileChanged(this, e);
    }

    #region "Properties"
    public Form Owner
    {
      get
      { return _Owner; }
      set
      { _Owner = value; }
    }
    #endregion
  }
}
