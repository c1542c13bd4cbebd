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
        }

        private void FolderSelector_Load(object sender, EventArgs e)
        {
        }

        private void txtFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
        }

        /****** Folder **********************************************************/
        [System.ComponentModel.DefaultValue("")]
        public string Folder
        {
            get { return _Folder; }
            set { _Folder = value; }
        }

        #endregion

        #region ---------- [ Events ] --------------------------------------------

        /****** FolderChanged ***************************************************/
        public event EventHandler<EventArgs> FolderChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        protected virtual void OnFolderChanged(EventArgs e)
        {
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
