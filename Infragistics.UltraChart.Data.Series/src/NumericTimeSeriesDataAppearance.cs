using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents a series binding supporting the Value and TimeValue data columns.
	/// </summary>
	public class NumericTimeSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericTimeSeriesDataAppearance() : this(null)
		{
		}

		/// <summary>
		/// Constructor used for binding to a specified chart component.
		/// </summary>
		/// <param name="chartComponent">The chart component the binding belongs to.</param>
		public NumericTimeSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}

		#endregion Constructors

		/// <summary>
		/// The column of values to be used by pie series, stacked series and bar series binding.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ValueColumn 
		{
			// Returns null until a column is assigned; there is no DefaultValue attribute here.
			get { return _ValueColumn; }
			set	{ _ValueColumn = value; }
		}
		/// <summary>
		/// Starts as null; the setter stores any value unchecked.
		/// </summary>
		private string _ValueColumn;

		/// <summary>
		/// The column of values to be used by a time series binding.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string TimeValueColumn 
		{
			// The editor offers date and time columns for this name.
			get { return _TimeValueColumn; }
			set	{ _TimeValueColumn = value; }
		}
		/// <summary>
		/// Starts as null; the setter stores any value unchecked.
		/// </summary>
		private string _TimeValueColumn;
	}
}
