using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Keeps the panel sizes of the list forms (FBaseMdiList2) for the maximized and the normal main window, in memory:
	/// the width of the filter area, and per name the split saved while maximized.
	/// </summary>
	public class GraphicsResizer
	{
		private static readonly GraphicsResizer _Instance = new GraphicsResizer();

		private int _FilterAreaWidth;
		private bool _TopMaximized;
		private readonly Dictionary<string, int> _PanelSizesMaximized = new Dictionary<string, int>();

		public static GraphicsResizer Instance
		{
			get { return _Instance; }
		}

		/// <summary>Width of the list's filter area, passed on when the detail area resizes.</summary>
		public int FilterAreaWidth
		{
			get { return _FilterAreaWidth; }
			set { _FilterAreaWidth = value; }
		}

		/// <summary>Marks that the sizes now follow the maximized window.</summary>
		public void UpdateTopMaximized()
		{
			_TopMaximized = true;
		}

		/// <summary>Saves the filter area width as the maximized split of the details.</summary>
		public void SavePanelSizesMaximized()
		{
			_PanelSizesMaximized["Details"] = _FilterAreaWidth;
		}

		/// <summary>Takes back the split saved for x_Name while maximized.</summary>
		public void RestoreSplitterPanelSizesMaximized(string x_Name)
		{
			int size;
			if (_PanelSizesMaximized.TryGetValue(x_Name, out size))
				_FilterAreaWidth = size;
		}

		/// <summary>The normal window does not follow the maximized sizes any more.</summary>
		public void RestoreSplitterPanelSizesNonMaximized()
		{
			_TopMaximized = false;
		}

		/// <summary>Width of the grid's first column scroll region against x_Width (-1 when there is no width).</summary>
		public decimal GetScrollbarWidthRatio(UltraGrid x_Grid, int x_Width)
		{
			if (x_Width <= 0 || x_Grid.DisplayLayout.ColScrollRegions.Count == 0)
				return -1;
			return (decimal)x_Grid.DisplayLayout.ColScrollRegions[0].Extent / x_Width;
		}
	}
}
