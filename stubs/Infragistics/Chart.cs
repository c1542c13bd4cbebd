// Stand-in for the Infragistics WinForms suite (UltraChart: Infragistics.UltraChart.*, Infragistics.Win.UltraWinChart):
// only the members this project calls. Infragistics.UltraChart.Data.Series's data series compile against the point collections here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// The suite's chart offers many more chart types than these four; this chart draws only
	/// column, line, pie and doughnut charts.
	/// </summary>
	public enum ChartType { ColumnChart, LineChart, PieChart, DoughnutChart }
	public enum AxisRangeType { Automatic, Custom }
	public enum LegendLocation { Left, Right, Top, Bottom }
	public enum TooltipDisplay { Never, MouseMove, MouseClick }
	public enum TextOrientation { Horizontal, Custom }
	public enum PaintElementType { None, Gradient, Image }
	public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Circular, Elliptical }
	public enum CacheLevel { NoCache, LayerLevelCache }
}

namespace Infragistics.UltraChart.Resources
{
	/// <summary>The chart a series or point collection belongs to.</summary>
	public interface IChartComponent
	{
		void Invalidate(CacheLevel cacheLevel);
	}

	public enum PersistenceMode { Attribute, InnerProperty }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class PersistenceModeAttribute : Attribute
	{
		public PersistenceModeAttribute(PersistenceMode mode) { Mode = mode; }
		public PersistenceMode Mode { get; }
	}

