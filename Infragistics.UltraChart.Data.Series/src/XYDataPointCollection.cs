namespace Infragistics.UltraChart.Data.Series
{
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Appearance;

	/// <summary>
	/// Collection of data pairs for a scatter series type.
	/// </summary>
	public class XYDataPointCollection : DataPointCollection
	{
		#region Constructors

			/// <summary>
			/// Default constructor.
			/// </summary>
			public XYDataPointCollection() : this(null)
			{

			}

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="component">The chart component the collection belongs to.</param>
            public XYDataPointCollection(IChartComponent component)
                : base(component)
			{
			}

		
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets an item at given index.
		/// </summary>
		public XYDataPoint this[int index]
		{
			get 
			{ 
				// Returns null rather than throwing when the slot holds a point of another type.
				return List[ index ] as XYDataPoint;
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
			public int Add( XYDataPoint point )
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
			public new XYDataPointCollection Clone()
			{
				// The clone has no chart component; assign one if it must redraw a chart.
				XYDataPointCollection clone = new XYDataPointCollection();

				for ( int i=0; i<this.Count; i++ )
				{
					// Points are cloned one by one, so the new collection shares no point objects
					// with this one.
					clone.Add( this[i].Clone() );
				}

				return clone;
			}

			/// <summary>
			/// Handles adding of new element to collection.
			/// </summary>
			/// <returns>New <see cref="XYDataPoint"/>Returns the item that was added.</returns>
			protected override object OnAddNew()
			{
				// The new point is added before it is returned, so the caller receives a point
				// already in the collection.
				XYDataPoint point = new XYDataPoint();
				this.Add( point );
				return point;
			}
		#endregion Methods
	}
}
