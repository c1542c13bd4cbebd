using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents a series binding supporting the ValueX, ValueY, ValueZ and ValueW data columns, where ValueW 
	/// is used to customize the sizes of the markers on this series.
	/// </summary>
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance() : this(null)
		{

		}

		/// <summary>
		/// Constructor used for binding to a specified chart component.
		/// </summary>
		/// <param name="chartComponent">The chart component the binding belongs to.</param>
		public FourDimensionalNumericSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}

		#endregion Constructors

		/// <summary>
		/// The column of values that provide each point's width.
		/// </summary>
        [DefaultValue("")]
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ValueWColumn {
			// Any string, including null, is stored as given; column names are not checked here.
			get { return _ValueWColumn; }
			set { _ValueWColumn = value; }
		}
		/// <summary>
		/// The empty string is the default, matching the DefaultValue attribute, so an unset column
		/// is not persisted.
		/// </summary>
		string _ValueWColumn = "";
		/// <summary>
		/// Whether or not to serialize the Width column to source code. Should not be invoked directly.
		/// </summary>
		/// <returns>True if the column is set.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueWColumn()
		{
			// Null and empty both mean no column is set, so neither is written to designer code.
			return this.ValueWColumn != null && this.ValueWColumn.Length > 0;
		}

		/// <summary>
		/// Resets the Width column to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueWColumn()
		{
			// Resetting sets the empty string, the same value the field starts with, not null.
			this.ValueWColumn = "";
		}

		/// <summary>
		/// The column of values to be used for the X axis.
		/// </summary>
        [DefaultValue("")]
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ValueXColumn {
			// Any string, including null, is stored as given; column names are not checked here.
			get { return _ValueXColumn; }
			set { _ValueXColumn = value; }
		}
		/// <summary>
		/// Starts empty to match the DefaultValue attribute.
		/// </summary>
		string _ValueXColumn = "";
		/// <summary>
		/// Whether or not to serialize the X value column to source code. Should not be invoked directly.
		/// </summary>
		/// <returns>True if the column is set.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueXColumn()
		{
			// Null and empty both count as unset and are not serialized.
			return this.ValueXColumn != null && this.ValueXColumn.Length > 0;
		}

		/// <summary>
		/// Resets the X value column to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueXColumn()
		{
			// Restores the empty default used by the field initializer.
			this.ValueXColumn = "";
		}

		/// <summary>
		/// The column of values to be used for the Y axis.
		/// </summary>
        [DefaultValue("")]
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ValueYColumn {
			// Any string, including null, is stored as given; column names are not checked here.
			get { return _ValueYColumn; }
			set { _ValueYColumn = value; }
		}
		/// <summary>
		/// Starts empty to match the DefaultValue attribute.
		/// </summary>
		string _ValueYColumn = "";
		/// <summary>
		/// Whether or not to serialize the Y values to source code. Should not be invoked directly.
		/// </summary>
		/// <returns>True if the column is set.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueYColumn()
		{
			// Null and empty both count as unset and are not serialized.
			return this.ValueYColumn != null && this.ValueYColumn.Length > 0;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueYColumn()
		{
			// Restores the empty default used by the field initializer.
			this.ValueYColumn = "";
		}

		/// <summary>
		/// The column of values to be used for the Z axis.
		/// </summary>
        [DefaultValue("")]
        [Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string ValueZColumn {
			// Any string, including null, is stored as given; column names are not checked here.
			get { return _ValueZColumn; }
			set { _ValueZColumn = value; }
		}
		/// <summary>
		/// Starts empty to match the DefaultValue attribute.
		/// </summary>
		string _ValueZColumn = "";

		/// <summary>
		/// Whether or not to serialize the Z values to source code. Should not be invoked directly.
		/// </summary>
		/// <returns>True if the column is set.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializeValueZColumn()
		{
			// Null and empty both count as unset and are not serialized.
			return this.ValueZColumn != null && this.ValueZColumn.Length > 0;
		}

		/// <summary>
		/// Resets the Z values column to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetValueZColumn()
		{
			// Restores the empty default used by the field initializer.
			this.ValueZColumn = "";
		}
	}
}
