using Utils;
using eBay.Service.Core.Soap;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using eBay.Service.Util;

namespace ElviZa.Forms.NonMDI.Item {
    /// <summary>
    /// Modal dialog that searches the catalogue by keyword and returns the chosen product. Open it
    /// through one of the static ShowDialog overloads, which copy the result back only on OK.
    /// </summary>
    public class FCatalogDataSearch : FBase
    {

        /// <summary>
        /// A class containing the information of a eBay product
        /// </summary>
        public class EbayProductInfo
        {
            /// <summary>
            /// Parameterless constructor used by Remove Assignment: an empty product with EPID 0
            /// and null strings stands for "no assignment".
            /// </summary>
            public EbayProductInfo() { }

            public EbayProductInfo(Web.eBayWebservice.EbayRestApiResponse.CatalogProduct x_Product)
            {
                // A null product leaves every property at its default instead of throwing.
                // A product without metadata or assets keeps a null Title or PictureUrl.
                if (x_Product != null)
                {
                    this.Title = x_Product.MetaData?.Title;
                    this.EPID = x_Product.EPID;
                    // Only the first asset is used as the thumbnail. With no assets, PictureUrl
                    // stays null and the cell shows nothing.
                    if (x_Product.MetaData?.Assets?.Count > 0)
                        this.PictureUrl = x_Product.MetaData.Assets[0].VariantURL;
                }
            }

            public string Title { get; set;  }
            public long EPID { get; set; }
            public string PictureUrl { get; set; }
            /// <summary>
            /// Never filled from the REST response here; the grid hides this column.
            /// </summary>
            public string DetailsUrl { get; set; }
        }
        /// <summary>
        /// Holds the grid column key for Title, which must match the EbayProductInfo property name.
        /// </summary>
        private class Cols
        {
            public const string Title = "Title";
        }


        #region class members

        /// <summary>
        /// Holds the list bound to the grid after the last search. It stays null until a search
        /// runs, and btnOk_Click checks it to see whether any result was ever loaded.
        /// </summary>
        private BindingList<EbayProductInfo> _Products;

        /// <summary>
        /// Created in Load. Searches before Load would hit a null client, and the resulting
        /// exception is swallowed by the catch in the loader.
        /// </summary>
        private Web.eBayWebservice.EbayRestApiClient _Client; // new instance of the REST API client

        SiteCodeType _site;
        string _strProductID;
        EbayProductInfo _product;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtQueryKeys;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.BindingSource ebayProductInfoBindingSource;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnRemoveAssignment;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNoOAuthError;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="FCatalogDataSearch"/>.
        /// </summary>
        public FCatalogDataSearch()
        {
            InitializeComponent();

        }