	/// <summary>A description named by a resource key.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string key) : base(key) { }
	}

	/// <summary>Where a series takes its data from.</summary>
	public class SeriesDataAppearance
	{
		public SeriesDataAppearance(IChartComponent chartComponent) { ChartComponent = chartComponent; }
		public IChartComponent ChartComponent { get; set; }
		public object DataSource { get; set; }
	}
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	public interface IProvideChartComponent { IChartComponent ChartComponent { get; set; } }

	public interface IProvideDataPoints
	{
		int Count { get; }
		object this[int index] { get; }
	}

	public interface ISeries
	{
		IProvideDataPoints GetPoints();
		string Key { get; set; }
	}

	public class ChartCollectionObjectConverter : ExpandableObjectConverter { }

	public class DataPointBase
	{
		public bool DataBound { get; set; }
	}

	public class XYDataPoint : DataPointBase
	{
		public XYDataPoint Clone() { return (XYDataPoint)MemberwiseClone(); }
	}

	public class XYZDataPoint : XYDataPoint
	{
		public new XYZDataPoint Clone() { return (XYZDataPoint)MemberwiseClone(); }
	}

	public class TreeMapDataPoint : DataPointBase
	{
		public double SizeValue { get; set; }
		public TreeMapDataPoint Clone() { return (TreeMapDataPoint)MemberwiseClone(); }
	}

	/// <summary>The points of a series; changes redraw the chart unless updates are held.</summary>
	public abstract class DataPointCollection : IProvideDataPoints, IProvideChartComponent, IEnumerable
	{
		bool _NoUpdate;
		protected DataPointCollection(IChartComponent component) { ChartComponent = component; }
		protected ArrayList List { get; } = new ArrayList();
		public IChartComponent ChartComponent { get; set; }
		public int Count { get { return List.Count; } }
		object IProvideDataPoints.this[int index] { get { return List[index]; } }
		protected int AddPoint(DataPointBase point) { int i = List.Add(point); Changed(); return i; }
		public void Remove(DataPointBase point) { List.Remove(point); Changed(); }
		public void Clear() { List.Clear(); Changed(); }
		public void CopyTo(Array array, int index) { List.CopyTo(array, index); }
		public void SetNoUpdate(bool noUpdate) { _NoUpdate = noUpdate; if (!noUpdate) Changed(); }
		void Changed() { if (!_NoUpdate) ChartComponent?.Invalidate(CacheLevel.LayerLevelCache); }
		protected abstract DataPointCollection OnClone();
		protected virtual object OnAddNew() { return null; }
		public DataPointCollection Clone() { return OnClone(); }
		public object AddNew() { return OnAddNew(); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class PaintElement
	{
		public PaintElementType ElementType { get; set; }
		public Color Fill { get; set; }
		public GradientStyle FillGradientStyle { get; set; }
		public Color FillStopColor { get; set; }
		public int StrokeWidth { get; set; } = 1;
		public Color Stroke { get; set; }
	}

	public class PaintElementCollection : CollectionBase
	{
		public PaintElementCollection(IChartComponent component) { Component = component; }
		public IChartComponent Component { get; set; }
		public PaintElement this[int index] { get { return (PaintElement)List[index]; } }
		public int Add(PaintElement pe) { return List.Add(pe); }
	}

	public class Annotation { }
	public class PointAnnotation : Annotation
	{
		public object Icon { get; set; }
	}
}

namespace Infragistics.UltraChart.Core.Primitives
{
	public class Primitive { }

	public class LabelStyle
	{
		public StringAlignment HorizontalAlign { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public Font Font { get; set; }
		public Color FontColor { get; set; }
	}

	/// <summary>A text the chart draws; draw handlers may change it.</summary>
	public class Text : Primitive
	{
		string _Text;
		public Text(string text) { _Text = text; }
		public LabelStyle labelStyle { get; } = new LabelStyle();
		public string GetTextString() { return _Text; }
		public void SetTextString(string text) { _Text = text; }
	}
}

namespace Infragistics.UltraChart.Shared.Events
{
	public class ChartDrawItemEventArgs : EventArgs
	{
		public ChartDrawItemEventArgs(Infragistics.UltraChart.Core.Primitives.Primitive primitive) { Primitive = primitive; }
		public Infragistics.UltraChart.Core.Primitives.Primitive Primitive { get; }
	}
	public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);

	public class ChartDataInvalidEventArgs : EventArgs
	{
		public ChartDataInvalidEventArgs(string text) { Text = text; }
		public string Text { get; }
	}
}

namespace Infragistics.Win.UltraWinChart
{
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Shared.Events;

	public class AxisLabels
	{
		public Font Font { get; set; }
		public Color FontColor { get; set; }
		public string ItemFormatString { get; set; }
		public bool Visible { get; set; } = true;
		public SeriesLabels SeriesLabels { get; } = new SeriesLabels();
	}
	public class SeriesLabels { public TextOrientation Orientation { get; set; } }
	public class GridLines
	{
		public int AlphaLevel { get; set; }
		public Color Color { get; set; }
	}
	public class MarginValue { public double Value { get; set; } }
	public class AxisMargin
	{
		public MarginValue Near { get; } = new MarginValue();
		public MarginValue Far { get; } = new MarginValue();
	}
	public class AxisItem
	{
		public AxisLabels Labels { get; } = new AxisLabels();
		public GridLines MajorGridLines { get; } = new GridLines();
		public AxisMargin Margin { get; } = new AxisMargin();
		public int Extent { get; set; }
		public AxisRangeType RangeType { get; set; }
		public double RangeMin { get; set; }
		public int LineThickness { get; set; } = 1;
		public Color LineColor { get; set; } = Color.Black;
		public double TickmarkInterval { get; set; }
	}
	public class AxisAppearance
	{
		public AxisItem X { get; } = new AxisItem();
		public AxisItem Y { get; } = new AxisItem();
	}
	public class LegendAppearance
	{
		public bool Visible { get; set; }
		public int SpanPercentage { get; set; } = 20;
		public LegendLocation Location { get; set; } = LegendLocation.Right;
	}
	public class TooltipsAppearance
	{
		public string FormatString { get; set; }
		public TooltipDisplay Display { get; set; }
	}
	public class BorderAppearance { public int Thickness { get; set; } = 1; }
	public class TitleAppearance { public string Text { get; set; } }
	public class ChartTextAppearance
	{
		public Color ForeColor { get; set; }
		public Font ChartTextFont { get; set; }
	}

	/// <summary>
	/// A chart of a DataTable: the first text column gives the labels, each numeric column is a series,
	/// drawn as columns, lines or a doughnut.
	/// </summary>
	public class UltraChart : Control, IChartComponent, ISupportInitialize
	{
		object _DataSource;
		public UltraChart() { SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true); }
		public AxisAppearance Axis { get; } = new AxisAppearance();
		public LegendAppearance Legend { get; } = new LegendAppearance();
		public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
		public BorderAppearance Border { get; } = new BorderAppearance();
		public ChartTextAppearance TextAppearance { get; } = new ChartTextAppearance();
		public TitleAppearance TitleTop { get; } = new TitleAppearance();
		public ArrayList Annotations { get; } = new ArrayList();
		public ChartType ChartType { get; set; }
		public event ChartDrawItemEventHandler ChartDrawItem;
		public object DataSource { get { return _DataSource; } set { _DataSource = value; Invalidate(); } }
		public void BeginInit() { }
		public void EndInit() { }
		public void Invalidate(CacheLevel cacheLevel) { Invalidate(); }

		/// <summary>
		/// Raises ChartDrawItem only for each x-axis label text, unlike the suite's chart, which
		/// raises it for every primitive it draws, so handlers here never see other primitives.
		/// </summary>
		string Label(string s)
		{
			var t = new Text(s);
			ChartDrawItem?.Invoke(this, new ChartDrawItemEventArgs(t));
			return t.GetTextString();
		}

		/// <summary>
		/// Legend, tooltips, annotations, axis range, tick interval, label format and grid-line
		/// settings are kept but never drawn, whereas the suite's chart draws each of them; only
		/// the first numeric column counts for a pie or doughnut.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var table = _DataSource as DataTable ?? (_DataSource as DataView)?.ToTable();
			var g = e.Graphics;
			var area = ClientRectangle;
			area.Inflate(-Border.Thickness - 4, -Border.Thickness - 4);
			if (!string.IsNullOrEmpty(TitleTop.Text))
			{
				g.DrawString(TitleTop.Text, Font, Brushes.Black, area.Left, area.Top);
				area.Y += Font.Height + 4; area.Height -= Font.Height + 4;
			}
			if (table == null || table.Rows.Count == 0) return;
			int labelCol = -1;
			var series = new System.Collections.Generic.List<DataColumn>();
			foreach (DataColumn c in table.Columns)
			{
				var t = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
				if (t == typeof(string) || t == typeof(DateTime)) { if (labelCol < 0) labelCol = c.Ordinal; }
				else if (t.IsPrimitive || t == typeof(decimal)) series.Add(c);
			}
			if (series.Count == 0) return;
			Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Gray };
			int n = table.Rows.Count;
			if (ChartType == ChartType.DoughnutChart || ChartType == ChartType.PieChart)
			{
				double total = 0;
				foreach (DataRow r in table.Rows) total += Value(r, series[0]);
				if (total <= 0) return;
				int size = Math.Min(area.Width, area.Height);
				var box = new Rectangle(area.Left, area.Top, size, size);
				float start = 0;
				for (int i = 0; i < n; i++)
				{
					float sweep = (float)(Value(table.Rows[i], series[0]) / total * 360);
					using (var b = new SolidBrush(colors[i % colors.Length])) g.FillPie(b, box, start, sweep);
					start += sweep;
				}
				if (ChartType == ChartType.DoughnutChart) { var hole = box; hole.Inflate(-size / 4, -size / 4); using (var b = new SolidBrush(BackColor)) g.FillEllipse(b, hole); }
				return;
			}
			double max = 0;
			foreach (DataRow r in table.Rows) foreach (var c in series) max = Math.Max(max, Value(r, c));
			if (max <= 0) max = 1;
			int left = area.Left + Math.Max(Axis.Y.Extent, 30), bottom = area.Bottom - Math.Max(Axis.X.Extent, Font.Height + 4);
			int width = Math.Max(1, area.Right - left), height = Math.Max(1, bottom - area.Top);
			using (var pen = new Pen(Axis.X.LineColor)) { g.DrawLine(pen, left, bottom, area.Right, bottom); g.DrawLine(pen, left, bottom, left, area.Top); }
			// The y axis gets one label, the largest value, rather than the suite's scale of
			// labelled tick marks.
			g.DrawString(max.ToString("#,##0.#"), Font, Brushes.DimGray, area.Left, area.Top);
			float slot = (float)width / n;
			for (int i = 0; i < n; i++)
			{
				if (labelCol >= 0) g.DrawString(Label(Convert.ToString(table.Rows[i][labelCol])), Axis.X.Labels.Font ?? Font, Brushes.DimGray, left + i * slot, bottom + 2);
				for (int s = 0; s < series.Count; s++)
				{
					float h = (float)(Value(table.Rows[i], series[s]) / max * height);
					using (var b = new SolidBrush(colors[s % colors.Length]))
					{
						if (ChartType == ChartType.LineChart)
						{
							if (i == 0) continue;
							float h0 = (float)(Value(table.Rows[i - 1], series[s]) / max * height);
							using (var p = new Pen(b, 2)) g.DrawLine(p, left + (i - 0.5f) * slot, bottom - h0, left + (i + 0.5f) * slot, bottom - h);
						}
						else
						{
							float w = slot * 0.8f / series.Count;
							g.FillRectangle(b, left + i * slot + slot * 0.1f + s * w, bottom - h, w, h);
						}
					}
				}
			}
		}

		static double Value(DataRow r, DataColumn c) { return r.IsNull(c) ? 0 : Convert.ToDouble(r[c]); }
	}
}
