/*
 * Hosts an UltraGrid together with an UltraDataSource. Init is its public entry point, and Dispose
 * releases the designer component container.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using ElviZa;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.DatabaseSpecific;


namespace ElviZa.Controls.Items
{
    public class StockItemsWithItemsList : UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        /// <summary>
        /// Infragistics in-memory data source, of the kind an UltraGrid can bind to.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        public StockItemsWithItemsList()
        {
            InitializeComponent();
        }

        #region Init

        public void Init()
        {
        }

        #endregion


        /// <summary>
        /// Components are disposed only on an explicit Dispose call, and the base class disposes
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
