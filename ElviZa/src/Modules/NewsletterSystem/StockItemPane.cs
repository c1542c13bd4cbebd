/*
 * A pane that shows the stock items selected by a newsletter project's stored article filter. Init
 * rebuilds a filter from the project's stored text and loads the grid. GetFilterString takes the
 * current filter from the selector, loads with it, and saves it to the project when its where
 * clause differs from the stored one. A link toggles the panel that holds the filter selector and
 * the grid. InitializeLayout configures the columns and attaches a manufacturer drop-down that is
 * built once per grid layout.
 */
using ElviZa.Controls;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utils;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Controls.Misc;

namespace ElviZa.Modules.NewsletterSystem
{
    public class StockItemPane : UserControl
    {
        //members
        NewsletterProjectEntity _Project;
        /// <summary>
        /// This is the last filter taken from the selector. While it is null, SaveArticleFilter
        /// does nothing.
        /// </summary>
        Utils.LLBLGenFilterList _filterList;

        public StockItemPane()
        {
            InitializeComponent();

            lnkShowArticles.Text = Translator.GetText("C_ShowArticles");

            ugArticle.DisplayLayout.SelectionOverlayColor = UIHelper.ResColor;
            ugArticle.DisplayLayout.SelectionOverlayBorderColor = UIHelper.ResBorderColor;
        }

        private void lnkShowArticles_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Each click toggles the panel: a hidden panel opens, a visible one hides.
            if (!pnlProjectArticle.Visible)
                pnlProjectArticle.Visible = true;
            else
                pnlProjectArticle.Visible = false;
        }

        public void Init(NewsletterProjectEntity x_Project)
        {
            _Project = x_Project;

            // A new project starts from an empty filter string, and otherwise the stored
            // ArticleFilter is used. The filter passed on is never null, so LoadStockItems always
            // takes its filtered branch from here.
            LLBLGenFilterList tmpFilterList = new LLBLGenFilterList(x_Project.IsNew ? string.Empty : _Project.ArticleFilter);
            LoadStockItems(tmpFilterList);
        }
        private bool LoadStockItems(Utils.LLBLGenFilterList x_Filter)
        {
            // While a mouse button is held down on the grid, nothing is loaded and false is
            // returned. GetFilterString then skips saving.
            if (ugArticle.IsMouseDown)
                return false;

            this.SuspendLayout();

            TypedListDAO tmpDao = new TypedListDAO();
            DataTable tmpStockItemDataTable;

            // A null filter loads the full list, and otherwise the filter's where clause and sort
            // expression are passed to the query.
            if (x_Filter == null)
                tmpStockItemDataTable = tmpDao.GetStockItemList();
            else
                tmpStockItemDataTable = tmpDao.GetStockItemList(x_Filter.GetWhereClause(), x_Filter.GetSortExpression());

            // Painting is suspended while the data source is swapped, so the grid redraws once.
            ugArticle.BeginUpdate();
            ugArticle.DataSource = tmpStockItemDataTable;
            ugArticle.EndUpdate();

            this.ResumeLayout();

            return true;
        }
        private void UpdateFilter(string x_LoadedFilter)
        {
            this.SuspendLayout();

            // A null or empty string leaves the selector's current filter as it is.
            if (x_LoadedFilter != null && x_LoadedFilter.Length > 0)
                FilterSelector.Filter = new LLBLGenFilterList(x_LoadedFilter);

            this.ResumeLayout();
        }
        private void SaveArticleFilter(bool x_IsFilterCorrect)
        {
            // A save happens only when the flag is true, a filter exists, and its where clause
            // differs from the stored one. Example: stored A and new A does nothing; stored A and
            // new B sets ArticleFilter to B, saves the project and reloads the grid.
            if (x_IsFilterCorrect && _filterList != null)
            {
                if (_Project.ArticleFilter != _filterList.GetWhereClause())
                {
                    _Project.ArticleFilter = _filterList.GetWhereClause();
                    _Project.Save();
                    LoadStockItems(_filterList);
                }
            }
        }
        public void GetFilterString(NewsletterProjectEntity x_Project)
        {
            _filterList = this.FilterSelector.Filter;
            // When the filter changed, the grid is loaded twice: here, and again inside
            // SaveArticleFilter after the save.
            if (LoadStockItems(_filterList))
            {
                SaveArticleFilter(true);
            }
        }

