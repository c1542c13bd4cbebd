using System;
using Infragistics.UltraChart.Resources;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.UltraChart.Data.Series
{
    /// <summary>
    /// Series settings for three-dimensional points; each of the three properties holds a column
    /// name, not the values themselves, so renaming a table column leaves the reference stale.
    /// </summary>
    public class XYZSeriesDataAppearance : SeriesDataAppearance
    {
		private string _ValueXColumn;
		private string _ValueYColumn;
		private string _ValueZColumn;

		/// <summary>
		/// Passing null means no chart component is attached yet, so the design-time picker and
		/// serializer can build an instance before a chart exists.
		/// </summary>
		public XYZSeriesDataAppearance() : this( null )
		{
		}

		public XYZSeriesDataAppearance( IChartComponent chartComponent ) : base(  chartComponent )
		{
		}

        /// <summary>
        /// Defines a reference to a DataTable column containing Double values.
        /// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueXColumn
		{
			get
			{
				return _ValueXColumn;
			}
			set
			{
				// The name is stored as given, without checking that the column exists or is
				// numeric; null or empty simply means unset.
				_ValueXColumn = value;
			}
		}

		/// <summary>
		/// Defines a reference to a DataTable column containing Double values.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueYColumn
		{
			get
			{
				return _ValueYColumn;
			}
			set
			{
				_ValueYColumn = value;
			}
		}

		/// <summary>
		/// Defines a reference to a DataTable column containing Double values.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string ValueZColumn
		{
			get
			{
				return _ValueZColumn;
			}
			set
			{
				_ValueZColumn = value;
			}
		}
    }
}
