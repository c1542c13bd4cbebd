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
        }

        private void txtFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
        }

        /****** File ************************************************************/
        [System.ComponentModel.DefaultValue("")]
        public string File
        {
            get { return _File; }
            set { _File = value; }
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
            }
            remove
            {
            }
        }

        protected virtual void OnSelectedFileChanged(EventArgs e)
        {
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
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