        #region Grid events

        private void ugArticle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand ugBand1 = ugArticle.DisplayLayout.Bands[0];

            // This unbound column gets a manufacturer drop-down below.
            ugBand1.Columns.Add("ArticleManufacturerID", Translator.GetText("C_ArticleManufacturerID"));

            ugBand1.Columns[ColsStockItems.ColumnID].Hidden = false;
            ugBand1.Columns[ColsStockItems.ColumnID].MaxWidth = 80;
            ugBand1.Columns[ColsStockItems.ColumnTitle].Hidden = false;
            ugBand1.Columns[ColsStockItems.ColumnTitle].Header.Caption = Translator.GetText("C_Title");
            ugBand1.Columns[ColsStockItems.ColumnRefCode].Hidden = false;
            ugBand1.Columns[ColsStockItems.ColumnRefCode].Header.Caption = Translator.GetText("C_ArticleNumber");
            ugBand1.Columns[ColsStockItems.ColumnSalesPrice].Hidden = false;
            // Rows without a price show this text instead of an empty cell.
            ugBand1.Columns[ColsStockItems.ColumnSalesPrice].NullText = "0,00";
            ugBand1.Columns[ColsStockItems.ColumnSalesPrice].Format = Globals.FormatDefinition.Price;
            ugBand1.Columns[ColsStockItems.ColumnSalesPrice].Header.Caption = Translator.GetText("C_ShopPrice");
            ugBand1.Columns[ColsStockItems.ColumnShippingCost].Hidden = false;
            ugBand1.Columns[ColsStockItems.ColumnShippingCost].Header.Caption = Translator.GetText("S_ShippingCosts");
            ugBand1.Columns["ArticleManufacturerID"].Hidden = false;
            ugBand1.Columns["ArticleManufacturerID"].Header.Caption = Translator.GetText("C_ArticleManufacturerID");

            //Startup DropDown Group
            ValueList ddManufacturer;
            // The value list is cached on the layout under this key, so the manufacturer query
            // runs only the first time the layout initializes. Each item shows the Company text
            // and stores the ID as a string.
            if (ugArticle.DisplayLayout.ValueLists.Exists(@"ManufacturerList"))
                ddManufacturer = ugArticle.DisplayLayout.ValueLists[@"ManufacturerList"];
            else
            {
                ddManufacturer = ugArticle.DisplayLayout.ValueLists.Add(@"ManufacturerList");

                TypedListDAO dao = new TypedListDAO();
                DataTable tmpDataTable;
                tmpDataTable = dao.GetManufacturerList();
                ValueListItem tmpValueListItem;

                foreach (DataRow tmpRow in tmpDataTable.Rows)
                {
                    tmpValueListItem = new ValueListItem();
                    tmpValueListItem.ValueListItemText = tmpRow["Company"].ToString();
                    tmpValueListItem.DataValue = tmpRow["ID"].ToString();

                    ddManufacturer.ValueListItems.Add(tmpValueListItem);
                }
            }

