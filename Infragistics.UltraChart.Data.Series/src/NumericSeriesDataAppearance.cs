using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents a series binding supporting only the Value data column.
	/// </summary>
	public class NumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericSeriesDataAppearance() : this(null)
		{
		}

		/// <summary>
		/// Constructor used for binding to a specified chart component.
		/// </summary>
		/// <param name="chartComponent">The chart component the binding belongs to.</param>
		public NumericSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}

		#endregion Constructors

		/// <summary>
		/// The column of values to be used by a pie series, stacked series, bar series, or 
        /// point of interest not-on-stacked-series binding.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true)]
        [DefaultValue((string)null)]
        public string ValueColumn
		{
            // Returns null until a column is assigned; DefaultValue null keeps an unset column out
            // of designer code.
            get { return _ValueColumn; }
			set	{ _ValueColumn = value; }
		}
        /// <summary>
        /// Starts as null to match the DefaultValue attribute.
        /// </summary>
        string _ValueColumn;
	}
}
