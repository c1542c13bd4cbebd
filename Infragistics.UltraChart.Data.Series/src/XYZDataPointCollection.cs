namespace Infragistics.UltraChart.Data.Series
{
	using System;

	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Appearance;

	/// <summary>
	/// Collection of data points for a three-dimensional scatter series type.
	/// </summary>
	public class XYZDataPointCollection : DataPointCollection
	{
		#region Constructors

			/// <summary>
			/// Default constructor.
			/// </summary>
			public XYZDataPointCollection() : this(null)
			{

			}

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="component">The chart component the collection belongs to.</param>
            public XYZDataPointCollection(IChartComponent component)
                : base(component)
			{
			}

		
		#endregion Constructors

		#region Properties

			/// <summary>
			/// Gets an item at given index.
			/// </summary>
			public XYZDataPoint this[int index]
			{
				get 
				{ 
					// Returns null rather than throwing when the slot holds a point of another
					// type.
					return List[ index ] as XYZDataPoint;
				}
				set 
				{ 
					List[ index ] = value; 
				}
			}

		#endregion Properties

		#region Methods

			/// <summary>
			/// Adds a point to the collection.
			/// </summary>
			/// <returns>The index of the added point.</returns>
			public int Add( XYZDataPoint point )
			{
				// Adding goes through the shared AddPoint path of the base collection, which
				// returns the new index.
				return AddPoint( point );
			}


			/// <summary>
			/// Method that should clone the instance of collection.
			/// </summary>
			/// <returns>Collection clone.</returns>
			protected override DataPointCollection OnClone()
			{
				return this.Clone();
			}

			/// <summary>
			/// Method that should clone the instance of collection.
			/// </summary>
			/// <returns>Collection clone.</returns>
			public new XYZDataPointCollection Clone()
			{
				// The clone has no chart component; assign one if it must redraw a chart.
				XYZDataPointCollection clone = new XYZDataPointCollection();

				for ( int i=0; i<this.Count; i++ )
				{
					// The point is cloned through ICloneable and cast back; a clone of another
					// type would be added as null.
					clone.Add( ((ICloneable)this[i]).Clone() as XYZDataPoint );
				}

				return clone;
			}

			/// <summary>
			/// Handles adding of new element to collection.
			/// </summary>
			/// <returns>New <see cref="XYZDataPoint"/>Returns the item that was added.</returns>
			protected override object OnAddNew()
			{
				// The new point is added before it is returned, so the caller receives a point
				// already in the collection.
				XYZDataPoint point = new XYZDataPoint();
				this.Add( point );
				return point;
			}
		#endregion Methods
	}
}
