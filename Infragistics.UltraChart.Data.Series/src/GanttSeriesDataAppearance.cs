using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents a series binding supporting the start time, end time,
	/// id, link, percent complete and owner columns.
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GanttSeriesDataAppearance() : this(null)
		{

		}

		

		/// <summary>
		/// Constructor used for binding to a specified chart component.
		/// </summary>
		/// <param name="chartComponent">The chart component the binding belongs to.</param>
		public GanttSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}

		#endregion Constructors


		/// <summary>
		/// These column names start as null, unlike the empty defaults of other bindings, and there
		/// are no DefaultValue attributes or ShouldSerialize methods for them.
		/// </summary>
		private string _StartTimeColumn;
		private string _EndTimeColumn;
		private string _TimeEntryIDColumn;
		private string _LinkToIDColumn;
        private string _PercentCompleteColumn;
        private string _OwnerColumn;

		/// <summary>
		/// The column of values to be used as the start time of each item.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string StartTimeColumn 
		{
			// Returns null until a column is assigned.
			get { return _StartTimeColumn; }
			set	{ _StartTimeColumn = value; }
		}

		/// <summary>
		/// The column of values to be used as the end time of each item.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string EndTimeColumn 
		{
			get { return _EndTimeColumn; }
			set	{ _EndTimeColumn = value; }
		}

		
		/// <summary>
		/// The column of values to be used as the identifier of each item.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string TimeEntryIDColumn
		{
			// Holds only the name of the identifier column; the editor offers integer columns.
			get { return _TimeEntryIDColumn; }
			set	{ _TimeEntryIDColumn = value; }
		}

		
		/// <summary>
		/// The column of values holding the identifier of the item each item links to.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string LinkToIDColumn
		{
			// Holds only the name of the column that refers to another item's identifier column
			// value.
			get { return _LinkToIDColumn; }
			set	{ _LinkToIDColumn = value; }
        }

        /// <summary>
        /// The column of values to be used for the percent complete amount that is shown as filled in the box for each item.
        /// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string PercentCompleteColumn
        {
            // The editor offers numeric columns; the range of the values is not checked here.
            get { return _PercentCompleteColumn; }
            set { _PercentCompleteColumn = value; }
        }

        /// <summary>
        /// The column of values that is displayed in an additional column to indicate which resource(s) is assigned to work on the given time period. 
        /// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string OwnerColumn
        {
            // The editor offers string columns for the owner text.
            get { return _OwnerColumn; }
            set { _OwnerColumn = value; }
        }
	}
}
