namespace Infragistics.UltraChart.Data.Series
{
	using System;
	using System.Collections;

	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Appearance;

	/// <summary>
	/// Collection of data points for a tree map series type.
	/// </summary>
	public class TreeMapDataPointCollection : DataPointCollection
	{
        /// <summary>
        /// Copies the points of the collection to a new array.
        /// </summary>
        /// <returns>Array of points.</returns>
        public virtual TreeMapDataPoint[] ToArray()
        {
            // The array is sized from Count before copying, so an empty collection yields an empty
            // array rather than null.
            TreeMapDataPoint[] points = new TreeMapDataPoint[this.Count];
            CopyTo(points, 0);
            return points;
        }

        /// <summary>
        /// Adds points to the collection.
        /// </summary>
        /// <param name="points">The points to add.</param>
        public virtual void AddRange(TreeMapDataPoint[] points)
        {
            // Each point goes through Add, so every point takes the same path as a single add; a
            // null array throws before any point is added.
            foreach (TreeMapDataPoint point in points)
            {
                this.Add(point);
            }
        }

        /// <summary>
		/// Checks if the collection contains the point.
		/// </summary>
		/// <param name="point">The point to locate in the collection</param>
		/// <returns>Boolean value.</returns>
		public virtual bool Contains(TreeMapDataPoint point)
		{
			// Matching is done by the underlying list, so a point added twice is still found after
			// one copy is removed.
			return List.Contains( point );
		}

        /// <summary>
		/// Default constructor.
		/// </summary>
		public TreeMapDataPointCollection() : this( null )
		{
		}

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="chartComponent">The chart component the collection belongs to.</param>
		public TreeMapDataPointCollection( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		


		/// <summary>
		/// Gets an item at given index.
		/// </summary>
		public TreeMapDataPoint this[int index]
		{
			get 
			{ 
				// The "as" cast yields null instead of throwing when the slot holds an object of
				// another type.
				return List[ index ] as TreeMapDataPoint;
			}
			set 
			{ 
				List[ index ] = value; 
			}
		}


		/// <summary>
		/// Adds a point to the collection.
		/// </summary>
		/// <returns>The index of the added point.</returns>
		public int Add( TreeMapDataPoint point )
		{
			// AddPoint is the shared path of the base collection, so the returned index follows
			// its rules.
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
		public new TreeMapDataPointCollection Clone()
		{
			// The clone is created without a chart component, so it is not attached to the chart
			// of the source.
			TreeMapDataPointCollection clone = new TreeMapDataPointCollection();

			for ( int i=0; i<this.Count; i++ )
			{
				// Each point is cloned, so editing a point in the clone leaves the source point
				// unchanged.
				clone.Add( this[i].Clone() );
			}

			return clone;
		}

		/// <summary>
		/// Handles adding of new element to collection.
		/// </summary>
		/// <returns>New <see cref="TreeMapDataPoint"/>Returns the item that was added.</returns>
		protected override object OnAddNew()
		{
			TreeMapDataPoint point = new TreeMapDataPoint();
			this.Add( point );
			return point;
		}
        /// <summary>
        /// Sorts the elements in the entire Collection by their size value.
        /// </summary>
        public virtual void Sort()
        {
            // Sorting orders points by SizeValue, smallest first; call Reverse afterwards for
            // largest first.
            this.List.Sort(new ValueComparer());
        }
        
        /// <summary>
        /// Reverses the sequence of the elements in the entire Collection.
        /// </summary>
        public virtual void Reverse()
        {
            this.List.Reverse();
        }

        internal class ValueComparer : IComparer
		{
			#region IComparer Members

			public int Compare(object a, object b)
			{
				TreeMapDataPoint left = a as TreeMapDataPoint;
				TreeMapDataPoint right = b as TreeMapDataPoint;

				// Equal references, including two nulls, compare as equal before any property is
				// read.
				if (left == right)
				{
					return 0;
				}
				
				if (left != null && right != null)
				{
                    // Ties on SizeValue return zero, and the list sort is not stable, so tied
                    // points may change order.
                    return left.SizeValue.CompareTo(right.SizeValue);
				}

				// A null or non-tree-map entry compares equal to everything, so such entries end
				// up in no fixed position.
				return 0;
			}
			#endregion
		}
    }
}
