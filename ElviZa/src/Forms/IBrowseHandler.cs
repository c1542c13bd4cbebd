using System;
using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Forms
{
	/// <summary>A list form that passes a double-clicked row on to its browse handler (FBaseMdiList2).</summary>
	public interface IBrowseHandler
	{
		BrowseHandler GetHandler();
	}

	/// <summary>
	/// Keeps the objects of the rows the user opened from a list (in memory) and tells its listeners; clearing the list's
	/// filter clears them.
	/// </summary>
	public class BrowseHandler
	{
		private readonly ArrayList _CurrentObjects = new ArrayList();

		public event EventHandler LinkClick;

		public ArrayList CurrentObjects
		{
			get { return _CurrentObjects; }
		}

		/// <summary>The grid's active row object becomes a current object; the listeners get the grid.</summary>
		public void OnLinkClick(UltraGrid x_Grid)
		{
			if (x_Grid.ActiveRow != null)
				_CurrentObjects.Add(x_Grid.ActiveRow.ListObject);
			if (LinkClick != null)
				LinkClick(x_Grid, EventArgs.Empty);
		}

		public void ClearCurrentObjects()
		{
			_CurrentObjects.Clear();
		}
	}
}
