using System.Windows.Forms;
using System.ComponentModel;

namespace ElviZa.Controls.Editors
{
  

    partial class AdditionalAmazonDataEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion


       
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAmazonMainCategory;
        private ElviZa.Controls.Misc.UniversalXAMLControlHost universalXAMLControlHost1;
    }
}
