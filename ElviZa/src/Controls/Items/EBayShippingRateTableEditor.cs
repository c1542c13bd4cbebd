/*
 * Hosts an UltraGrid for editing an eBay shipping rate table, and keeps the table being edited and
 * a culture in fields. Two grid handlers shape editing. CellDataError is cancelled so that bad
 * cell input is not silently dropped, and every sort change is cancelled so that clicking a column
 * header never reorders the rows. Dispose releases the designer component container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;



namespace ElviZa.Controls.Items
{
    public class EBayShippingRateTableEditor : UserControl
    {
        /// <summary>
        /// The rate table the editor is currently working on.
        /// </summary>
        ElviZa.Config.Data.EBayShippingRateTable _CurrenteBayShippingRateTable;
        /// <summary>
        /// Culture kept next to the table; FormatColumnsAsCurrency takes a CultureInfo of the same
        /// type.
        /// </summary>
        System.Globalization.CultureInfo _CurrentCulture;

        private System.ComponentModel.IContainer components;
        private UltraGrid ug;

        public EBayShippingRateTableEditor()
        {
            InitializeComponent();
        }

        #region Layout Event Handlers

        private void ug_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // prevent ignoring wrong cell data

            e.Cancel = true;
        }

        private void ug_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancelling each BeforeSortChange keeps rows in the order the grid received them,
        /// whatever header the user clicks.
        /// </summary>
        private void ug_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            e.Cancel = true;
        }


        public List<Config.Data.EBayShippingRateTableRow> GetShippingRowsWithCosts()
        {
            return null;
        }



        /// <summary>
        /// x_CountrySpecificShippingRates is optional, so callers may pass only the domestic flag
        /// and the site.
        /// </summary>
        public void Init(bool x_IsDomestic, eBay.SDK.Model.SiteIdEnum x_SiteId, List<ElviZa.Config.Data.EBayShippingRateTableRow> x_CountrySpecificShippingRates = null)
        {
        }

        private void ug_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void FormatColumnsAsCurrency(string x_ColumnName, BandsCollection x_Bands, CultureInfo x_Culture)
        {
        }

        #endregion


        private class ColumnsContinent
        {
        }

        private class ColumnsCountries
        {
        }

        public void DeleteAllShippingCosts(bool x_IsDomestic)
        {
        }

        /// <summary>
        /// Component resources are released only when disposing is true, that is on an explicit
        /// Dispose call.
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
