using System;
using System.ComponentModel;
using System.Windows.Forms;
using Resources = ElviZa.Properties.Resources;

namespace ElviZa.Controls.Selectors
{
    public partial class FileSelector : UserControl
    {
        #region ---------- [ Components ] ----------------------------------------

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFile;
        ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #endregion

        #region ---------- [ Constructor ] ---------------------------------------

        /****** Constructor *****************************************************/
        public FileSelector()
        {
            this.InitializeComponent();
        }

        #endregion

        #region ---------- [ Public Properties ] ---------------------------------

        private string _DefaultExt;
        private string _FileFilter;
        private FileSelectorMode _Mode;
        private string _File;
        private string _DefaultInitialFolder;

        private void FileSelector_Load(object sender, EventArgs e)
        {
        }

        private void txtFile_KeyUp(object sender, KeyEventArgs e)
        {
            // the file typed
            if (txtFile.Text != (_File ?? ""))
            {
                _File = txtFile.Text;
                OnSelectedFileChanged(EventArgs.Empty);
            }
        }

        private void txtFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // the file chosen in the open or save dialog of the mode, by the filter and extension, from the file's folder
            using (FileDialog dialog = Mode == FileSelectorMode.Save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
            {
                dialog.Filter = _FileFilter;
                dialog.DefaultExt = _DefaultExt;
                dialog.FileName = _File;
                dialog.InitialDirectory = _DefaultInitialFolder;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File = dialog.FileName;
                    OnSelectedFileChanged(EventArgs.Empty);
                }
            }
        }

        /****** File ************************************************************/
        [System.ComponentModel.DefaultValue("")]
        public string File
        {
            get { return _File; }
            set
            {
                _File = value;
                txtFile.Text = value ?? "";
            }
        }

        public enum FileSelectorMode
        {
            Open,
            Save
        }

        public FileSelectorMode Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        public string FileFilter
        {
            get { return _FileFilter; }
            set { _FileFilter = value; }
        }

        public string DefaultExt
        {
            get { return _DefaultExt; }
            set { _DefaultExt = value; }
        }

        public string DefaultInitialFolder
        {
            get { return _DefaultInitialFolder; }
            set { _DefaultInitialFolder = value; }
        }


        #endregion

        #region ---------- [ SelectionChangedEvent ] -----------------------------

        public delegate void SelectedFileChangedEventHandler(object sender, EventArgs args);

        public event SelectedFileChangedEventHandler SelectedFileChanged
        {
            add
            {
                SelectedFileChangedEventHandlerDelegate += value;
            }
            remove
            {
                SelectedFileChangedEventHandlerDelegate -= value;
            }
        }

        protected virtual void OnSelectedFileChanged(EventArgs e)
        {
            SelectedFileChangedEventHandlerDelegate?.Invoke(this, e);
        }

        private SelectedFileChangedEventHandler SelectedFileChangedEventHandlerDelegate;

        #endregion

        #region ---------- [ SelectionChangingEvent ] -----------------------------

        //----- delegate ----------//
        private EventHandler<SelectedFileChangingEventArgs> SelectedFileChangingEventHandlerDelegate;

        [EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)]
        public class SelectedFileChangingEventArgs : EventArgs
        {
            public readonly string SelectedFile;
            public bool Cancle;

            public SelectedFileChangingEventArgs(string sSelectedFile)
            {
            }
        }

        //----- event declaration ------//
        public event EventHandler<SelectedFileChangingEventArgs> SelectedFileChanging
        {
            add
            {
            }
            remove
            {
            }
        }

        //----- invoke method ----------//
        protected virtual void OnSelectedFileChanging(SelectedFileChangingEventArgs e)
        {
        }

        #endregion

        #region ---------- [ Dispose / Component Designer generated code ] -------

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonBrowse = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            this.txtFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            editorButtonBrowse.Text = "...";
            this.txtFile.ButtonsRight.Add(editorButtonBrowse);
            this.txtFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(300, 21);
            this.txtFile.TabIndex = 0;
            this.txtFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFile_EditorButtonClick);
            this.txtFile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFile_KeyUp);
            // 
            // FileSelector
            // 
            this.Controls.Add(this.txtFile);
            this.Name = "FileSelector";
            this.Size = new System.Drawing.Size(300, 28);
            this.Load += new System.EventHandler(this.FileSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFile)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
