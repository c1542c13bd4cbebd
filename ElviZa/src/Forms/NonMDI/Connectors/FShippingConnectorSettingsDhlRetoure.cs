/*
 * Declares the data of a dialog for return-shipment URLs per country: a static list of supported
 * country codes, a row type pairing a country with a URL and a sort order, and column keys for a
 * grid. Every method body is empty, and the constructor does not run InitializeComponent. Init
 * therefore leaves the editors and the setting untouched, and OK changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.Serialization.Json;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.Helpers.Connectors;
using ElviZa.DAL;
using System.ComponentModel;
using ElviZa.Config;
using eBay.Service.Core.Soap;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsDhlRetoure : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// 29 countries as eBay SDK CountryCodeType values, held in one static list shared by all
        /// instances.
        /// </summary>
        private static List<CountryCodeType> _SupportedCountryCodes = new List<CountryCodeType>()
        {
            CountryCodeType.DE, CountryCodeType.AT, CountryCodeType.CH, CountryCodeType.BE, CountryCodeType.BG,
            CountryCodeType.DK, CountryCodeType.EE, CountryCodeType.FI, CountryCodeType.FR,
            CountryCodeType.GR,
            CountryCodeType.IE, CountryCodeType.IT, CountryCodeType.HR, CountryCodeType.LV, CountryCodeType.LT,
            CountryCodeType.LU, CountryCodeType.MT, CountryCodeType.NL, CountryCodeType.PT, CountryCodeType.PL,
            CountryCodeType.RO, CountryCodeType.SE, CountryCodeType.SK, CountryCodeType.SI, CountryCodeType.ES,
            CountryCodeType.CZ, CountryCodeType.HU, CountryCodeType.GB,
            CountryCodeType.CY
        };

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private List<CountryRetoureUrl> _DataSource;
       

        /// <summary>
        /// One grid row: a country by code and display name, its position in the sort order, and
        /// its return URL.
        /// </summary>
        private class CountryRetoureUrl
        {
            public CountryCodeType CountryCode { get; set; }
            public string CountryName { get; set; }

            public int SortOrder { get; set; }

            public string RetoureUrl { get; set; }
        }

        /// <summary>
        /// The first four keys equal the property names of CountryRetoureUrl; Edit and Clear name
        /// no property of it.
        /// </summary>
        public class Cols
        {
            public const string CountryCode = "CountryCode";
            public const string CountryName = "CountryName";
            public const string SortOrder = "SortOrder";
            public const string RetoureUrl = "RetoureUrl";
            public const string Edit = "Edit";
            public const string Clear = "Clear";
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.LinkLabel lblLinkDHLFAQ;
        private UltraTextEditor txtMaxUrls;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraCheckEditor chkSubmitBuyersEmailAddress;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraGrid ug;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>
        /// The body is empty, so InitializeComponent is not called and none of the controls
        /// declared above are created.
        /// </summary>
        public FShippingConnectorSettingsDhlRetoure()
        {
           
        }
        private void ug_ClickCell(object sender, ClickCellEventArgs e)
        {

        }
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
          
        }
        private void txtMaxUrls_Validating(object sender, CancelEventArgs e)
        {
         
        }

        private void txtMaxUrls_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
        /// <summary>
        /// Reads nothing from the setting and leaves it as it is.
        /// </summary>
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
        }
        /// <summary>
        /// Neither sets DialogResult nor calls the base, so this handler does not close the dialog.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
           
        }
      
        private void lblLinkDHLFAQ_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