        private void txtQueryKeys_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search. Because AcceptButton is btnOk, the same key press may also
            // reach the OK handler, which returns early when no row is selected.
            if (e.KeyCode == Keys.Enter)
            {
                DoSearchProducts(txtQueryKeys.Text.Trim());
            }
        }
        #endregion
        
        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
                // Choosing a row hides the OAuth error link. The link shares the bottom panel with
                // the buttons.
                lnkNoOAuthError.Visible = false;
        }


        /// <summary>
        /// Also called directly after every search with null event args. Because of that, the body
        /// must use ultraGrid1 and not e.Layout.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].AutoPreviewEnabled = false;
                // This width is overridden a few lines later by MinWidth and MaxWidth, both set to
                // 350, which fix the Title column at 350 pixels.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].Width = ultraGrid1.Width - ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].FirstLayoutPosition;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].Wrap = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].MinWidth = 350;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Title"].MaxWidth = 350;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PictureUrl"].AutoPreviewEnabled = false;
                ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PictureUrl"].Width = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PictureUrl"].MinWidth = 70;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PictureUrl"].MaxWidth = 70;
                ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
                // Rows are 100 pixels tall so each row has room for a thumbnail next to the
                // wrapped title.
                ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["EPID"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["DetailsUrl"].Hidden = true;
                ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

                // Existing rows keep their old height after DefaultRowHeight changes, so each one
                // is set explicitly. NoEdit keeps the results read-only.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
                {
                    row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    row.Height = 100;
                }
            }
            catch (Exception)
            {
                // Do nothing (the grid image or formatting will be the default).
            }
        }

        private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }


        #region picBox_LoadCompleted

        void picBox_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        #endregion



        #region Public Static Method Area

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="x_Owner">The _ owner.</param>
        /// <param name="x_Site">The _ site.</param>
        /// <param name="x_ProductID">The _ product ID.</param>
        /// <returns>DialogResult.</returns>
        public static DialogResult ShowDialog(Form x_Owner, SiteCodeType x_Site, ref string x_ProductID)
        {
            // On OK returns the EPID of the chosen product, or the ProductID passed in when no
            // product is set.
            DialogResult result;
            using (FCatalogDataSearch frm = new FCatalogDataSearch())
            {
                frm.Site = x_Site;
                frm.ProductID = x_ProductID;
                result = frm.ShowDialog(x_Owner);
                if (result == DialogResult.OK)
                {
                    x_ProductID = frm.Product != null ? frm.Product.EPID.ToString() : frm.ProductID;
                }
            }
            return result;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="x_Owner">The _ owner.</param>
        /// <param name="x_Site">The _ site.</param>
        /// <param name="x_Product">The _ product.</param>
        /// <returns>DialogResult.</returns>
        public static DialogResult ShowDialog(Form x_Owner, SiteCodeType x_Site, ref EbayProductInfo x_Product)
        {
            // On OK the ref argument is replaced by the product chosen in the grid. After Remove
            // Assignment it becomes an empty EbayProductInfo instead, and on Cancel the caller's
            // object is left untouched.
            DialogResult result;
            using (FCatalogDataSearch frm = new FCatalogDataSearch())
            {
                frm.Site = x_Site;
                frm.Product = x_Product;
                result = frm.ShowDialog(x_Owner);
                if (result == DialogResult.OK)
                {
                    x_Product = frm.Product;
                }
            }
            return result;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the site.
        /// </summary>
        /// <value>The site.</value>
        public SiteCodeType Site
        {
            get { return _site; }
            set { _site = value; }
        }


        /// <summary>
        /// Gets or sets the product ID.
        /// </summary>
        /// <value>The product ID.</value>
        public string ProductID
        {
            get
            {
                return _strProductID;
            }
            set
            {
                _strProductID = value;
            }
        }

        #endregion

        private void txtQueryKeys_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DoSearchProducts(txtQueryKeys.Text.Trim());
        }

        /// <summary>
        /// Event On Load Form
        /// </summary>
        private void FCatalogDataSerach_Load(object sender, EventArgs e)
        {



            // hides the link for the missing oauth authentication
            lnkNoOAuthError.Visible = false;

            // initializes the api client rest
            InitEbayRestApiClient();


        }

        #region Event Handler Area

        private void lnkNoOAuthError_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // open the new form and do nothin else ...
            eBayOAuthForm oauth_auth_form = new eBayOAuthForm();
            oauth_auth_form.ShowDialog();

        }

        #endregion


        #region Private & Protected Method Area

        /// <summary>
        /// The function initializes the REST API client class.
        /// </summary>
        private void InitEbayRestApiClient()
        {
            // new instance of the REST API client
            _Client = new Web.eBayWebservice.EbayRestApiClient();

            // An empty or null token is not treated as an error here. It only makes the OAuth link
            // visible below, and the search still runs and fails on the server.
            string accessToken = ElviZa.Web.eBayWebservice.EbayRestApiOAuth.GetOAuthAccessToken();

            // set the OAuth access token
            _Client.AccessToken = accessToken;

            // set the market for category tree
            _Client.MarketPlace = Web.eBayWebservice.EbayRestApiClient.SiteId.Germany;

            // set the certification environment
            _Client.Environment = ElviZa.Web.eBayWebservice.EbayRestApiClient.CertEnvironment.Production;

            // updates the OAuth information
            lnkNoOAuthError.Visible = string.IsNullOrEmpty(_Client.AccessToken);
        }

        /// <summary>
        /// Text changed on the filter text box.
        /// Clears the grid selection, because the rows belong to the previous query.
        /// </summary>
        private void ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // No row stays selected, so Enter cannot confirm a result of the old query.
                ultraGrid1.Selected.Rows.Clear();
            }
            catch (System.Exception ex)
            {
                // NASTY !!! Catch all exceptions to ensure the renew process of the dispaly list 
                // will be ended normally.
                ErrorHandler.LogException(ex);
            }
        }

        #endregion


        #region Dialog Handling

        /// <summary>
        /// The event is handling the double click on a category gird row. The row will be confirmed.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            btnOk_Click(sender, e);
        }

        /// <summary>
        /// The event is handling the Ok button.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK without a selection does nothing, and the dialog stays open.
            if (ultraGrid1.Selected.Rows.Count < 1) return;

            // If no search has run, _product keeps the value given by the caller, and OK still
            // closes the dialog. That returns the original product unchanged.
            if (_Products != null)

                _product = (EbayProductInfo)(ultraGrid1.Selected.Rows[0].ListObject);
 
             this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The event is handling the Cancel button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion

        #region eBay Search Results loading
        /// <summary>
        /// This function loads the search results from eBay
        /// </summary>
        /// <param name="x_QueryKey"></param>
        /// <returns></returns>
        private List<EbayProductInfo> LoadSearchResultsAsync(string x_QueryKey)
        {
            // Despite the name this runs synchronously on the UI thread and is the same as
            // LoadSearchResults. It always returns a list, empty on failure, never null.
            var result = new List<EbayProductInfo>();
            // remove spaces or other unsupported characters from the query key
            string querykeysanitized = x_QueryKey.Replace(" ", "%20");

            try
            {
                // The null second argument is passed as shown; its meaning lies in the client.
                var response = _Client.GetCatalogProducts(querykeysanitized, null);

                // if we received a valid response ...
                if (response?.CatalogProducts != null)
                {

                    result = response.CatalogProducts.Select(p => new EbayProductInfo(p)).ToList();
                }
                else
                {
                    // failure is written to the error log file
                    ElviZa.ErrorHandler.LogInformation("eBay Search Results failure: " + response.ErrorMsg);

                    // shows the link to the oauth grant form if the response had an unauthentication error
                    if ((response.ResponseCode == Web.eBayWebservice.EbayRestApiClient.HttpResponseCode.Unauthorized) || (response.ErrorCode == (int)Web.eBayWebservice.EbayRestApiClient.ErrorCode.AccessTokenIssue))
                    {
                        // On an auth failure the token is cleared so later searches do not reuse
                        // it. The user must go through the OAuth link and reopen the dialog,
                        // because the token is only read in Load.
                        lnkNoOAuthError.Visible = true;

                        // reset the access token in the client class
                        _Client.AccessToken = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ElviZa.ErrorHandler.LogException(ex);
            }

            return result;
        }

        /// <summary>
        /// This function loads the search results from eBay synchronously
        /// </summary>
        /// <param name="x_QueryKey"></param>
        /// <returns></returns>
        private List<EbayProductInfo> LoadSearchResults(string x_QueryKey)
        {
            // Same body as LoadSearchResultsAsync. DoSearchProducts calls that one, so changes
            // here do not take effect.
            var result = new List<EbayProductInfo>();
            // remove spaces or other unsupported characters from the query key
            string querykeysanitized = x_QueryKey.Replace(" ", "%20");

            try
            {
                var response = _Client.GetCatalogProducts(querykeysanitized, null);

                // if we received a valid response ...
                if (response?.CatalogProducts != null)
                {      
                    result = response.CatalogProducts.Select(p => new EbayProductInfo(p)).ToList();                                     
                }
                else
                {
                    // failure is written to the error log file
                    ElviZa.ErrorHandler.LogInformation("eBay Search Results failure: " + response.ErrorMsg);

                    // shows the link to the oauth grant form if the response had an unauthentication error
                    if ((response.ResponseCode == Web.eBayWebservice.EbayRestApiClient.HttpResponseCode.Unauthorized) || (response.ErrorCode ==(int)Web.eBayWebservice.EbayRestApiClient.ErrorCode.AccessTokenIssue))
                    {
                        lnkNoOAuthError.Visible = true;

                        // reset the access token in the client class
                        _Client.AccessToken = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ElviZa.ErrorHandler.LogException(ex);
            }

            return result;
        }

        /// <summary>
        /// This function initiates the catalog products search
        /// </summary>
        /// <param name="x_QueryKey"></param>
        private void DoSearchProducts(string x_QueryKey)
        {
          
            // Rebinding replaces the designer BindingSource with the new list. _Products is set in
            // the same statement so btnOk_Click sees that a search happened.
            ultraGrid1.DataSource = _Products =new BindingList<EbayProductInfo>(LoadSearchResultsAsync(x_QueryKey));
           
            // Rows are looped over here as well as in InitializeLayout, so the height and NoEdit
            // settings also apply when the layout event does not fire on rebinding.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
            {
                row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                row.Height = 100;
            }
            ultraGrid1_InitializeLayout(ultraGrid1, null);
        }
        #endregion

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        /// <value>The product.</value>
        public EbayProductInfo Product
        {
            get
            {
                return _product;
            }
            set
            {
                _product = value;
            }
        }

        /// <summary>
        /// Handler for the Remove Assignment click event.
        /// Clears the Product info and closes the EPID Assignment form
        /// </summary>
        private void btnRemoveAssignment_Click(object sender, EventArgs e)
        {
            // Closing with OK and an empty product tells the caller to drop the assignment: EPID 0
            // and a null Title.
            this.Product = new EbayProductInfo();
            this.txtQueryKeys.Text = "";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Designer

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
            this.components = new System.ComponentModel.Container();
            this.txtQueryKeys = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ebayProductInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveAssignment = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkNoOAuthError = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Search:";
            // 
            // txtQueryKeys
            // 
            this.txtQueryKeys.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton());
            this.txtQueryKeys.Location = new System.Drawing.Point(98, 12);
            this.txtQueryKeys.Name = "txtQueryKeys";
            this.txtQueryKeys.Size = new System.Drawing.Size(420, 21);
            this.txtQueryKeys.TabIndex = 1;
            this.txtQueryKeys.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged);
            this.txtQueryKeys.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtQueryKeys_EditorButtonClick);
            this.txtQueryKeys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQueryKeys_KeyDown);
            // 
            // ebayProductInfoBindingSource
            // 
            this.ebayProductInfoBindingSource.DataSource = typeof(FCatalogDataSearch.EbayProductInfo);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ebayProductInfoBindingSource;
            this.ultraGrid1.Location = new System.Drawing.Point(12, 45);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(506, 360);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // lnkNoOAuthError
            // 
            this.lnkNoOAuthError.Location = new System.Drawing.Point(12, 12);
            this.lnkNoOAuthError.Name = "lnkNoOAuthError";
            this.lnkNoOAuthError.Size = new System.Drawing.Size(250, 20);
            this.lnkNoOAuthError.TabIndex = 0;
            this.lnkNoOAuthError.Value = "<a href=\"#\">No eBay OAuth authorization available</a>";
            this.lnkNoOAuthError.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNoOAuthError_LinkClicked);
            // 
            // btnRemoveAssignment
            // 
            this.btnRemoveAssignment.Location = new System.Drawing.Point(268, 10);
            this.btnRemoveAssignment.Name = "btnRemoveAssignment";
            this.btnRemoveAssignment.Size = new System.Drawing.Size(120, 25);
            this.btnRemoveAssignment.TabIndex = 1;
            this.btnRemoveAssignment.Text = "Remove Assignment";
            this.btnRemoveAssignment.Click += new System.EventHandler(this.btnRemoveAssignment_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(394, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(458, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkNoOAuthError);
            this.panel1.Controls.Add(this.btnRemoveAssignment);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 415);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 45);
            this.panel1.TabIndex = 3;
            // 
            // FCatalogDataSearch
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(530, 460);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtQueryKeys);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "FCatalogDataSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eBay Catalog Search";
            this.Load += new System.EventHandler(this.FCatalogDataSerach_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
