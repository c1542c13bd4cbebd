/*
 * Reads a shop's order file into a typed order data set, shows it in a grid, and on request saves
 * the shown orders as new orders with new buyers and addresses. The file is read either as order
 * XML as it stands or after an XSLT style sheet has turned it into that XML. On load the format
 * list is built, and the format chosen last is selected again. btnImport_Click resets and refills
 * dsOrders, then ShowPreview binds the grid and offers the import link. Clicking that link runs
 * ImportOrders, which walks the rows of the same dsOrders. The shared state is dsOrders, and
 * cboFormat, whose item value picks the read path and whose Tag holds the style sheet path.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;

using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;                           // Needed for TraceSwitch

using Infragistics.Win;
using log4net;

using ElviZa.Controls.Base;

using ElviZa.Data.ShopImport;
using ElviZa.Web;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using Utils.Forms;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Forms.NonMDI.Import
{
  /// <summary>
  /// Form for importing shop orders.
  /// </summary>
  public class FOrderImport : FBase
  {
    /// <summary>
    /// Switch named ShopImport; its level comes from the application's configuration, as with any
    /// TraceSwitch.
    /// </summary>
    private static TraceSwitch _TraceShopImport = new TraceSwitch("ShopImport", "ShopImport");

    /// <summary>
    /// Column names of the data set's Order table, used through Value and Amount. The Order_ fields
    /// are relation names for GetChildRows. A row whose SysSelected parses as false is left out of
    /// the import.
    /// </summary>
    public class ImportedOrdersColumns
    {
      public const string OrderNr = "OrderNr";
      public const string OrderTime = "OrderTime";
      public const string OrderCurrency = "OrderCurrency";
      public const string Comment = "Comment";
      public const string Email = "Email";
      public const string Username = "Username";
      public const string VATID = "VATID";
      public const string AdjustmentAmount = "AdjustmentAmount";
      public const string ShippingHandlingCosts = "ShippingHandlingCosts";
      public const string PaymentMethodCosts = "PaymentMethodCosts";
      public const string TotalGrossAmount = "TotalGrossAmount";
      public const string ShippingServiceSelected = "ShippingServiceSelected";
      public const string PaymentMethod = "PaymentMethod";
      public const string CustomField1 = "CustomField1";
      public const string CustomField2 = "CustomField2";
      public const string CustomField3 = "CustomField3";
      public const string CustomerNr = "CustomerNr";
      public const string Order_Id = "Order_Id";
      public const string Orders_Id = "Orders_Id";
      public const string Order_ShippingAddress = "Order_ShippingAddress";
      public const string Order_BillingAddress = "Order_BillingAddress";
      public const string Order_OrderItem = "Order_OrderItem";
      public const string SysError = "SysError";
      public const string SysSelected = "SysSelected";
      public const string SysHash = "SysHash";
    }

    /// <summary>
    /// Column names of the item rows. When a column is absent, Value gives "" and Amount gives 0,
    /// so an item is still built.
    /// </summary>
    public class OrderItemColumns
    {
      public const string ItemNr = "ItemNr";
      public const string SupplierItemNr = "SupplierItemNr";
      public const string ExternalItemNr = "ExternalItemNr";
      public const string Description_Short = "Description_Short";
      public const string Description_Long = "Description_Long";
      public const string Quantity = "Quantity";
      public const string UnitPrice = "UnitPrice";
      public const string DiscountAmount = "DiscountAmount";
      public const string GrossAmount = "GrossAmount";
      public const string SalesTaxPercent = "SalesTaxPercent";
      public const string PriceIncludesFreight = "PriceIncludesFreight";
      public const string Variant = "Variant";
      public const string CustomField1 = "CustomField1";
      public const string CustomField2 = "CustomField2";
      public const string CustomField3 = "CustomField3";
      public const string Comment = "Comment";
      public const string Order_Id = "Order_Id";
    }

    /// <summary>
    /// Orders created by the last ImportOrders run; it is created anew on each run, so its count is
    /// that run's total.
    /// </summary>
    EntityCollection _Orders = null;
    GarmenixMgr _GarmenixMgr;

    private System.ComponentModel.IContainer components;
    private ElviZa.Data.ShopImport.OrderDataSet dsOrders;
    private Infragistics.Win.UltraWinGrid.UltraGrid ugOrders;
    private CommonControls.UltraTextEditorEx txtImportFile;
    private CommonControls.UltraButtonEx btnSelectImportFile;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraButton btnImport;
    private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFormat;
    private Infragistics.Win.Misc.UltraLabel lblHint;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;

    #region public static void ShowForm(x_Owner)

    /// <summary>
    /// Shows the form as a modal form, relative to x_Owner
    /// </summary>
    /// <param name="x_Owner">Owner/Parent of the form, if null, the form is shown as non-modal</param>
    public static void ShowForm(Form x_Owner)
    {
      StartFormStandard(typeof(FOrderImport));
    }
    #endregion

    #region Constructor

    /// <summary/>
    public FOrderImport()
    {
      InitializeComponent();
    }
    #endregion

    #region FXX_Load

    private void FOrderImport_Load(object sender, EventArgs e)
    {
      // Runs before the user can act, so the format list and last format are in place before any
      // import.
      InitControls();
    }
    #endregion

    #region btnTest_Click

    private void btnTest_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region FOrderImport_FormClosing

    private void FOrderImport_FormClosing(object sender, FormClosingEventArgs e)
    {
      // the format chosen is offered again next time
      ElviZa.Properties.Settings.Default.Forms_FOrderImport_LastImportFormat = cboFormat.Value == null ? "" : cboFormat.Value.ToString();
    }
    #endregion

    #region cboFormat_SelectionChanged

    private void cboFormat_SelectionChanged(object sender, EventArgs e)
    {
    }

    #endregion

    #region InitControls

    private void InitControls()
    {
      // The formats: the order XML itself (2), and each order import definition of Files that lies beside the
      // program (3: a style sheet that makes a shop's order file into the order XML), its file kept with it.
      cboFormat.Items.Clear();
      // The value 2 is the case in btnImport_Click that reads the file text unchanged.
      cboFormat.Items.Add(2, "Orders XML");
      ElviZa.Config.Files files = new ElviZa.Config.Files();
      // Every public property of Files is looked at, but only those with the prefix are read. A
      // new format is therefore added by adding such a property: a property
      // ImportDefinition_Orders_ShopA would show as ShopA.
      foreach (PropertyInfo definition in typeof(ElviZa.Config.Files).GetProperties())
      {
        // The cast requires every prefixed property to be a string; a property of another type
        // throws here.
        string file = definition.Name.StartsWith("ImportDefinition_Orders_") ? (string)definition.GetValue(files) : null;
        // Definitions whose file is not on disk are not listed, so every listed style sheet can be
        // loaded by path.
        if (file != null && File.Exists(file))
          cboFormat.Items.Add(new ValueListItem(3, definition.Name.Substring("ImportDefinition_Orders_".Length)) { Tag = file });
      }

      // the format chosen last time, else the first
      cboFormat.Value = ElviZa.Properties.Settings.Default.Forms_FOrderImport_LastImportFormat;
      // When the stored value matches no item, for example when it is empty, nothing is selected,
      // and the first item (Orders XML) is chosen.
      if (cboFormat.SelectedIndex < 0)
        cboFormat.SelectedIndex = 0;
    }
    #endregion

    #region btnSelectImportFile_Click

    private void btnSelectImportFile_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog ofd = new OpenFileDialog())
      {
        // The dialog opens on the path already typed, if any.
        ofd.FileName = txtImportFile.Text;
        if (ofd.ShowDialog(this) == DialogResult.OK)
          txtImportFile.Text = ofd.FileName;
      }
    }
    #endregion

    #region lnkCmd_LinkClicked
    private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      lnkCmd.Select();
      lnkCmd.SelectedLinkRegion.Selected = false;

      // Only the ImportOrders command is handled; any other tag falls through with nothing done.
      switch(lnkCmd.SelectedLinkRegion.Tag.ToString())
      {
        case "ImportOrders":
          ImportOrders();
          break;

      }

    }

    #endregion

    #region btnImport_Click

    private void btnImport_Click(object sender, EventArgs e)
    {
      // The chosen file read by the chosen format into the order data set (orders, their addresses and items), then shown.
      string xml = null;
      try
      {
        // The selected item's value picks the reader: 2 reads the file text as is, and 3 runs the
        // item's style sheet on it. A non-numeric value, a missing file or a failed transform
        // throws into the catch below.
        switch(int.Parse(cboFormat.Value.ToString()))
        {
          case 2:
            xml = File.ReadAllText(txtImportFile.Text);
            break;
          case 3:
            xml = TransformXml(GetSelectedFormatFile(), txtImportFile.Text);
            break;
          case 4:
            break;
        }
        // The set is cleared before reading, so orders from an earlier read never mix with the new
        // file's orders.
        dsOrders.Reset();
        // When no branch produced text, the set stays empty and the preview reports 0 orders.
        if (xml != null)
          dsOrders.ReadXml(new StringReader(xml));
        ShowPreview();
      }
      catch (Exception ex)
      {
        // Read, transform and XML errors all end here and are shown in red through
        // UpdateStatusMessage.
        UpdateStatusMessage(ex.Message, StatusPublisherResult.Error);
      }
    }
    #endregion

    #region ShowPreview

    /// <summary>
    /// The orders read, each with its addresses and items below it, and the link that imports them.
    /// </summary>
    private void ShowPreview()
    {
      // The Order table may be absent after Reset when nothing was read. The grid is then unbound,
      // the count is 0, and the link is cleared, so ImportOrders cannot be started on an empty
      // set.
      DataTable orders = dsOrders.Tables["Order"];
      ugOrders.SetDataBinding(dsOrders, orders == null ? null : orders.TableName);
      int count = orders == null ? 0 : orders.Rows.Count;
      // Three rows give "3 orders" with Ok; no rows give Negative. Neither is shown in red, since
      // only Error is.
      UpdateStatusMessage(count + " orders", count > 0 ? StatusPublisherResult.Ok : StatusPublisherResult.Negative);
      lnkCmd.Value = count > 0 ? "<a href=\"ImportOrders\">Import orders</a>" : "";
    }
    #endregion

    #region ImportOrders

    /// <summary>
    /// The orders shown (those chosen where the file has SysSelected) as new orders (OrderManager.CreateOrder, the next
    /// order number, the new-orders folder): the file's order number is the external one; each item a line, the order's
    /// shipping costs and adjustment on its first line; the buyer a new customer contact, the addresses new addresses
    /// (the address columns named as the address fields are taken over).
    /// </summary>
    private void ImportOrders()
    {
      // Runs only from the link, which ShowPreview offers only when the Order table has rows.
      DataTable orders = dsOrders.Tables["Order"];
      ElviZa.BLL.Managers.OrderManager manager = new ElviZa.BLL.Managers.OrderManager(GlobalApp.SessionManager);
      _Orders = new EntityCollection(new ElviZa.DAL.FactoryClasses.ApOrdersEntityFactory());
      foreach (DataRow row in orders.Rows)
      {
        // A row is skipped only when the column exists, is not null and parses to false.
        // bool.Parse accepts only true or false text, so any other text throws.
        if (orders.Columns.Contains(ImportedOrdersColumns.SysSelected) && !row.IsNull(ImportedOrdersColumns.SysSelected) && !bool.Parse(row[ImportedOrdersColumns.SysSelected].ToString()))
          continue;

        // The buyer is saved at once with refetch, so its ID is filled for CreateOrder and for the
        // addresses below.
        EbayuserEntity buyer = ElviZa.Helpers.Import.CustomerImporter.NewCustomer();
        buyer.UserID = Value(row, ImportedOrdersColumns.Username);
        buyer.Email = Value(row, ImportedOrdersColumns.Email);
        buyer.CustomerNr = Value(row, ImportedOrdersColumns.CustomerNr);
        using (DataAccessAdapter adapter = new DataAccessAdapter())
          adapter.SaveEntity(buyer, true);

        DateTime orderTime;
        // The text is parsed with invariant culture rules; a missing column gives "", which does
        // not parse, so the current time is used.
        if (!DateTime.TryParse(Value(row, ImportedOrdersColumns.OrderTime), CultureInfo.InvariantCulture, DateTimeStyles.None, out orderTime))
          orderTime = DateTime.Now;
        EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
        // Each item row becomes one transaction carrying the order's number, buyer and time.
        // Quantity is cut to an integer, so 2.9 becomes 2. Without the item relation, the order
        // has no items.
        foreach (DataRow item in orders.ChildRelations.Contains(ImportedOrdersColumns.Order_OrderItem) ? row.GetChildRows(ImportedOrdersColumns.Order_OrderItem) : new DataRow[0])
          sales.Add(new TransactionsEntity
          {
            SourceType = ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, EnvironmentID = buyer.EnvironmentID, SiteID = buyer.SiteID,
            DbUserID = GlobalApp.SessionManager.ActiveDBUserID, BuyerID = buyer.UserID, ExternalOrderID = Value(row, ImportedOrdersColumns.OrderNr), CreatedDate = orderTime,
            Sku = Value(item, OrderItemColumns.ItemNr), ItemID = Value(item, OrderItemColumns.ExternalItemNr), ItemTitle = Value(item, OrderItemColumns.Description_Short),
            Variant = Value(item, OrderItemColumns.Variant), QuantityPurchased = (int)Amount(item, OrderItemColumns.Quantity),
            TransactionPrice = Amount(item, OrderItemColumns.UnitPrice), VATPercent = (double)Amount(item, OrderItemColumns.SalesTaxPercent),
            CustomField1 = Value(item, OrderItemColumns.CustomField1), CustomField2 = Value(item, OrderItemColumns.CustomField2), CustomField3 = Value(item, OrderItemColumns.CustomField3),
          });
        // An order with no items is not created.
        if (sales.Count == 0)
          continue;
        // Shipping costs and adjustment belong to the whole order, so they go on the first line
        // only and are counted once.
        sales[0].ShippingHandlingCosts = Amount(row, ImportedOrdersColumns.ShippingHandlingCosts);
        sales[0].AdjustAmount = Amount(row, ImportedOrdersColumns.AdjustmentAmount);

        ApOrdersEntity order = manager.CreateOrder(null, sales, buyer.ID);
        order.OrderTime = orderTime;
        order.CurrencyCode = Value(row, ImportedOrdersColumns.OrderCurrency);
        order.Email = buyer.Email;
        order.VatID = Value(row, ImportedOrdersColumns.VATID);
        order.BuyerMessage = Value(row, ImportedOrdersColumns.Comment);
        order.ExternalPaymentMethod = Value(row, ImportedOrdersColumns.PaymentMethod);
        order.ShippingServiceDescr = Value(row, ImportedOrdersColumns.ShippingServiceSelected);
        order.CustomField1 = Value(row, ImportedOrdersColumns.CustomField1);
        order.CustomField2 = Value(row, ImportedOrdersColumns.CustomField2);
        order.CustomField3 = Value(row, ImportedOrdersColumns.CustomField3);
        // SaveAddress returns 0 when the order has no such address.
        order.ShippingAddressID = SaveAddress(row, ImportedOrdersColumns.Order_ShippingAddress, buyer);
        order.BillingAddressDBID = SaveAddress(row, ImportedOrdersColumns.Order_BillingAddress, buyer);
        // The order is saved only after all fields and address keys are set.
        manager.SaveOrder(order, null);
        _Orders.Add(order);
      }
      // Only orders actually created are counted: of 5 rows with one unselected and one without
      // items, "3 orders imported" is shown.
      UpdateStatusMessage(_Orders.Count + " orders imported", StatusPublisherResult.Positive);
    }

    /// <summary>The column's text in the row; empty where the file has no such column.</summary>
    private static string Value(DataRow x_Row, string x_Column)
    {
      // A column that exists but holds DBNull also gives "", since DBNull's text is empty.
      return x_Row.Table.Columns.Contains(x_Column) ? x_Row[x_Column].ToString() : "";
    }

    /// <summary>The column's number in the row (a point as decimal char); 0 where it has none.</summary>
    private static decimal Amount(DataRow x_Row, string x_Column)
    {
      decimal value;
      // NumberStyles.Any with invariant culture takes a point as decimal separator and a comma as
      // thousands separator: "1,234.50" gives 1234.50. Empty or unparsable text gives 0.
      return decimal.TryParse(Value(x_Row, x_Column), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0m;
    }

    /// <summary>The order's address of the relation as a new address of the buyer (its key); 0 where the order has none.</summary>
    private static int SaveAddress(DataRow x_Order, string x_Relation, EbayuserEntity x_Buyer)
    {
      // No relation of that name in the data set means the order has no such address.
      if (!x_Order.Table.ChildRelations.Contains(x_Relation))
        return 0;
      // Only the first child row is used, since the loop returns after saving it.
      foreach (DataRow row in x_Order.GetChildRows(x_Relation))
      {
        AddressEntity address = ElviZa.Helpers.Import.CustomerImporter.NewAddress(x_Buyer);
        address.EBayUserDBID = x_Buyer.ID;
        // Each column whose name equals a string field of the address is copied over; other
        // columns and non-string fields are left as NewAddress set them.
        foreach (DataColumn column in row.Table.Columns)
          if (address.Fields[column.ColumnName] != null && address.Fields[column.ColumnName].DataType == typeof(string))
            address.SetNewFieldValue(column.ColumnName, row[column].ToString());
        // The address is saved with refetch, so the ID returned below is its new key.
        using (DataAccessAdapter adapter = new DataAccessAdapter())
          adapter.SaveEntity(address, true);
        return address.ID;
      }
      return 0;
    }
    #endregion

    #region TransformXml
    /// <summary>
    /// Picks the transform by what FOrderImportStyleSheets.IsVersion1 says of the style sheet:
    /// version 1 goes through XslTransformUtils, and anything else goes through
    /// XslCompiledTransform.
    /// </summary>
    public string TransformXml(string x_XsltFile, string x_SourceXmlFile)
    {
      string I_Version;

      if(FOrderImportStyleSheets.IsVersion1(x_XsltFile))
      {
        Debug.WriteLine("Version1 detected");

        I_Version = TransformXmlExternal(x_XsltFile, x_SourceXmlFile);
      }
      else
      {
        Debug.WriteLine("Version2 detected");

        I_Version = TransformXmlInternalViaFile(x_XsltFile, x_SourceXmlFile);
      }

      return I_Version;
    }
    #endregion

    #region TransformXmlExternal
    public string TransformXmlExternal(string x_XsltFile, string x_SourceXmlFile)
    {
      // Returns the transformed text that XslTransformUtils gives for the style sheet and the
      // source file.
      return new ElviZa.Utility.XslTransformUtils().Transform(x_XsltFile, x_SourceXmlFile);
    }
    #endregion

    #region TransformXmlInternalViaFile
    public string TransformXmlInternalViaFile(string x_XsltFile, string x_SourceXmlFile)
    {
      // the style sheet run on the source into a temporary file, whose text is the result
      XslCompiledTransform transform = new XslCompiledTransform();
      // The style sheet is compiled here, so errors in it throw before any output is written.
      transform.Load(x_XsltFile);
      // GetTempFileName creates an empty file with a unique name, which Transform then overwrites.
      string result = Path.GetTempFileName();
      try
      {
        transform.Transform(x_SourceXmlFile, result);
        return File.ReadAllText(result);
      }
      finally
      {
        // Runs on success and on failure alike, so no temporary file is left behind.
        File.Delete(result);
      }
    }
    #endregion

    #region GetMethod
    private void GetMethod(object Transform)
    {
    }
    #endregion

    #region GetSelectedFormatFile
    private string GetSelectedFormatFile()
    {
      // Only style sheet items carry a file path in Tag; the Orders XML item has none, which gives
      // null.
      return cboFormat.SelectedItem == null ? null : cboFormat.SelectedItem.Tag as string;
    }
    #endregion

    #region UpdateStatusMessage
    private void UpdateStatusMessage(string x_Text, StatusPublisherResult x_Result)
    {
      lblHint.Text = x_Text;
      // Only Error is shown in red; every other result uses the normal text color.
      lblHint.ForeColor = x_Result == StatusPublisherResult.Error ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
    }
    #endregion

    #region ugOrders_InitializeLayout

    private void ugOrders_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
    }
    #endregion

    #region Code which was generated by the Windows Forms Designer
    #region Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's components only when called from Dispose(), not from the
      // finalizer.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Designer layout: the file, format and read controls sit in the top group box with the hint
    /// label below it. The import link sits at the bottom and the grid fills the rest. The grid is
    /// bound to dsOrders from the start.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dsOrders = new ElviZa.Data.ShopImport.OrderDataSet();
      this.ugOrders = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtImportFile = new CommonControls.UltraTextEditorEx();
      this.btnSelectImportFile = new CommonControls.UltraButtonEx();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.cboFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.btnImport = new Infragistics.Win.Misc.UltraButton();
      this.lblHint = new Infragistics.Win.Misc.UltraLabel();
      this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      ((System.ComponentModel.ISupportInitialize)(this.ugOrders)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboFormat)).BeginInit();
      this.ultraExpandableGroupBox1.SuspendLayout();
      this.ultraExpandableGroupBoxPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraExpandableGroupBox1
      // 
      this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
      this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
      this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(700, 90);
      this.ultraExpandableGroupBox1.TabIndex = 0;
      // 
      // ultraExpandableGroupBoxPanel1
      // 
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtImportFile);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btnSelectImportFile);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboFormat);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btnImport);
      this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(100, 20);
      // 
      // txtImportFile
      // 
      this.txtImportFile.Location = new System.Drawing.Point(112, 10);
      this.txtImportFile.Name = "txtImportFile";
      this.txtImportFile.Size = new System.Drawing.Size(460, 21);
      this.txtImportFile.TabIndex = 1;
      // 
      // btnSelectImportFile
      // 
      this.btnSelectImportFile.Location = new System.Drawing.Point(578, 9);
      this.btnSelectImportFile.Name = "btnSelectImportFile";
      this.btnSelectImportFile.Size = new System.Drawing.Size(30, 23);
      this.btnSelectImportFile.TabIndex = 2;
      this.btnSelectImportFile.Click += new System.EventHandler(this.btnSelectImportFile_Click);
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(8, 44);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(100, 20);
      // 
      // cboFormat
      // 
      this.cboFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.cboFormat.Location = new System.Drawing.Point(112, 42);
      this.cboFormat.Name = "cboFormat";
      this.cboFormat.Size = new System.Drawing.Size(300, 21);
      this.cboFormat.TabIndex = 3;
      this.cboFormat.SelectionChanged += new System.EventHandler(this.cboFormat_SelectionChanged);
      // 
      // btnImport
      // 
      this.btnImport.Location = new System.Drawing.Point(418, 40);
      this.btnImport.Name = "btnImport";
      this.btnImport.Size = new System.Drawing.Size(100, 25);
      this.btnImport.TabIndex = 4;
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // lblHint
      // 
      this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHint.Name = "lblHint";
      this.lblHint.Size = new System.Drawing.Size(700, 20);
      // 
      // lnkCmd
      // 
      this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lnkCmd.Name = "lnkCmd";
      this.lnkCmd.Size = new System.Drawing.Size(700, 24);
      this.lnkCmd.TabIndex = 6;
      this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
      // 
      // ugOrders
      // 
      this.ugOrders.DataSource = this.dsOrders;
      this.ugOrders.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ugOrders.Name = "ugOrders";
      this.ugOrders.TabIndex = 5;
      this.ugOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugOrders_InitializeLayout);
      // 
      // FOrderImport
      // 
      this.ClientSize = new System.Drawing.Size(700, 500);
      // the controls lie in FBase's client area, which fills the form
      this.ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ClientArea.Controls.Add(this.ugOrders);
      this.ClientArea.Controls.Add(this.lnkCmd);
      this.ClientArea.Controls.Add(this.lblHint);
      this.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
      this.Name = "FOrderImport";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOrderImport_FormClosing);
      this.Load += new System.EventHandler(this.FOrderImport_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ugOrders)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboFormat)).EndInit();
      this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
      this.ultraExpandableGroupBox1.ResumeLayout(true);
      this.ResumeLayout(false);
    }
    #endregion
    #endregion
  }
}
