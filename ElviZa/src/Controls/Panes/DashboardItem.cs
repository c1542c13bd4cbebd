/*
 * Builds a dashboard tile that loads a DataTable from a provider and shows it as a grid, a
 * formatted text label, a line chart or a doughnut chart, under a header with icon, headline,
 * description and a settings menu. An Init overload, called directly or through Create, stores the
 * view type, its options and the provider, then moves the matching view control out of its tab
 * page into pnlInnerContent. RefreshContent can be reached directly, through RefreshContentAsync
 * or ReloadContent, or from the Reload menu item. It shows the loading panel, asks the provider
 * for data and hands the table to DoBindData, which raises LoadingData and then binds according to
 * the stored type. Any exception during load or bind switches the tile to the Error tab page
 * instead. The type chosen at Init also decides toolbar visibility, the reported PresentationMode
 * and how the Y-axis width is measured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Controls.Misc;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.Forms;

namespace ElviZa.Controls.Panes
{
    /// <summary>
    /// Dashboard tile that pulls a DataTable from an IDashboardItemDataProvider and shows it in one
    /// of four views. Call one Init overload (or a Create factory) before RefreshContent, because
    /// RefreshContent uses DataProvider without a null check.
    /// </summary>
    public class DashboardItem : UserControl
    {
        /// <summary>
        /// Passed to LoadingData handlers before the table is bound. Data may be null or have no
        /// rows.
        /// </summary>
        public class LoadingDataEventArgs : EventArgs
        {
            /// <summary>
            /// The same table instance that DoBindData goes on to bind, so a change a handler makes
            /// to it shows up in the bound view.
            /// </summary>
            public readonly DataTable Data;
            public LoadingDataEventArgs(DataTable x_Data)
            {
                Data = x_Data;
            }
        }

        /// <summary>
        /// Format strings for the chart views. DoBindData copies only TooltipFormatString onto the
        /// charts.
        /// </summary>
        public class ChartOptions
        {
            public string ValueFormatString { get; set; }
            public string LabelFormatString { get; set; }
            /// <summary>
            /// The empty default is assigned as it is to the Tooltips.FormatString of whichever
            /// chart is being bound.
            /// </summary>
            public string TooltipFormatString { get; set; }
            /// <summary>
            /// The default value format shows at most two decimals, so 3.456 appears as 3.46 and 3
            /// as 3.
            /// </summary>
            public ChartOptions(string x_ValueFormatString = "<DATA_VALUE:#0.##>", string x_LabelFormatString = "", string x_TooltipFormatString = "")
            {
                ValueFormatString = x_ValueFormatString;
                LabelFormatString = x_LabelFormatString;
                TooltipFormatString = x_TooltipFormatString;
            }
        }

        /// <summary>
        /// Optional grid callbacks. Each one may be null and is called only when it is set.
        /// </summary>
        public class GridOptions
        {
            /// <summary>
            /// Called from ug_InitializeLayout with Bands[0], after the fixed layout settings
            /// there, so it can override them.
            /// </summary>
            public Action<UltraGridBand> InitializeBand { get; set; }
            /// <summary>
            /// Gets the cell from the grid's ClickCell event. Because the designer sets
            /// CellClickAction to CellSelect, that click also selects the cell.
            /// </summary>
            public Action<UltraGridCell> CellClick { get; set; }
            /// <summary>
            /// Gets the grid itself rather than the selection, so the callback reads ug.Selected.
            /// ug_LostFocus clears the selected cells, so a later read may find none.
            /// </summary>
            public Action<UltraGrid> AfterSelectionChanged { get; set; }
        }

        /// <summary>
        /// Formatting for the Text view. Both members are normalised so they are never null.
        /// </summary>
        public class TextOptions
        {
            private string _textOptions_formatString;
            private Infragistics.Win.Appearance _textOptions_appearance;

            public TextOptions(string x_FormatString = "{0}", Infragistics.Win.Appearance x_Appearance = null)
            {
                // A null format falls back to "{0}", which shows only the first column of the
                // first row.
                _textOptions_formatString = x_FormatString ?? "{0}";
                _textOptions_appearance = x_Appearance ?? new Infragistics.Win.Appearance();
            }

            /// <summary>
            /// DoBindData uses this as a composite format with one argument per column of the first
            /// row. A placeholder past the column count makes string.Format throw, and
            /// RefreshContent then shows the error view.
            /// </summary>
            public string FormatString
            {
                get { return _textOptions_formatString; }
                // Here whitespace also falls back to "{0}", while the constructor keeps a
                // whitespace-only format as it is.
                set { _textOptions_formatString = string.IsNullOrWhiteSpace(value) ? "{0}" : value; }
            }
            public Infragistics.Win.Appearance Appearance
            {
                get { return _textOptions_appearance; }
                set { _textOptions_appearance = value ?? new Infragistics.Win.Appearance(); }
            }
        }

        /// <summary>
        /// Stored in _Type by Init. It chooses the DoBindData branch, the toolbar visibility and
        /// the PresentationMode value. For None, DoBindData only makes pnlInnerContent visible and
        /// binds nothing.
        /// </summary>
        public enum ViewType
        {
            None,
            Grid,
            Text,
            LineChart,
            DoughnutChart
        }

        /// <summary>
        /// Every Create overload builds a new tile and runs the Init overload that matches its
        /// options type.
        /// </summary>
        public static DashboardItem Create(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, GridOptions x_Options, string x_EmptyDataMessage, string x_Description = "")
        {
            var dashboardItem = new DashboardItem();
            dashboardItem.Init(x_DataProvider, x_Type, x_Headline, x_Options, x_EmptyDataMessage, x_Description);
            return dashboardItem;
        }
        public static DashboardItem Create(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, ChartOptions x_Options, string x_EmptyDataMessage, string x_Description = "")
        {
            var dashboardItem = new DashboardItem();
            dashboardItem.Init(x_DataProvider, x_Type, x_Headline, x_Options, x_EmptyDataMessage, x_Description);
            return dashboardItem;
        }
        public static DashboardItem Create(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, string x_EmptyDataMessage, string x_Description = "")
        {
            var dashboardItem = new DashboardItem();
            dashboardItem.Init(x_DataProvider, x_Type, x_Headline, x_EmptyDataMessage, x_Description);
            return dashboardItem;
        }
        public static DashboardItem Create(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, TextOptions x_Options, string x_EmptyDataMessage, string x_Description = "")
        {
            var dashboardItem = new DashboardItem();
            dashboardItem.Init(x_DataProvider, x_Type, x_Headline, x_Options, x_EmptyDataMessage, x_Description);
            return dashboardItem;
        }

        /// <summary>
        /// Assigned only through the private setter, which the Init overloads call. RefreshContent
        /// and ApplyChartOptions read it to load data, and the header tooltip reads its
        /// LastLoadDataDate.
        /// </summary>
        private IDashboardItemDataProvider _DataProvider;
        /// <summary>
        /// Setting the provider refreshes the header tooltip and the toolbar visibility, since both
        /// depend on it.
        /// </summary>
        public IDashboardItemDataProvider DataProvider
        {
            get { return _DataProvider; }
            private set
            {
                // Stored before the two updates because both of them read DataProvider or the type
                // that Init set just before.
                _DataProvider = value;
                UpdateGui_HeaderToolTip();
                UpdateGui_ToolbarToolsVisible();
            }
        }

        private bool _ShowLoadingAnimation = false;
        /// <summary>
        /// Setting this shows or hides the loading panel immediately.
        /// </summary>
        public bool ShowLoadingAnimation
        {
            get { return _ShowLoadingAnimation; }
            set
            {
                _ShowLoadingAnimation = value;
                UpdateGui_LoadingPanelVisible();
            }
        }

        private bool _ShowLastLoadTimeInHeaderTooltip = false;

        /// <summary>
        /// When true, the header tooltip shows the provider's LastReload.
        /// </summary>
        public bool ShowLastLoadTimeInHeaderTooltip
        {
            get { return _ShowLastLoadTimeInHeaderTooltip; }
            set
            {
                // Stored first because UpdateGui_HeaderToolTip reads the property rather than the
                // parameter.
                _ShowLastLoadTimeInHeaderTooltip = value;
                UpdateGui_HeaderToolTip();
            }
        }

        /// <summary>
        /// Stays at None, the first enum member, until an Init overload sets it.
        /// </summary>
        private ViewType _Type;
        /// <summary>
        /// Only the options for the Init that ran are set, and the other two stay null. The grid
        /// handlers and the chart branches check for null before using them.
        /// </summary>
        private GridOptions _GridOptions;
        private ChartOptions _ChartOptions;
        private TextOptions _TextOptions;
        private EventHandler<LoadingDataEventArgs> _LoadingData;

        public DashboardItem()
        {
            // Creates the child controls and wires the grid, chart and toolbar handlers. Every
            // Init overload relies on these controls already existing.
            InitializeComponent();
        }

        /// <summary>
        /// These keys must match the ButtonTool keys that InitializeComponent registers in tb.
        /// </summary>
        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any other key, including the BtnSettings popup itself, falls through with no action.
            switch (e.Tool.Key)
            {
                case "BtnSettingsFullscreen":
                    ShowInForm();
                    break;
                case "BtnSettingsReload":
                    // Runs synchronously inside the click handler, so the UI thread waits while
                    // the provider loads.
                    RefreshContent(true);
                    break;
            }
        }

        /// <summary>
        /// Centres every text primitive in the doughnut chart, which includes the slice labels.
        /// </summary>
        private void doughnutChart_ChartDrawItem(object sender, Infragistics.UltraChart.Shared.Events.ChartDrawItemEventArgs e)
        {
            var text = e.Primitive as Infragistics.UltraChart.Core.Primitives.Text;
            // Primitives that are not text, such as the slices, are left unchanged.
            if (text == null)
                return;

            text.labelStyle.HorizontalAlign = StringAlignment.Center;
            text.labelStyle.VerticalAlign = StringAlignment.Center;
        }

        /// <summary>
        /// Empty text primitives are skipped, so the upper-casing and the font change are not
        /// applied to them.
        /// </summary>
        private void lineChart_ChartDrawItem(object sender, Infragistics.UltraChart.Shared.Events.ChartDrawItemEventArgs e)
        {
            var text = e.Primitive as Infragistics.UltraChart.Core.Primitives.Text;
            if (text == null || string.IsNullOrEmpty(text.GetTextString()))
                return;

            // Uses the invariant culture, so the casing does not depend on the current culture's
            // rules.
            text.SetTextString(text.GetTextString().ToUpperInvariant());
            text.labelStyle.Font = new Font("Arial", 8, FontStyle.Bold);
            text.labelStyle.FontColor = Color.DimGray;
        }

        /// <summary>
        /// Init for the Text view. The label appearance set here is replaced by
        /// _TextOptions.Appearance on every bind.
        /// </summary>
        public void Init(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, TextOptions x_Options, string x_EmptyDataMessage, string x_Description)
        {
            _Type = x_Type;
            _TextOptions = x_Options;
            // The provider is assigned after _Type, so the toolbar visibility check in the setter
            // sees the new type.
            DataProvider = x_DataProvider;

            ApplyTextOptions(lnk);

            lblHeadline.Text = x_Headline;
            lblDescription.Text = x_Description;

            lblEmptyMessage.Text = x_EmptyDataMessage;
            // Every Init overload sets this colour, so the empty message is light gray whatever
            // the view type.
            lblEmptyMessage.Appearance.ForeColor = Color.LightGray;

            UpdateGui_ToolbarToolsVisible();

            // Adding lnk to pnlInnerContent takes it out of its tab page, which is left empty.
            ShowViewControl(lnk);
        }
        /// <summary>
        /// Init for both chart views. Only lineChart gets the options and the draw handler;
        /// doughnutChart keeps its designer settings.
        /// </summary>
        public void Init(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, ChartOptions x_Options, string x_EmptyDataMessage, string x_Description)
        {
            _Type = x_Type;
            _ChartOptions = x_Options;
            DataProvider = x_DataProvider;

            // ApplyChartOptions loads data through DataProvider, so DataProvider must be assigned
            // first.
            ApplyChartOptions(lineChart);

            lblHeadline.Text = x_Headline;
            lblDescription.Text = x_Description;

            lblEmptyMessage.Text = x_EmptyDataMessage;
            lblEmptyMessage.Appearance.ForeColor = Color.LightGray;

            UpdateGui_ToolbarToolsVisible();

            // lineChart is set up even when x_Type is DoughnutChart. That view shows
            // doughnutChart, whose chart type the designer set.
            lineChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            lineChart.ChartDrawItem += lineChart_ChartDrawItem;

            // Only DoughnutChart selects doughnutChart. Any other type passed to this overload,
            // LineChart included, shows lineChart.
            ShowViewControl(x_Type == ViewType.DoughnutChart ? (Control)doughnutChart : lineChart);
        }
        /// <summary>
        /// Init for the Grid view. The caption fonts are set before any data is bound.
        /// </summary>
        public void Init(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, GridOptions x_Options, string x_EmptyDataMessage, string x_Description)
        {
            _Type = x_Type;
            _GridOptions = x_Options;
            DataProvider = x_DataProvider;

            lblHeadline.Text = x_Headline;
            lblDescription.Text = x_Description;

            lblEmptyMessage.Text = x_EmptyDataMessage;
            lblEmptyMessage.Appearance.ForeColor = Color.LightGray;

            UpdateGui_ToolbarToolsVisible();

            CUtility.SetColumnCaptionFont(ug.DisplayLayout.Override.HeaderAppearance, 9, FontStyle.Bold);
            CUtility.SetColumnCaptionFont(ug.DisplayLayout.Override.GroupByRowAppearance, 9, FontStyle.Bold);

            // Hides the box where columns are dropped to group rows.
            ug.DisplayLayout.GroupByBox.Hidden = true;
            ShowViewControl(ug);
        }
        /// <summary>
        /// Init without options. It calls no ShowViewControl, so no view control is added to
        /// pnlInnerContent.
        /// </summary>
        public void Init(IDashboardItemDataProvider x_DataProvider, ViewType x_Type, string x_Headline, string x_EmptyDataMessage, string x_Description)
        {
            _Type = x_Type;
            DataProvider = x_DataProvider;

            // Hides lnk and doughnutChart inside their tab pages. The grid and lineChart keep
            // their designer visibility.
            lnk.Visible = false;
            doughnutChart.Visible = false;

            lblHeadline.Text = x_Headline;
            lblDescription.Text = x_Description;

            lblEmptyMessage.Text = x_EmptyDataMessage;
            lblEmptyMessage.Appearance.ForeColor = Color.LightGray;

            UpdateGui_ToolbarToolsVisible();
        }

        /// <summary>
        /// Styles the axes of a line chart. The Y extent is sized from a first provider load, so
        /// Init runs a query.
        /// </summary>
        private void ApplyChartOptions(UltraChart x_Chart)
        {
            // Set below as the X axis extent, the space the chart reserves for that axis.
            const int border_width = 3;
            const int y_axis_padding = 20;

            x_Chart.Axis.X.Extent = border_width;
            x_Chart.Axis.X.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
            x_Chart.Axis.X.MajorGridLines.AlphaLevel = 100;
            x_Chart.Axis.X.MajorGridLines.Color = Color.LightGray;
            x_Chart.Axis.X.Margin.Near.Value = 0.01;
            x_Chart.Axis.X.Margin.Far.Value = 0.01;
            x_Chart.Axis.X.LineThickness = 0;
            x_Chart.Axis.X.LineColor = Color.LightGray;
            x_Chart.Axis.X.Labels.Font = new Font("Arial", 8, FontStyle.Bold);
            x_Chart.Axis.X.Labels.FontColor = Color.DimGray;
            x_Chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            x_Chart.Axis.X.TickmarkInterval = 1.0;

            // The 20 px padding is added to the measured label width. DoBindData repeats this sum
            // with a literal 20.
            x_Chart.Axis.Y.Extent = y_axis_padding + CalculateYAxisExtent(DataProvider.LoadData(false));
            x_Chart.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Automatic;
            x_Chart.Axis.Y.RangeMin = 0;
            // The Y-axis labels use group separators and at most one decimal, for example
            // 12,345.6.
            x_Chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:##,##0.#>";
            x_Chart.Axis.Y.Labels.Visible = true;
            x_Chart.Axis.Y.TickmarkInterval = 1.0;
        }

        /// <summary>
        /// Takes the appearance from the current app style with black, the two string arguments as
        /// given and size 13, and it replaces lnk's designer appearance. The alignment set
        /// afterwards centres the text horizontally and puts it at the bottom.
        /// </summary>
        private void ApplyTextOptions(UltraFormattedLinkLabel x_Lnk)
        {
            x_Lnk.Appearance = XStyleHelper.GetAppearanceFromCurrentStyle(Color.Black, "AND", "BOLD", 13);
            x_Lnk.Appearance.TextHAlign = HAlign.Center;
            x_Lnk.Appearance.TextVAlign = VAlign.Bottom;
        }

        /// <summary>
        /// Reads back whatever picIcon holds. A value that is not an Image yields null.
        /// </summary>
        public Image Icon
        {
            get { return picIcon.Image as Image; }
            set { picIcon.Image = value; }
        }

        public string Headline
        {
            get { return lblHeadline.Text; }
            set { lblHeadline.Text = value; }
        }
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>The part that shows the data (Dashboard asks it how it presents them).</summary>
        public DashboardItem ContentPanel
        {
            get { return this; }
        }

        /// <summary>The view chosen at Init: the grid is a table, both charts a chart.</summary>
        public PresentationMode PresentationMode
        {
            get
            {
                switch (_Type)
                {
                    case ViewType.Grid: return PresentationMode.Table;
                    case ViewType.LineChart:
                    case ViewType.DoughnutChart: return PresentationMode.Chart;
                    case ViewType.Text: return PresentationMode.Text;
                    default: return PresentationMode.None;
                }
            }
        }

        /// <summary>
        /// Moves this tile into an 800x450 window docked to fill. The FormClosed handler only
        /// resets Dock, so it does not add the tile back to the dashboard it was taken from.
        /// </summary>
        public void ShowInForm()
        {
            var frm = new FBase();
            frm.Width = 800;
            frm.Height = 450;
            // Adding the tile to the form's Controls takes it out of its current parent.
            frm.Controls.Add(this);

            // Fill makes the tile follow the window's size as the window is resized.
            Dock = DockStyle.Fill;

            frm.FormClosed += (sender, e) =>
            {
                Dock = DockStyle.None;
            };
            // Gives the new window focus once it first appears.
            frm.Shown += (sender, e) => frm.Focus();

            frm.StartPosition = FormStartPosition.CenterScreen;
            // The caption is Chart for every view type, the grid included.
            frm.Text = "Chart";
            frm.Show();
        }

        /// <summary>
        /// Queues the refresh on the UI thread through BeginInvoke, so the control's handle must
        /// already exist.
        /// </summary>
        public void RefreshContentAsync(bool x_ForceReload)
        {
            // Returns at once. The queued RefreshContent still runs on the UI thread and blocks it
            // while loading.
            BeginInvoke(new Action(() => RefreshContent(x_ForceReload)));
        }

        /// <summary>Loads the data anew from its provider (the group's reload timer).</summary>
        public void ReloadContent()
        {
            RefreshContent(true);
        }

        /// <summary>
        /// Loads the data synchronously and binds it. Any exception is turned into the error view,
        /// and the finally block always hides the loading panel.
        /// </summary>
        public void RefreshContent(bool x_ForceReload)
        {
            // The setter shows pnlLoading and brings it in front of the content panels before the
            // load starts.
            ShowLoadingAnimation = true;

            try
            {
                // DataProvider is read without a check. A tile that never got a provider ends in
                // the catch below, with the runtime's null reference message.
                var data = DataProvider.LoadData(x_ForceReload);
                DoBindData(data);
            }
            catch (Exception x_Ex)
            {
                // Exceptions from the load and from binding both land here, including the format
                // and parse errors of the Text and line chart branches.
                DoShowError(x_Ex.Message);
            }
            finally
            {
                // Also runs after an error, so hiding pnlLoading uncovers the error tab page that
                // DoShowError just made visible.
                ShowLoadingAnimation = false;
            }
        }

        /// <summary>
        /// Docks the chosen control into pnlInnerContent. Only the tab that belongs to it stays
        /// visible; an unknown control leaves all four view tabs visible.
        /// </summary>
        private void ShowViewControl(Control x_Control)
        {
            // Adding the control to pnlInnerContent removes it from its tab page in tcControls.
            pnlInnerContent.Controls.Add(x_Control);
            x_Control.Dock = DockStyle.Fill;

            List<UltraTab> ultraTabs = new List<UltraTab>();
            if (x_Control == ug)
            {
                ultraTabs.Add(ultraTabPageControl1.Tab);
            }
            else if (x_Control == lineChart)
            {
                ultraTabs.Add(ultraTabPageControl2.Tab);
            }
            else if (x_Control == doughnutChart)
            {
                ultraTabs.Add(ultraTabPageControl4.Tab);
            }
            else if (x_Control == lnk)
            {
                ultraTabs.Add(ultraTabPageControl3.Tab);
            }
            else
            {
                ultraTabs.AddRange(new List<UltraTab>()
                {
                    ultraTabPageControl1.Tab,
                    ultraTabPageControl2.Tab,
                    ultraTabPageControl3.Tab,
                    ultraTabPageControl4.Tab
                });
            }

            // The Error and Empty tabs are hidden explicitly, and the loop below hides them again
            // because they are not in the list.
            ultraTabPageControl6.Tab.Visible = false;
            ultraTabPageControl7.Tab.Visible = false;
            // The Loading tab is never in the list, so this loop hides it too.
            foreach (UltraTab x_Tab in tcControls.Tabs)
            {
                x_Tab.Visible = ultraTabs.Contains(x_Tab);
            }
        }

        /// <summary>
        /// Hides the content and every tab except Error. A blank message is replaced by a generic
        /// text.
        /// </summary>
        private void DoShowError(string x_Message)
        {
            if (string.IsNullOrWhiteSpace(x_Message))
                x_Message = "An error occurred while loading data. Check the log for further information.";

            lblErrorMessage.Text = x_Message;
            lblErrorMessage.Appearance.ForeColor = Color.Red;
            // The designer starts lblErrorMessage hidden, so it must be shown here.
            lblErrorMessage.Visible = true;
            // pnlInnerContent, pnlLoading and tcControls all fill the same client area. Hiding
            // pnlInnerContent reveals tcControls behind it once pnlLoading is hidden.
            pnlInnerContent.Visible = false;

            //hide all tabs
            foreach (UltraTab x_Tab in tcControls.Tabs)
            {
                x_Tab.Visible = false;
            }

            // ultraTabPageControl6 is the page of the tab titled Error and holds lblErrorMessage.
            // The Empty tab uses ultraTabPageControl7.
            ultraTabPageControl6.Tab.Visible = true;
        }

        /// <summary>
        /// LoadingData is raised before any check, so handlers also see null or empty tables.
        /// </summary>
        private void DoBindData(DataTable x_DataTable)
        {
            RaiseLoadingData(x_DataTable);

            // Data that is empty while the tile is hidden is skipped. Data that is empty while the
            // tile is visible still goes through every branch below.
            if ((x_DataTable == null || x_DataTable.Rows.Count == 0) && !Visible)
                return;

            // Makes pnlInnerContent cover tcControls again, so a successful bind after an error
            // hides the error page.
            pnlInnerContent.Visible = true;

            if (_Type == ViewType.Grid)
            {
                // Setting a new DataSource rebinds the grid, which raises InitializeLayout and so
                // reaches ug_InitializeLayout and the band callback.
                ug.DataSource = x_DataTable;

                // Both helpers run after binding, once the columns of the new table exist.
                Helpers.ultraGridRowLayoutFactory.PreventHeaderOverlap(ug);
                Helpers.ultraGridRowLayoutFactory.AutoFitColumns(ug);
            }
            else if (_Type == ViewType.Text)
            {
                lnk.ResetText();

                // The Text view reads column values of the first row in order as format arguments,
                // so {1} is the second column. With no rows the index throws, and a DBNull value
                // becomes an empty string.
                var cols = x_DataTable.Columns.Cast<DataColumn>().ToArray();
                var firstRow = x_DataTable.Rows[0];

                var texts = new List<string>();
                foreach (var col in cols)
                    texts.Add(firstRow.Field<object>(col).ToString());

                // For example, a first row ("Total", 42) with FormatString "{0}: {1}" shows
                // "Total: 42". With the default "{0}" only "Total" appears.
                lnk.Text = string.Format(_TextOptions.FormatString, texts.ToArray());
                lnk.Appearance = _TextOptions.Appearance;
            }
            else if (_Type == ViewType.LineChart)
            {
                // The empty label is moved onto this control and brought to front, but binding
                // continues so the chart is cleared too.
                if (x_DataTable == null || x_DataTable.Rows.Count == 0)
                {
                    lblEmptyMessage.Visible = true;
                    Controls.Add(lblEmptyMessage);
                    lblEmptyMessage.BringToFront();
                }

                lineChart.DataSource = x_DataTable;
                // Empty or null data makes CalculateYAxisExtent return 0, so the extent becomes
                // 20.
                lineChart.Axis.Y.Extent = 20 + CalculateYAxisExtent(x_DataTable);

                // The chart title is the caption of the second column, which is the first value
                // series.
                if (x_DataTable != null && x_DataTable.Columns.Count >= 2)
                    lineChart.TitleTop.Text = x_DataTable.Columns[1].Caption;

                if (_ChartOptions != null)
                {
                    lineChart.Tooltips.FormatString = _ChartOptions.TooltipFormatString;
                    // The legend is switched on with a 15 percent span only when options exist.
                    // Otherwise the designer's visible legend on the right stays as it is.
                    lineChart.Legend.Visible = true;
                    lineChart.Legend.SpanPercentage = 15;
                }
            }
            else if (_Type == ViewType.DoughnutChart)
            {
                if (x_DataTable == null || x_DataTable.Rows.Count == 0)
                {
                    lblEmptyMessage.Visible = true;
                    Controls.Add(lblEmptyMessage);
                    lblEmptyMessage.BringToFront();
                }

                doughnutChart.DataSource = x_DataTable;

                if (_ChartOptions != null)
                {
                    // Only the tooltip format is copied. The legend keeps its designer settings:
                    // on the right, spanning 50 percent.
                    doughnutChart.Tooltips.FormatString = _ChartOptions.TooltipFormatString;
                }
            }
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Lets the grid show the error info that rows and cells report, such as a DataRow's
            // RowError.
            e.Layout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            // Clicking a summary selects all rows.
            e.Layout.Override.SummaryClickAction = SummaryClickAction.SelectAllRows;
            e.Layout.UseFixedHeaders = true;
            // Hides the grid caption, whose designer text is ultraGrid1.
            e.Layout.CaptionVisible = DefaultableBoolean.False;

            // Only the first band is handed to the callback.
            if (_GridOptions != null && _GridOptions.InitializeBand != null)
                _GridOptions.InitializeBand(e.Layout.Bands[0]);
        }

        private void ug_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (_GridOptions != null && _GridOptions.CellClick != null)
                _GridOptions.CellClick(e.Cell);
        }

        private void ug_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (_GridOptions != null && _GridOptions.AfterSelectionChanged != null)
                _GridOptions.AfterSelectionChanged((UltraGrid)sender);
        }

        private void ug_LostFocus(object sender, System.EventArgs e)
        {
            // Only the cell selection is cleared. Selected rows stay as they are.
            ug.Selected.Cells.Clear();
        }

        /// <summary>
        /// Estimates the Y-label width from the number of characters in the largest value, each
        /// drawn as the wide glyph "W", plus 10%. For example, a max of 12345.5 has 7 characters,
        /// so "WWWWWWW" is measured. The LineChart branch needs numeric text in columns 1 and up,
        /// and other types read only cell [0][1]; text that is not numeric makes decimal.Parse
        /// throw.
        /// </summary>
        private int CalculateYAxisExtent(DataTable x_DataTable)
        {
            // Returning 0 here means CreateGraphics is never reached for null or empty data.
            if (x_DataTable == null || x_DataTable.Rows.Count == 0)
                return 0;

            // Starting at the smallest decimal makes the first row's maximum always replace it.
            var ySeriesMarkDistanceMax = decimal.MinValue;
            if (_Type == ViewType.LineChart)
            {
                int columnCount = x_DataTable.Columns.Count;
                foreach (DataRow dtRow in x_DataTable.Rows)
                {
                    // Column 0 is skipped, and each row's maximum starts from column 1.
                    decimal rowMax = decimal.Parse(dtRow[1].ToString());
                    for (int i = 2; i < columnCount; i++)
                    {
                        decimal colValue = decimal.Parse(dtRow[i].ToString());
                        if (colValue > rowMax)
                        {
                            rowMax = colValue;
                        }
                    }
                    if (rowMax > ySeriesMarkDistanceMax)
                    {
                        ySeriesMarkDistanceMax = rowMax;
                    }
                }
            }
            else
            {
                ySeriesMarkDistanceMax = decimal.Parse(x_DataTable.Rows[0][1].ToString());
            }

            string sMark = "W";
            // Measured in this control's font family, style and point size.
            var fontPoints = Font.SizeInPoints;
            var gfx = CreateGraphics();

            // The pad length counts every character of the value, signs and decimal point
            // included. For example, -5.5 gives 4, so "WWWW" is measured, and any single-character
            // value leaves "W".
            var allTextExtent = gfx.MeasureString(sMark.PadLeft(ySeriesMarkDistanceMax.ToString().Length, 'W'), new Font(Font.FontFamily.Name, fontPoints, Font.Style));

            // For a measured width of 70.4 px, 1.1 times gives 77.44, which rounds to 77.
            return (int)Math.Round(allTextExtent.Width * 1.1);
        }

        private static void SetPaintElementsForChart(PaintElementCollection x_Pec, int x_StrokeWidth = 1)
        {
            foreach (PaintElement x_Pe in x_Pec)
            {
                x_Pe.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
                x_Pe.Fill = Color.FromArgb(115, 10, 90, 180);
                x_Pe.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.ForwardDiagonal;
                x_Pe.FillStopColor = Color.FromArgb(30, 10, 90, 180);
                x_Pe.StrokeWidth = x_StrokeWidth;
                x_Pe.Stroke = Color.FromArgb(15, 10, 90, 180);
            }
        }

        /// <summary>
        /// A null tooltip info removes the header tooltip when there is nothing to show. Otherwise
        /// an existing tooltip is reused.
        /// </summary>
        private void UpdateGui_HeaderToolTip()
        {
            var sb = new System.Text.StringBuilder();

            // The provider check matters because ShowLastLoadTimeInHeaderTooltip can be set before
            // Init assigns a provider.
            if (ShowLastLoadTimeInHeaderTooltip && DataProvider != null)
            {
                sb.AppendLine($"Last reload: {DataProvider.LastLoadDataDate.ToFriendlyDateAndTimeString()}");
            }

            if (sb.Length == 0)
                ultraToolTipManager1.SetUltraToolTip(pnlHeader, null);
            else
            {
                if (ultraToolTipManager1.GetUltraToolTip(pnlHeader) == null)
                    ultraToolTipManager1.SetUltraToolTip(pnlHeader, new UltraToolTipInfo());

                var toolTip = ultraToolTipManager1.GetUltraToolTip(pnlHeader);
                toolTip.ToolTipText = sb.ToString();
                toolTip.ToolTipTitle = "Info";
                toolTip.Appearance.Image = global::ElviZa.Properties.Resources.info;
            }
        }

        /// <summary>
        /// pnlTopRightTb contains the toolbar dock areas, so hiding it hides the BtnSettings menu
        /// with its Fullscreen and Reload items.
        /// </summary>
        private void UpdateGui_ToolbarToolsVisible()
        {
            // None and Text views have no reload or fullscreen menu.
            if (_Type == ViewType.None || _Type == ViewType.Text)
                pnlTopRightTb.Visible = false;
            else
                pnlTopRightTb.Visible = true;
        }

        private void UpdateGui_LoadingPanelVisible()
        {
            // pnlLoading fills the content area, so bringing it to front covers the view while
            // loading. Hiding it leaves the order unchanged.
            pnlLoading.Visible = ShowLoadingAnimation;
            if (pnlLoading.Visible)
            {
                pnlLoading.BringToFront();
                return;
            }
        }

        private void InitSettingsDropDownMenu()
        {
            var tool = (PopupMenuTool)tb.Tools["BtnSettings"];
            foreach (var setting in DataProvider.GetSettingsMenuItems())
            {
                var text = setting.Text;

                //find an available key
                var key = setting.Key;
                var index = 0;
                // Appends _1, _2 and so on until the key is unused. For example "x" becomes "x_1",
                // then "x_1_2", because the key builds on its previous value.
                while (tb.Tools.Exists(key))
                    key = $"{key}_{++index}";

                var newButtonTool = new ButtonTool(key);
                newButtonTool.SharedProps.Caption = text;

                if (setting.Disabled)
                    newButtonTool.SharedProps.Enabled = false;

                tb.Tools.Add(newButtonTool);

                var instanceTool = tool.Tools.AddTool(key);
                instanceTool.InstanceProps.IsFirstInGroup = setting.IsFirstInGroup;
            }
        }

        private void RaiseLoadingData(DataTable x_Data)
        {
            if (_LoadingData != null)
                _LoadingData(this, new LoadingDataEventArgs(x_Data));
        }

        /// <summary>
        /// The explicit add and remove keep the delegate chain in _LoadingData, which
        /// RaiseLoadingData calls.
        /// </summary>
        public event EventHandler<LoadingDataEventArgs> LoadingData
        {
            add { _LoadingData = Delegate.Combine(_LoadingData, value) as EventHandler<LoadingDataEventArgs>; }
            remove { _LoadingData = Delegate.Remove(_LoadingData, value) as EventHandler<LoadingDataEventArgs>; }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the toolbar manager and the tooltip manager, both created with it
            // in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out pnlTypeView with pnlHeader docked at the top and pnlContent filling the rest.
        /// pnlContent stacks pnlLoading, pnlInnerContent and tcControls, all filling the area, with
        /// the first added in front. Tabs one to four hold the grid, lineChart, lnk and
        /// doughnutChart pages. The Loading tab has an empty page, and the Empty and Error tabs use
        /// pages 7 and 6 in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("settings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BtnSettings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BtnSettings");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BtnSettingsFullscreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BtnSettingsReload");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BtnSettingsFullscreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BtnSettingsReload");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInnerContent = new System.Windows.Forms.Panel();
            this.tcControls = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lineChart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lnk = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.doughnutChart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblEmptyMessage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblErrorMessage = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeadline = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTypeView = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTopRightTb = new System.Windows.Forms.Panel();
            this._pnlTopRightTb_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.appStyleManager2 = new ElviZa.AppStyle.AppStyleManager();
            this._pnlTopRightTb_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlTopRightTb_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.picIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlLoading.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcControls)).BeginInit();
            this.tcControls.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineChart)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doughnutChart)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.pnlTypeView.ClientArea.SuspendLayout();
            this.pnlTypeView.SuspendLayout();
            this.pnlTopRightTb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(727, 360);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::ElviZa.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(348, 168);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 23);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.White;
            this.pnlLoading.Controls.Add(this.pictureBox1);
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(727, 360);
            this.pnlLoading.TabIndex = 2;
            this.pnlLoading.Visible = false;
            // 
            // pnlContent
            // 
            this.pnlContent.AutoSize = true;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlLoading);
            this.pnlContent.ClientArea.Controls.Add(this.pnlInnerContent);
            this.pnlContent.ClientArea.Controls.Add(this.tcControls);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 71);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(727, 360);
            this.pnlContent.TabIndex = 1001;
            // 
            // pnlInnerContent
            // 
            this.pnlInnerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInnerContent.Location = new System.Drawing.Point(0, 0);
            this.pnlInnerContent.Name = "pnlInnerContent";
            this.pnlInnerContent.Size = new System.Drawing.Size(727, 360);
            this.pnlInnerContent.TabIndex = 0;
            // 
            // tcControls
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            this.tcControls.Appearance = appearance4;
            this.tcControls.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tcControls.Controls.Add(this.ultraTabPageControl1);
            this.tcControls.Controls.Add(this.ultraTabPageControl2);
            this.tcControls.Controls.Add(this.ultraTabPageControl3);
            this.tcControls.Controls.Add(this.ultraTabPageControl4);
            this.tcControls.Controls.Add(this.ultraTabPageControl5);
            this.tcControls.Controls.Add(this.ultraTabPageControl7);
            this.tcControls.Controls.Add(this.ultraTabPageControl6);
            this.tcControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcControls.Location = new System.Drawing.Point(0, 0);
            this.tcControls.Name = "tcControls";
            this.tcControls.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tcControls.Size = new System.Drawing.Size(727, 360);
            this.tcControls.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tcControls.TabIndex = 1;
            this.tcControls.TabStop = false;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Grid";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Line chart";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Text";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Doughnut chart";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Loading";
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Empty";
            ultraTab7.TabPage = this.ultraTabPageControl6;
            ultraTab7.Text = "Error";
            this.tcControls.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(727, 360);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ug);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(727, 360);
            // 
            // ug
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.CaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Gainsboro;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.ug.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ug.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            appearance12.ForeColor = System.Drawing.Color.Gray;
            this.ug.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.Gainsboro;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.CellAppearance = appearance16;
            this.ug.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ug.DisplayLayout.Override.CellPadding = 0;
            this.ug.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.FilterRowPromptAppearance = appearance17;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BorderColor = System.Drawing.Color.Transparent;
            this.ug.DisplayLayout.Override.RowAppearance = appearance19;
            this.ug.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ug.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.ug.DisplayLayout.Override.TemplateAddRowPrompt = "";
            this.ug.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.ug.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ug.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(727, 360);
            this.ug.TabIndex = 0;
            this.ug.Text = "ultraGrid1";
            this.ug.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(Helpers.UltraGridFilterRender.BeforeRowFilterDropDown);
            this.ug.InitializeRowsCollection += new Infragistics.Win.UltraWinGrid.InitializeRowsCollectionEventHandler(Helpers.UltraGridRender.ug_InitializeRowsCollection);
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
            this.ug.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ug_AfterSelectChange);
            this.ug.LostFocus += new System.EventHandler(this.ug_LostFocus);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lineChart);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(727, 360);
            // 
            // lineChart
            // 
            this.lineChart.BackColor = System.Drawing.Color.White;
            this.lineChart.Border.Thickness = 0;
            this.lineChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
            this.lineChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.lineChart.Legend.Visible = true;
            this.lineChart.Location = new System.Drawing.Point(0, 0);
            this.lineChart.Name = "lineChart";
            this.lineChart.Size = new System.Drawing.Size(727, 360);
            this.lineChart.TabIndex = 1;
            this.lineChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.lnk);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(727, 360);
            // 
            // lnk
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BorderColor = System.Drawing.Color.Transparent;
            this.lnk.Appearance = appearance22;
            this.lnk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnk.Location = new System.Drawing.Point(0, 0);
            this.lnk.Name = "lnk";
            this.lnk.Size = new System.Drawing.Size(727, 360);
            this.lnk.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.doughnutChart);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(727, 360);
            // 
            // doughnutChart
            // 
            this.doughnutChart.BackColor = System.Drawing.Color.White;
            this.doughnutChart.Border.Thickness = 0;
            this.doughnutChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart;
            this.doughnutChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doughnutChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.doughnutChart.Legend.SpanPercentage = 50;
            this.doughnutChart.Legend.Visible = true;
            this.doughnutChart.Location = new System.Drawing.Point(0, 0);
            this.doughnutChart.Name = "doughnutChart";
            this.doughnutChart.Size = new System.Drawing.Size(727, 360);
            this.doughnutChart.TabIndex = 1;
            this.doughnutChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
            this.doughnutChart.ChartDrawItem += new Infragistics.UltraChart.Shared.Events.ChartDrawItemEventHandler(this.doughnutChart_ChartDrawItem);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.lblEmptyMessage);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(727, 360);
            // 
            // lblEmptyMessage
            // 
            appearance26.FontData.SizeInPoints = 15F;
            this.lblEmptyMessage.Appearance = appearance26;
            this.lblEmptyMessage.Location = new System.Drawing.Point(54, 44);
            this.lblEmptyMessage.Name = "lblEmptyMessage";
            this.lblEmptyMessage.Size = new System.Drawing.Size(521, 30);
            this.lblEmptyMessage.TabIndex = 0;
            this.lblEmptyMessage.Text = "No data found";
            this.lblEmptyMessage.Visible = false;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.lblErrorMessage);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(727, 360);
            // 
            // lblErrorMessage
            // 
            appearance27.FontData.SizeInPoints = 15F;
            this.lblErrorMessage.Appearance = appearance27;
            this.lblErrorMessage.Location = new System.Drawing.Point(55, 44);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(421, 30);
            this.lblErrorMessage.TabIndex = 1;
            this.lblErrorMessage.Text = "Error";
            this.lblErrorMessage.Visible = false;
            // 
            // lblHeadline
            // 
            appearance28.FontData.SizeInPoints = 12F;
            appearance28.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            this.lblHeadline.Appearance = appearance28;
            this.lblHeadline.Location = new System.Drawing.Point(103, 3);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(467, 27);
            this.lblHeadline.TabIndex = 1;
            // 
            // lblDescription
            // 
            appearance30.FontData.SizeInPoints = 7F;
            this.lblDescription.Appearance = appearance30;
            this.lblDescription.Location = new System.Drawing.Point(103, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(467, 17);
            this.lblDescription.TabIndex = 2;
            // 
            // pnlTypeView
            // 
            appearance29.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTypeView.Appearance = appearance29;
            this.pnlTypeView.AutoSize = true;
            this.pnlTypeView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // pnlTypeView.ClientArea
            // 
            this.pnlTypeView.ClientArea.Controls.Add(this.pnlContent);
            this.pnlTypeView.ClientArea.Controls.Add(this.pnlHeader);
            this.pnlTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTypeView.Location = new System.Drawing.Point(0, 0);
            this.pnlTypeView.Name = "pnlTypeView";
            this.pnlTypeView.Size = new System.Drawing.Size(727, 431);
            this.pnlTypeView.TabIndex = 1000;
            this.pnlTypeView.UseAppStyling = false;
            // 
            // pnlTopRightTb
            // 
            this.pnlTopRightTb.Controls.Add(this._pnlTopRightTb_Toolbars_Dock_Area_Left);
            this.pnlTopRightTb.Controls.Add(this._pnlTopRightTb_Toolbars_Dock_Area_Right);
            this.pnlTopRightTb.Controls.Add(this._pnlTopRightTb_Toolbars_Dock_Area_Bottom);
            this.pnlTopRightTb.Controls.Add(this._pnlTopRightTb_Toolbars_Dock_Area_Top);
            this.pnlTopRightTb.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTopRightTb.Location = new System.Drawing.Point(607, 0);
            this.pnlTopRightTb.Name = "pnlTopRightTb";
            this.pnlTopRightTb.Size = new System.Drawing.Size(120, 71);
            this.pnlTopRightTb.TabIndex = 5;
            // 
            // _pnlTopRightTb_Toolbars_Dock_Area_Left
            // 
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.AccessibleDescription = "_pnlTopRightTb_Toolbars_Dock_Area_Left";
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.AccessibleName = "pnlTopRightTb Toolbars Dock Area Left";
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.Name = "_pnlTopRightTb_Toolbars_Dock_Area_Left";
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 46);
            this._pnlTopRightTb_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // tb
            // 
            this.tb.DesignerFlags = 1;
            this.tb.DockWithinContainer = this.pnlTopRightTb;
            this.tb.DockWithinContainerBaseType = typeof(System.Windows.Forms.Panel);
            this.tb.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1});
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Text = "Settings";
            this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance32.Image = global::ElviZa.Properties.Resources.PList_Section_128px;
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            appearance33.Image = global::ElviZa.Properties.Resources.gear32;
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.HotTrackAppearance = appearance33;
            popupMenuTool2.SharedPropsInternal.Caption = "";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Fullscreen";
            buttonTool4.SharedPropsInternal.Caption = "Reload";
            this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool3,
            buttonTool4});
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            // 
            // appStyleManager2
            // 
            this.appStyleManager2.Parent = null;
            // 
            // _pnlTopRightTb_Toolbars_Dock_Area_Right
            // 
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.AccessibleDescription = "_pnlTopRightTb_Toolbars_Dock_Area_Right";
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.AccessibleName = "pnlTopRightTb Toolbars Dock Area Right";
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(120, 25);
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.Name = "_pnlTopRightTb_Toolbars_Dock_Area_Right";
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 46);
            this._pnlTopRightTb_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _pnlTopRightTb_Toolbars_Dock_Area_Bottom
            // 
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.AccessibleDescription = "_pnlTopRightTb_Toolbars_Dock_Area_Bottom";
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.AccessibleName = "pnlTopRightTb Toolbars Dock Area Bottom";
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 71);
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.Name = "_pnlTopRightTb_Toolbars_Dock_Area_Bottom";
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(120, 0);
            this._pnlTopRightTb_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // _pnlTopRightTb_Toolbars_Dock_Area_Top
            // 
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.AccessibleDescription = "_pnlTopRightTb_Toolbars_Dock_Area_Top";
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.AccessibleName = "pnlTopRightTb Toolbars Dock Area Top";
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.Name = "_pnlTopRightTb_Toolbars_Dock_Area_Top";
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(120, 25);
            this._pnlTopRightTb_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // pnlHeader
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            this.pnlHeader.Appearance = appearance38;
            // 
            // pnlHeader.ClientArea
            // 
            this.pnlHeader.ClientArea.Controls.Add(this.pnlTopRightTb);
            this.pnlHeader.ClientArea.Controls.Add(this.lblHeadline);
            this.pnlHeader.ClientArea.Controls.Add(this.lblDescription);
            this.pnlHeader.ClientArea.Controls.Add(this.picIcon);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(727, 71);
            this.pnlHeader.TabIndex = 4;
            // 
            // picIcon
            // 
            this.picIcon.BorderShadowColor = System.Drawing.Color.Transparent;
            this.picIcon.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picIcon.Location = new System.Drawing.Point(40, 8);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 0;
            // 
            // appStyleManager1
            // 
            this.appStyleManager1.OwnerForm = null;
            this.appStyleManager1.ProductColorTheme = ElviZa.AppStyle.ProductColor.Blue;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // DashboardItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnlTypeView);
            this.Name = "DashboardItem";
            this.Size = new System.Drawing.Size(727, 431);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineChart)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doughnutChart)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcControls)).EndInit();
            this.tcControls.ResumeLayout(false);
            this.pnlTopRightTb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ClientArea.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlTypeView.ClientArea.ResumeLayout(false);
            this.pnlTypeView.ClientArea.PerformLayout();
            this.pnlTypeView.ResumeLayout(false);
            this.pnlTypeView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblHeadline;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraPanel pnlTypeView;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        /// <summary>
        /// Holds the seven tab pages, in which the view controls stay until ShowViewControl moves
        /// one out.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tcControls;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnk;
        private Infragistics.Win.UltraWinChart.UltraChart lineChart;
        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picIcon;
        /// <summary>
        /// Docking target for the chosen view control, in front of tcControls.
        /// </summary>
        private System.Windows.Forms.Panel pnlInnerContent;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinChart.UltraChart doughnutChart;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        /// <summary>
        /// Registers the BtnSettings popup and the Fullscreen and Reload buttons, whose keys
        /// tb_ToolClick matches.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Page of the Loading tab. No control is added to it here, and ShowViewControl hides its
        /// tab.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Panel pnlLoading;
        /// <summary>
        /// The loading image inside pnlLoading. Its None anchor keeps it at the same relative spot
        /// as the panel resizes.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlTopRightTb;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlTopRightTb_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlTopRightTb_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlTopRightTb_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlTopRightTb_Toolbars_Dock_Area_Top;
        private ElviZa.AppStyle.AppStyleManager appStyleManager2;
        /// <summary>
        /// Page of the tab titled Error, holding lblErrorMessage.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraLabel lblErrorMessage;
        /// <summary>
        /// Page of the tab titled Empty, holding lblEmptyMessage until a chart branch in DoBindData
        /// moves the label onto the tile.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraLabel lblEmptyMessage;
    }
}