            // With the value list attached, stored manufacturer IDs display as company names.
            ugBand1.Columns["ArticleManufacturerID"].ValueList = ddManufacturer;
            ugBand1.Columns["ArticleManufacturerID"].Editor = Globals.Editors.EditorManufacturer;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the article panel starts hidden and holds the filter selector, docked
        /// top at 100 pixels, with the grid filling the rest. The two links sit above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.NewsletterProjectArticle_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.pnlProjectArticle = new System.Windows.Forms.Panel();
            this.ugArticle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FilterSelector = new ElviZa.Controls.Selectors.CustomFilterSelectorPane();
            this.lnkInformationChangesOnServerOnly = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkShowArticles = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.NewsletterProjectArticle_Fill_Panel.ClientArea.SuspendLayout();
            this.NewsletterProjectArticle_Fill_Panel.SuspendLayout();
            this.pnlProjectArticle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkShowArticles)).BeginInit();
            this.SuspendLayout();
            // 
            // NewsletterProjectArticle_Fill_Panel
            // 
            this.NewsletterProjectArticle_Fill_Panel.ClientArea.Controls.Add(this.pnlProjectArticle);
            this.NewsletterProjectArticle_Fill_Panel.ClientArea.Controls.Add(this.lnkInformationChangesOnServerOnly);
            this.NewsletterProjectArticle_Fill_Panel.ClientArea.Controls.Add(this.lnkShowArticles);
            this.NewsletterProjectArticle_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewsletterProjectArticle_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.NewsletterProjectArticle_Fill_Panel.Name = "NewsletterProjectArticle_Fill_Panel";
            this.NewsletterProjectArticle_Fill_Panel.Size = new System.Drawing.Size(800, 500);
            this.NewsletterProjectArticle_Fill_Panel.TabIndex = 0;
            // 
            // pnlProjectArticle
            // 
            this.pnlProjectArticle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProjectArticle.Controls.Add(this.ugArticle);
            this.pnlProjectArticle.Controls.Add(this.FilterSelector);
            this.pnlProjectArticle.Location = new System.Drawing.Point(0, 25);
            this.pnlProjectArticle.Name = "pnlProjectArticle";
            this.pnlProjectArticle.Size = new System.Drawing.Size(800, 475);
            this.pnlProjectArticle.TabIndex = 2;
            this.pnlProjectArticle.Visible = false;
            // 
            // ugArticle
            // 
            this.ugArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugArticle.Location = new System.Drawing.Point(0, 100);
            this.ugArticle.Name = "ugArticle";
            this.ugArticle.Size = new System.Drawing.Size(800, 375);
            this.ugArticle.TabIndex = 1;
            this.ugArticle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugArticle_InitializeLayout);
            // 
            // FilterSelector
            // 
            this.FilterSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterSelector.Location = new System.Drawing.Point(0, 0);
            this.FilterSelector.Name = "FilterSelector";
            this.FilterSelector.Size = new System.Drawing.Size(800, 100);
            this.FilterSelector.TabIndex = 0;
            // 
            // lnkInformationChangesOnServerOnly
            // 
            this.lnkInformationChangesOnServerOnly.Location = new System.Drawing.Point(210, 3);
            this.lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            this.lnkInformationChangesOnServerOnly.Size = new System.Drawing.Size(319, 16);
            this.lnkInformationChangesOnServerOnly.TabIndex = 1;
            // 
            // lnkShowArticles
            // 
            this.lnkShowArticles.Location = new System.Drawing.Point(3, 3);
            this.lnkShowArticles.Name = "lnkShowArticles";
            this.lnkShowArticles.Size = new System.Drawing.Size(200, 16);
            this.lnkShowArticles.TabIndex = 0;
            this.lnkShowArticles.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkShowArticles_LinkClicked);
            // 
            // StockItemPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NewsletterProjectArticle_Fill_Panel);
            this.Name = "StockItemPane";
            this.Size = new System.Drawing.Size(800, 500);
            this.NewsletterProjectArticle_Fill_Panel.ClientArea.ResumeLayout(false);
            this.NewsletterProjectArticle_Fill_Panel.ResumeLayout(false);
            this.pnlProjectArticle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkShowArticles)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel NewsletterProjectArticle_Fill_Panel;
        private System.Windows.Forms.Panel pnlProjectArticle;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugArticle;
        private ElviZa.Controls.Selectors.CustomFilterSelectorPane FilterSelector;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShowArticles;
    }
    /// <summary>
    /// These keys must match the columns of the table returned by GetStockItemList, because
    /// InitializeLayout indexes the band's columns by them.
    /// </summary>
    public class ColsStockItems //class with static constant Strings for each column for easy access 
    {
        public const string ColumnID = "ID";
        public const string ColumnTitle = "Title";
        public const string ColumnRefCode = "RefCode";
        public const string ColumnSalesPrice = "ShopPrice";
        public const string ColumnShippingCost = "ShippingCostsCategoryID";
    }
}
