/*
 * Loads statistics grouped by item title or SKU, either per weekday or per hour, into a DataView
 * shown in a grid and a chart. Each Load method fetches the view from StatisticViews, builds the
 * caption list and picks the description column, then calls RefreshGrid and RefreshChart.
 * RefreshGrid binds the view and attaches the InitializeLayout handler, which relabels the headers
 * once per load. UltraGridControl and UltraChartControl must be assigned before any load. Setting
 * the selected chart type or column redraws the chart only while AutoRefreshDigramm is on.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using HELPER = Utils.Helper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Infragistics.Win;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.Helpers
{
    public class StatisticHelper
    {
        private bool _bAutoRefreshDigramm;
        Utils.TextValuePairCollection _AvailableColumns;
        UltraGrid _UltraGridControl;
        /// <summary>
        /// Stored for callers. Setting it through the property can trigger a chart refresh.
        /// </summary>
        int _SelectedColumnIndex;
        ChartType _SelectedChartType;
        UltraChart _UltraChartControl;
        /// <summary>
        /// 7 after a weekday load and 24 after an hourly load.
        /// </summary>
        int _ColumnsCount;
        /// <summary>
        /// Index of the view column that holds the row description. The layout handler renames it
        /// to Beschreibung, and RefreshChart matches items against its caption.
        /// </summary>
        int _CaptionColumnIndex;
        DataView _View;
        DataTable _dt;

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        enum StatisticMode
        {
            None,
            Weekly,
            Hourly
        }


        /// <summary>
        /// Weekly or Hourly after a load. RefreshChart sets the annotation icon only in Weekly.
        /// </summary>
        StatisticMode _Mode;


        /// <summary>
        /// Cleared by RefreshGrid, so the layout handler relabels headers once per load.
        /// </summary>
        bool _Loaded;

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public enum GroubByField
        {
            ItemTitle,
            Sku
        }

        public StatisticHelper()
        {
        }



        public void LoadDayOfWeekStatistic(GroubByField x_GroubBy, string x_HavingFilter, DateTime x_DateFrom, DateTime x_DateTo)
        {
            // The wait cursor is restored and the critical region ended even if a step throws,
            // because a finally block surrounds this body.
            Thread.BeginCriticalRegion();
            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {

            // Cleared first, so if fetching the view throws, Table returns null rather than the
            // previous data.
            _dt = null;

            _Mode = StatisticMode.Weekly;


            // Any open LogProgress window in the global store is closed before the query. The
            // hourly load skips this step.
            Helpers.LogProgress lp = HELPER.GlobalObjectStore.Current.Get("LogProgress") as Helpers.LogProgress;
            if (lp != null) lp.Close();

            // true groups by item title, and false by SKU.
            _View = StatisticViews.GetView_DayOfWeek(x_GroubBy == Helpers.StatisticHelper.GroubByField.ItemTitle, x_HavingFilter, x_DateFrom, x_DateTo);
            _dt = _View.Table;

            _AvailableColumns = new Utils.TextValuePairCollection();
            // The order, Sunday first, is the order in which the layout handler puts captions on
            // view columns 1 to 7: column 1 gets Sonntag and column 7 gets Samstag.
            _AvailableColumns.Add(new Utils.TextValuePair("Sunday", "Sonntag", 10));
            _AvailableColumns.Add(new Utils.TextValuePair("Monday", "Montag", 11));
            _AvailableColumns.Add(new Utils.TextValuePair("Tuesday", "Dienstag", 12));
            _AvailableColumns.Add(new Utils.TextValuePair("Wednesday", "Mittwoch", 13));
            _AvailableColumns.Add(new Utils.TextValuePair("Thursday", "Donnerstag", 14));
            _AvailableColumns.Add(new Utils.TextValuePair("Friday", "Freitag", 15));
            _AvailableColumns.Add(new Utils.TextValuePair("Saturday", "Samstag", 16));

            // With SKU grouping, column 1 first takes Sonntag in the caption loop and is then
            // renamed Beschreibung, while columns 2 to 7 keep Montag to Samstag.
            _CaptionColumnIndex = x_GroubBy == Helpers.StatisticHelper.GroubByField.ItemTitle ? 6 : 1;
            _ColumnsCount = 7;

            RefreshGrid();
            RefreshChart();
            }
            finally
            {
            Cursor.Current = c;
            Thread.EndCriticalRegion();
            }
        }

        /// <summary>
        /// Same steps as the weekday load, with 24 hour columns and without closing the LogProgress
        /// window.
        /// </summary>
        public void LoadHourStatistic(GroubByField x_GroubBy, string x_HavingFilter, DateTime x_DateFrom, DateTime x_DateTo)
        {
            Thread.BeginCriticalRegion();
            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {

            _dt = null;

            _Mode = StatisticMode.Hourly;

            _View = StatisticViews.GetView_Hour(x_GroubBy == Helpers.StatisticHelper.GroubByField.ItemTitle, x_HavingFilter, x_DateFrom, x_DateTo);
            _dt = _View.Table;

            _AvailableColumns = new Utils.TextValuePairCollection();
            // Column i gets caption i-1, so column 1 shows 00.00 Uhr - 00.59 Uhr and column 24
            // shows 23.00 Uhr - 23.59 Uhr.
            _AvailableColumns.Add(new Utils.TextValuePair("DO0", "00.00 Uhr - 00.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO1", "01.00 Uhr - 01.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO2", "02.00 Uhr - 02.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO3", "03.00 Uhr - 03.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO4", "04.00 Uhr - 04.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO5", "05.00 Uhr - 05.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO6", "06.00 Uhr - 06.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO7", "07.00 Uhr - 07.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO8", "08.00 Uhr - 08.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO9", "09.00 Uhr - 09.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO10", "10.00 Uhr - 10.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO11", "11.00 Uhr - 11.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO12", "12.00 Uhr - 12.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO13", "13.00 Uhr - 13.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO14", "14.00 Uhr - 14.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO15", "15.00 Uhr - 15.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO16", "16.00 Uhr - 16.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO17", "17.00 Uhr - 17.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO18", "18.00 Uhr - 18.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO19", "19.00 Uhr - 19.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO20", "20.00 Uhr - 20.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO21", "21.00 Uhr - 21.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO22", "22.00 Uhr - 22.59 Uhr"));
            _AvailableColumns.Add(new Utils.TextValuePair("DO23", "23.00 Uhr - 23.59 Uhr"));

            // With item title grouping, column 26 lies past the 24 captions, so the loop never
            // touches it before it becomes Beschreibung.
            _CaptionColumnIndex = x_GroubBy == Helpers.StatisticHelper.GroubByField.ItemTitle ? 26 : 1;
            _ColumnsCount = 24;

            RefreshGrid();
            RefreshChart();
            }
            finally
            {
            Cursor.Current = c;
            Thread.EndCriticalRegion();
            }
        }

        private DataAccessAdapterBase CreateDataAccessAdapter()
        {
            return new DataAccessAdapter();
        }

        /// <summary>
        /// Maps 0 to Sonntag through 6 to Samstag, matching the numbering of DayOfWeek. Any other
        /// number falls through to the final return.
        /// </summary>
        private string GetDayName(int x_DayOfWeek)
        {
            switch (x_DayOfWeek)
            {
                case 0:
                    return "Sonntag";

                case 1:
                    return "Montag";

                case 2:
                    return "Dienstag";

                case 3:
                    return "Mittwoch";

                case 4:
                    return "Donnerstag";

                case 5:
                    return "Freitag";

                case 6:
                    return "Samstag";
            }
            return "";
        }

        public DataTable Table
        {
            get { return _dt; }
            set { _dt = value; }
        }

        public DataView View
        {
            get { return _View; }
            set { _View = value; }
        }

        public int CaptionColumnIndex
        {
            get { return _CaptionColumnIndex; }
            set { _CaptionColumnIndex = value; }
        }
        public int ColumnsCount
        {
            get { return _ColumnsCount; }
            set { _ColumnsCount = value; }
        }

        public Utils.TextValuePairCollection AvailableColumns
        {
            get { return _AvailableColumns; }
            set
            {
                _AvailableColumns = value;
            }
        }

        public UltraChart UltraChartControl
        {
            get { return _UltraChartControl; }
            set { _UltraChartControl = value; }
        }

        public UltraGrid UltraGridControl
        {
            get { return _UltraGridControl; }
            set { _UltraGridControl = value; }
        }


        /// <summary>
        /// The new value redraws the chart only while AutoRefreshDigramm is true. Otherwise call
        /// RefreshChart(true).
        /// </summary>
        public ChartType SelectedChartType
        {
            get { return _SelectedChartType; }
            set
            {
                _SelectedChartType = value;
                if (_bAutoRefreshDigramm)
                {
                    RefreshChart();
                }

            }
        }
        public int SelectedColumnIndex
        {
            get { return _SelectedColumnIndex; }
            set
            {
                _SelectedColumnIndex = value;
                if (_bAutoRefreshDigramm)
                {
                    RefreshChart();
                }

            }
        }

        /// <summary>
        /// The wait cursor and critical region are restored at the end without a finally block, so
        /// an exception while binding leaves them set.
        /// </summary>
        private void RefreshGrid()
        {
            Thread.BeginCriticalRegion();
            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Cleared before binding, so the next InitializeLayout call relabels headers for the
            // new view.
            _Loaded = false;
            _UltraGridControl.DataSource = _View;
            // The handler is detached before it is attached, so only one stays attached. The
            // _Loaded flag keeps only the first call per load doing the work.
            _UltraGridControl.InitializeLayout -= new InitializeLayoutEventHandler(_UltraGridControl_InitializeLayout);
            _UltraGridControl.InitializeLayout += new InitializeLayoutEventHandler(_UltraGridControl_InitializeLayout);
            Cursor.Current = c;
            Thread.EndCriticalRegion();

        }

        /// <summary>
        /// Binds no chart data. It sets the back color, may place an item icon on the first point
        /// annotation, and redraws.
        /// </summary>
        void RefreshChart()
        {
            _UltraChartControl.BackColor = System.Drawing.SystemColors.Control;


            // Looks for an item whose title equals the DataColumn caption of the description
            // column.
            foreach (ElviZa.BLL.TypeClasses.Item i in Program.ViewAccess.ItemsManager.ItemList)
            {
                if (i.ItemTitle == _View.Table.Columns[CaptionColumnIndex].Caption)
                {
                    try
                    {
                        if (i.ItemTitle == _View.Table.Columns[CaptionColumnIndex].Caption)
                        {
                            PointAnnotation pa = _UltraChartControl.Annotations[0] as PointAnnotation;
                            // The first matching item ends the loop in either mode, but only
                            // Weekly sets the icon. If reading the annotation or converting the
                            // bitmap throws, the error is swallowed and the next match is tried.
                            try
                            {
                                if (_Mode == StatisticMode.Weekly) pa.Icon = Utils.Wpf.Helper.ConvertBitmapToBitmapSource(Utils.Helper.GlobalObjectStore.Current.Get("itemicons." + i.ASinId) as System.Drawing.Bitmap, false); ;
                                break;
                            }
                            catch { }

                        }
                    }
                    catch { }
                }
            }


            _UltraChartControl.Invalidate(true);

        }
        public bool AutoRefreshDigramm
        {
            get { return _bAutoRefreshDigramm; }
            set { _bAutoRefreshDigramm = value; }
        }

        /// <summary>
        /// Always invalidates. When forced or when auto refresh is on, it also runs the full
        /// refresh, which invalidates again.
        /// </summary>
        public void RefreshChart(bool x_Force)
        {
            _UltraChartControl.Invalidate(true);
            if (_bAutoRefreshDigramm || x_Force)
            {
                RefreshChart();
            }
        }


        private void _UltraGridControl_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Later calls return at once until RefreshGrid clears the flag.
                if (_Loaded) return;
                _Loaded = true;

                UltraGridBand _UltraGridBand = e.Layout.Bands[0];
                _UltraGridBand.Columns[CaptionColumnIndex].Header.Caption = "Caption";

                _UltraGridControl.DataSource = _View;
                // Column 0 is skipped. Column i takes caption i-1, and columns beyond the
                // captions keep their own headers.
                for (int i = 1; i < _UltraGridBand.Columns.Count && i <= _AvailableColumns.Count; i++)
                {


                    // Example: in weekday mode, column 3 gets the caption at index 2, Dienstag.
                    _UltraGridBand.Columns[i].Header.Caption = _AvailableColumns[i - 1].Text;


                }
                _UltraGridBand.ColHeadersVisible = true;

                // Set after the loop, so it overrides any weekday or hour caption the loop put on
                // the description column.
                _UltraGridBand.Columns[CaptionColumnIndex].Header.Caption = "Beschreibung";
                _UltraGridBand.Columns[CaptionColumnIndex].Width = 300;

                _UltraGridControl.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            }
            finally { }
        }

    }
}
