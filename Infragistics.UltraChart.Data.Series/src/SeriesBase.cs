using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinChart;
using System.ComponentModel;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Abstract class that inherits most of the code for series of only one type of binding
	/// to inherit.
	/// </summary>
    [TypeConverter(typeof(ChartCollectionObjectConverter)),
    Editor("Infragistics.UltraChart.Resources.Editor.DataPointCollectionEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    public abstract class SeriesBase : ISeries, ICloneable, IProvideChartComponent
	{
		/// <summary>
		/// The chart component may be null; every use of it below checks for null first.
		/// </summary>
		private IChartComponent _ChartComponent;
		private PaintElementCollection _Palette;

		#region ICloneable Members

		/// <summary>
		/// Gets the clone of the series.
		/// </summary>
		/// <returns>The copy of this series.</returns>
		protected abstract ISeries OnClone();

		#endregion ICloneable Members

		#region ISeries Members

		/// <summary>
		/// Gets the points for a series.
		/// </summary>
		/// <returns>The points for this series.</returns>
		public abstract IProvideDataPoints ProvidePoints();

		/// <summary>
		/// Gets the appearance data object for the series.
		/// </summary>
		/// <returns>The data appearance of this series.</returns>
		protected abstract SeriesDataAppearance GetDataAppearance();

        /// <summary>
        /// The series identifier.
        /// </summary>
        [DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true),LocalizedDescription("SR_20053_31")]
        public virtual string Key 
        {
            get 
            {
                return this._Key; 
            }
            set
            {
                this._Key = value;
            }
        }

        #endregion ISeries Members

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected SeriesBase() : this(null)
        {
        }

        private string _Key = "";
		private string _Label = "";
		private ArrayList ListChangedDelegates = new ArrayList();
		private DataView ListChangedView;

		#region Constructors

		/// <summary>
		/// Creates a series for the given chart component.
		/// </summary>
		/// <param name="chartComponent">The chart component the series belongs to.</param>
		protected SeriesBase(IChartComponent chartComponent) 
		{
			_ChartComponent = chartComponent;
			// The palette is created with the same chart component as the series, even when that
			// is null.
			_Palette = new PaintElementCollection(chartComponent);
		}

		#endregion Constructors

		/// <summary>
		/// Replaces the collection of paint elements of the series.
		/// </summary>
		/// <param name="pes">The new paint element collection.</param>
		protected void SetPEs(PaintElementCollection pes)
		{
			_Palette = pes;
			// The replaced palette is given this series' component, so the caller's collection is
			// changed too.
			_Palette.Component = this.ChartComponent;
		}
		#region Properties

		/// <summary>
        /// The ChartComponent object that this series is associated with.
		/// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IChartComponent ChartComponent 
		{ 
			get 
			{ 
				return this._ChartComponent; 
			} 
			set 
			{ 
				this._ChartComponent = value;
				// The palette's component is filled only when empty, so a component set on it
				// earlier is kept.
				if (this.PEs.Component == null)
					this.PEs.Component = value;
				// Points that can hold a component get the new one, so they follow the series.
				IProvideChartComponent provider = this.ProvidePoints() as IProvideChartComponent;
				if (provider != null)
					provider.ChartComponent = this.ChartComponent;
			} 
		}
		   
		/// <summary>
		/// Collection of paint elements to be used for color details.
		/// </summary>
        [Editor("Infragistics.UltraChart.Resources.Editor.PaintElementCollectionEditor, Infragistics.Win.UltraChart.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        PersistenceMode(PersistenceMode.InnerProperty), LocalizedDescription("SR_20053_32")]
		public virtual PaintElementCollection PEs
		{
			get { return _Palette; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Useful in debugging code.
		/// </summary>
		/// <returns>The key of the series.</returns>
		public override string ToString()
		{
			// Returns the key, which is the empty string by default.
			return this.Key;
		}

		#endregion Methods

		#region ICloneable Members

		object ICloneable.Clone()
		{
			// Cloning is left to each subclass through OnClone.
			return this.OnClone();
		}

        /// <summary>
        /// Gets or sets the label of the series.
        /// </summary>
        [DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),PersistenceMode(PersistenceMode.Attribute),
        Localizable(true), NotifyParentProperty(true), LocalizedDescription("SR_20053_33")]
        public virtual string Label
        { get { return this._Label; } set { this._Label = value; } }

		#endregion

		#region IProvidePoints Members


		IProvideDataPoints ISeries.GetPoints()
		{
			return this.ProvidePoints();
		}

		#endregion

		#region DataBind methods
		/// <summary>
		/// Snips all bound series from the collection of data points
		/// </summary>
		protected virtual void InitializeData()
		{
            // Only a DataPointCollection can have points removed, so other point providers are
            // left as they are.
            IProvideDataPoints ipdp = this.ProvidePoints() as IProvideDataPoints;
            DataPointCollection dpc = ipdp as DataPointCollection;
            if (dpc != null)
            {
                // Remove all previously bound points from the collection
                for (int i = 0; i < ipdp.Count; i++)
                {
                    DataPointBase basePt = ipdp[i] as DataPointBase;
                    if (basePt != null && basePt.DataBound)
                    {
                        // Removing shifts later points down, so the index steps back to examine
                        // the point now in this slot.
                        dpc.Remove(basePt);
                        i--;
                    }
                }
            }
		}

        /// <summary>
        /// Called by containing object to indiciate to the series that it it to
        /// perform a data binding operation.
        /// </summary>
        public virtual void DataBind()
        {
            //trigger a redraw whenever the data view changes.
            this.InitializeData();
            // Old handlers are removed before the new one is added, so repeated DataBind calls
            // attach one handler only.
            this.ClearListChangedEventHandlers();
            this.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BindingListChanged);
        }

        private DataView GetSourceDataView()
        {
			// Only a DataTable source is watched; any other source gives no view and no change
			// events.
			object source = this.GetDataAppearance().DataSource;
			if (source is DataTable)
			{
				DataTable table = (DataTable)source;
				// The table's default view is used, so handlers are attached to the view shared by
				// other users of the table.
				return table.DefaultView;
			}

            return null;
        }

		private event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add
			{
				// A handler is recorded only when it was attached to a view, so the list matches
				// what is attached.
				DataView view = GetSourceDataView();
                if (view != null)
                {
					view.ListChanged += value;
					this.ListChangedDelegates.Add(value);
					this.ListChangedView = view;
				}
			}
			remove
			{
				DataView view = GetSourceDataView();
                if (view != null)
                {
					// Removal is done against the current source's view; if the source changed,
					// the old view keeps the handler.
					view.ListChanged -= value;
					this.ListChangedDelegates.Remove(value);
				}
			}
		}

		internal void ClearListChangedEventHandlers()
		{
            // Handlers are detached from the view they were attached to; the list is cleared even when
            // there is no view.
            DataView view = this.ListChangedView;
			if (view != null)
			{
				foreach (System.ComponentModel.ListChangedEventHandler value in this.ListChangedDelegates)
				{
					view.ListChanged -= value;
				}
			}
			// The list is always emptied, together with the view it was attached to.
			this.ListChangedDelegates.Clear();
			this.ListChangedView = null;
		}

        private void BindingListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Trigger a redraw whenever the data source has changed

            if (this.ChartComponent != null)
                this.ChartComponent.Invalidate(CacheLevel.LayerLevelCache);
        }
        /// <summary>
        /// Suspends or resumes updates of the series' data points.
        /// </summary>
        /// <param name="noUpdate">True to suspend updates, false to resume them.</param>
        public virtual void SetNoUpdate(bool noUpdate)
		{
            // Only DataPointCollection points support suspending updates; other providers ignore
            // the call.
            DataPointCollection dataPoints = this.ProvidePoints() as DataPointCollection;
            if (dataPoints != null)
            {
                dataPoints.SetNoUpdate(noUpdate);
            }
        }

		#endregion DataBind methods


        /// <summary>
        /// Indicates whether the series should be visible in the chart.
        /// </summary>
        [DefaultValue(true), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), PersistenceMode(PersistenceMode.Attribute), LocalizedDescription("SR_20063_01")]
        public virtual bool Visible
        { get { return this._Visible; } set { this._Visible = value; this.Invalidate(); } }
        /// <summary>
        /// Series start visible; each change of Visible redraws the chart when a component is set.
        /// </summary>
        private bool _Visible = true;

        /// <summary>
        /// Convenience method for invalidating the entire chart
        /// </summary>
        protected virtual void Invalidate()
        {
            // Without a chart component the call does nothing.
            if (this.ChartComponent != null)
                this.ChartComponent.Invalidate(CacheLevel.LayerLevelCache);
        }
 	}	
}
