using ElviZa.BLL.Wrapper;
using ElviZa.DAL.EntityClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Resources = ElviZa.Properties.Resources;

namespace ElviZa.Controls.Selectors
{
    public class EbayStoreCategoriesSelector : UserControl
    {
        #region ---------- [ Components ] ----------------------------------------

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;
        BindingList<EbayStoreDataElement> _List = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private System.Windows.Forms.BindingSource bs;

        #endregion

        #region ---------- [ Constructor ] ---------------------------------------

        /****** Constructor *****************************************************/
        public EbayStoreCategoriesSelector()
        {
            //------ required -----//
            this.InitializeComponent();
        }

        #endregion

        #region ---------- [ Public Methods ] ------------------------------------

        public void SaveToStockItem(StockItemEntity x_StockItem, bool x_bMerge = false)
        {
        }

        #endregion

        #region ---------- [ Private / Protected ] -------------------------------
        internal class Cols
        {
        }

        private EbayStoreDataElement GetEbayStoreCategoryData(
            List<EbayStoreDataElement> x_EbayStoreDataElements,
            int x_EbayUserDBID)
        {
            return null;
        }

        public void Init(StockItemEntity x_StockItem)
        {
        }

        public void Init(List<EbayStoreDataElement> x_StoreCategoryDataList)
        {
        }

        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void ug_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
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
