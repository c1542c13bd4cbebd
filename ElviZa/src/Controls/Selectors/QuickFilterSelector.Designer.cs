using ElviZa.BLL.Wrapper;
using ElviZa.Controls.Lists;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
    public class QuickFilterSelector : UserControl
    {
        #region ---------- [ Components ] ----------------------------------------

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.BindingSource bs;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilter;
        private ElviZa.Controls.Lists.QuickFilterList quickFilterList1;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #endregion

        #region ---------- [ Constructor ] ---------------------------------------

        /****** Constructor *****************************************************/
        public QuickFilterSelector()
        {
            //------ required -----//
            this.InitializeComponent();
        }

        #endregion

        #region ---------- [ Public Properties ] ---------------------------------

        private Config.DataViewsViewType _ViewType;

        /****** ViewType Getter / Setter ****************************************/
        public Config.DataViewsViewType ViewType
        {
            get { return _ViewType; }
            set { _ViewType = value; }
        }

        /****** StyleSetName Getter / Setter ************************************/
        [System.ComponentModel.DefaultValue("")]
        public string StyleSetName { get; set; }

        #endregion

        #region ---------- [ Private / Protected ] -------------------------------

        /****** UpdateGui_FilterListHeadline ************************************/
        private void UpdateGui_FilterListHeadline()
        {
        }

        private class UnboundColumns
        {
            public static string CmdEdit;
            public static string CmdDelete;

            static UnboundColumns()
            {
                CmdEdit = "CmdEdit";
                CmdDelete = "CmdDelete";
            }
        }

        /****** SelectedFilterID ************************************************/
        [System.ComponentModel.DesignerSerializationVisibility(
           System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Int32 SelectedFilterID
        {
            get { return _SelectedFilterID; }
            set { _SelectedFilterID = value; }
        }

        /****** GetSelectedCustomFilter *****************************************/
        public BLL.Data.DataClasses.CustomFilterData GetSelectedCustomFilter()
        {
            return null;
        }

        /****** UpdateCaption ***************************************************/
        private void UpdateCaption()
        {
        }

        private int _SelectedFilterID = 0;

        private void quickFilterList1_SelectionChanged(object sender, ElviZa.Controls.Lists.QuickFilterList.SelectionChangedEventArgs e)
        {
        }

        private void txtFilter_BeforeDropDown(object sender, CancelEventArgs e)
        {
        }

        private void txtFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
        System.ComponentModel.Browsable(false)]
        public class SelectionChangedEventArgs : EventArgs
        {

            public readonly int OldFilterID;
            public readonly int NewFilterID;

            public SelectionChangedEventArgs(int intOldFilterID, int intNewFilterID)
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
