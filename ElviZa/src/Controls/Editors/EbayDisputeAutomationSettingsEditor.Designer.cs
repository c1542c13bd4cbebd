using System.Windows.Forms;
using System.ComponentModel;

namespace ElviZa.Controls.Editors
{
    partial class EbayDisputeAutomationSettingsEditor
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

        private ElviZa.Controls.Misc.DynamicCheckedGroupBox dynamicCheckedGroupBox1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExplanation;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReason;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private BindingSource bs;
        private ElviZa.Controls.Misc.NumericEditor numReminderLevel;
        private Infragistics.Win.Misc.UltraLabel lblReminderLevel;
    }
}
