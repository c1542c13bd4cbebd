using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace Utils
{
	/// <summary>
	/// The grid's layout kept in memory (the list forms, FBaseMdiList2): SaveLayout takes the first band's column widths
	/// and visibility, LoadBasicLayout shows every column, LoadLayout takes the saved visibility back (Loading meanwhile)
	/// and ApplyColumnSizes the saved widths.
	/// </summary>
	public partial class UGridLayoutManager
	{
		private readonly Dictionary<string, int> _SavedWidths = new Dictionary<string, int>();
		private readonly Dictionary<string, bool> _SavedHidden = new Dictionary<string, bool>();
		private bool _Loading;

		public bool Loading
		{
			get { return _Loading; }
		}

		public void SaveLayout()
		{
			if (_Grid == null || _Grid.DisplayLayout.Bands.Count == 0)
				return;
			_SavedWidths.Clear();
			_SavedHidden.Clear();
			foreach (UltraGridColumn column in _Grid.DisplayLayout.Bands[0].Columns)
			{
				_SavedWidths[column.Key] = column.Width;
				_SavedHidden[column.Key] = column.Hidden;
			}
		}

		public void LoadBasicLayout()
		{
			if (_Grid == null || _Grid.DisplayLayout.Bands.Count == 0)
				return;
			foreach (UltraGridColumn column in _Grid.DisplayLayout.Bands[0].Columns)
				column.Hidden = false;
		}

		public void LoadLayout()
		{
			if (_Grid == null || _Grid.DisplayLayout.Bands.Count == 0)
				return;
			_Loading = true;
			try
			{
				foreach (UltraGridColumn column in _Grid.DisplayLayout.Bands[0].Columns)
				{
					bool hidden;
					if (_SavedHidden.TryGetValue(column.Key, out hidden))
						column.Hidden = hidden;
				}
			}
			finally
			{
				_Loading = false;
			}
		}

		public void ApplyColumnSizes()
		{
			if (_Grid == null || _Grid.DisplayLayout.Bands.Count == 0)
				return;
			foreach (UltraGridColumn column in _Grid.DisplayLayout.Bands[0].Columns)
			{
				int width;
				if (_SavedWidths.TryGetValue(column.Key, out width))
					column.Width = width;
			}
		}
	}
}
