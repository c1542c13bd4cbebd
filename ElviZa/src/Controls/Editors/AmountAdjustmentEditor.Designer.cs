using System.Windows.Forms;
using System.ComponentModel;

namespace ElviZa.Controls.Editors
{
 

    partial class AmountAdjustmentEditor
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAmount;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
    }
}
