/*
 * Edits shipping rate tables per marketplace, using a marketplace combo and a tab control with one
 * rate-table editor for domestic and one for international shipping. A link sits beside each
 * table, and a container field holds the tables being edited. ShowForm opens the dialog through
 * the base class's standard start path, passing only the type, so the instance comes from that
 * path rather than from the caller.
 */
using System;

using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Infragistics.Win;

using ElviZa.Controls.Base;


using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.BLL;
using ElviZa.Properties;

using ElviZa.Config;
using ElviZa.Config.Data;


namespace ElviZa.Forms.NonMDI.AuctionHandling
{
  /// <summary>
  /// Dialog that edits the domestic and international shipping rate tables of the marketplace
  /// chosen in the combo.
  /// </summary>
  public class FEbayShippingRateTable : FBaseDialog
  {
    /// <summary>
    /// Holds the rate tables currently being edited.
    /// </summary>
    private EBayShippingRateTableContainer _ShippingRateContainer = null;

    /// <summary>
    /// Holds designer components, and Dispose releases it before the base class.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Combo whose selection picks the marketplace.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketplace;
    private Infragistics.Win.Misc.UltraLabel lblShop;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    /// <summary>
    /// Rate-table editor for domestic shipping, on its own tab page.
    /// </summary>
    private ElviZa.Controls.Items.EBayShippingRateTableEditor shippingTableNational;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    /// <summary>
    /// Rate-table editor for international shipping, on a second tab page.
    /// </summary>
    private ElviZa.Controls.Items.EBayShippingRateTableEditor shippingTableInternational;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDeleteAllShippingsInternational;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDeleteAllsShippingsDomestic;

    #region Constructor

    public FEbayShippingRateTable()
    {
      InitializeComponent();
    }
    #endregion

    #region ShowForm

    /// <summary>
    /// Shows the Form Modally
    /// </summary>
    public static void ShowForm(Form x_Owner)
    {
      // The owner is not passed on; the form is always started through the standard start path.
      FEbayShippingRateTable I_Form = (FEbayShippingRateTable)StartFormStandard(typeof(FEbayShippingRateTable));
    }
    #endregion

    #region Init
    private void Init()
    {
    }

    #endregion

    #region cboMarketplace_SelectionChanged

    private void cboMarketplace_SelectionChanged(object sender, EventArgs e)
    {
    }
    #endregion

    #region SaveCurrentShippingRateTable

    private void SaveCurrentShippingRateTable()
    {
    }
    #endregion

    #region btnOK_Click

    private void btnOK_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region btnCancel_Click

    private void btnCancel_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region lnkDeleteAllShippingsInternational_LinkClicked
    private void lnkDeleteAllShippingsInternational_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
    }

    #endregion

    #region lnkDeleteAllsShippingsDomestic_LinkClicked
    private void lnkDeleteAllsShippingsDomestic_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
    }
    #endregion

    #region Dispose

    /// <summary>
    /// Releases designer components before the base dispose so owned controls are freed once.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on an explicit dispose. On the finalizer path
      // disposing is false and they are left alone.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      // The base dispose runs in both cases, always after the components.
      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    private void InitializeComponent()
    {
    }
    #endregion
  }
}
