using System;
using System.ComponentModel;
using System.Windows.Forms;
using Resources = ElviZa.Properties.Resources;

namespace ElviZa.Controls.Selectors
{
    public class OrderPrintTemplateSelector : UserControl
    {
        #region ---------- [ Components ] ----------------------------------------

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrintTemplate;
        private ListLabelWrapper listLabelWrapper1;
        ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #endregion

        #region ---------- [ Private / Protected ] -------------------------------

        /****** Constructor *****************************************************/
        public OrderPrintTemplateSelector()
        {
            //------ required -----//
            this.InitializeComponent();
        }

        /****** SelectedTemplatePath ******************************************/
        [System.ComponentModel.DesignerSerializationVisibility(
          System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public string SelectedTemplatePath { get; set; }

        /****** txtPrintTemplate_EditorButtonClick ******************************/
        private void txtPrintTemplate_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
        }

        #endregion

        #region ---------- [ SelectionChangedEvent ] -----------------------------

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never),
        System.ComponentModel.Browsable(false)]
        public class SelectionChangedEventArgs : EventArgs
        {

            public readonly string NewTemplatePath;
            public readonly string OldTemplatePath;
            public readonly bool Cancel;

            public SelectionChangedEventArgs(
                string strNewTemplatePath,
                string strOldTemplatePath,
                bool booCancel)
            {
            }
        }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        private EventHandler<SelectionChangedEventArgs> SelectionChangedEventHandlerDelegate;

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
        }

        #endregion
    }
}
