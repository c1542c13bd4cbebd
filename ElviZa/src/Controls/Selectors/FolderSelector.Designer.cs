using System;
using System.ComponentModel;
using System.Windows.Forms;
using Resources = ElviZa.Properties.Resources;

namespace ElviZa.Controls.Selectors
{
    public class FolderSelector : UserControl
    {
        #region ---------- [ Components ] ----------------------------------------

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFolder;
        ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #endregion

        #region ---------- [ Constructor ] ---------------------------------------

        /****** Constructor *****************************************************/
        public FolderSelector()
        {
            //------ required -----//
            this.InitializeComponent();
        }

        #endregion

        #region ---------- [ Public Properties ] ---------------------------------

        private string _Folder;

        private void txtFolder_KeyUp(object sender, KeyEventArgs e)
        {
            this.Folder = this.txtFolder.Text;
        }

        private void FolderSelector_Load(object sender, EventArgs e)
        {
            this.txtFolder.Text = _Folder;
        }

        /// <summary>
        /// The folder chosen in the folder dialog becomes the folder; a cancelled dialog leaves it.
        /// </summary>
        private void txtFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string l_Folder = ElviZa.Modules.AutoImport.GUIHelper.OpenFolderBrowserDialog(_Folder ?? string.Empty);
            if (!string.IsNullOrEmpty(l_Folder))
                this.Folder = l_Folder;
        }

        /****** Folder **********************************************************/
        [System.ComponentModel.DefaultValue("")]
        public string Folder
        {
            get { return _Folder; }
            set
            {
                if (value == _Folder)
                    return;
                _Folder = value;
                if (this.txtFolder.Text != (value ?? string.Empty))
                    this.txtFolder.Text = value;
                OnFolderChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region ---------- [ Events ] --------------------------------------------

        /****** FolderChanged ***************************************************/
        public event EventHandler<EventArgs> FolderChanged
        {
            add
            {
                FolderChangedEventHandlerDelegate += value;
            }

            remove
            {
                FolderChangedEventHandlerDelegate -= value;
            }
        }

        protected virtual void OnFolderChanged(EventArgs e)
        {
            FolderChangedEventHandlerDelegate?.Invoke(this, e);
        }

        #endregion

        #region ---------- [ Private / Protected ] -------------------------------

        private EventHandler<EventArgs> FolderChangedEventHandlerDelegate;

        #endregion

        #region ---------- [ Dispose / Component Designer generated code ] -------

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFolder
            // 
            this.txtFolder.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFolder.Location = new System.Drawing.Point(0, 0);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(250, 21);
            this.txtFolder.TabIndex = 0;
            this.txtFolder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFolder_EditorButtonClick);
            this.txtFolder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFolder_KeyUp);
            // 
            // FolderSelector
            // 
            this.Controls.Add(this.txtFolder);
            this.Name = "FolderSelector";
            this.Size = new System.Drawing.Size(250, 21);
            this.Load += new System.EventHandler(this.FolderSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
