/*
 * Carries the ListBoxItem about to be selected; a handler sets Cancel to stop the selection.
 */
using System;
using System.Windows.Controls;

namespace Utils.WPF
{
	public class ListBoxBeforeUISelectionChangedEventArgs : EventArgs
	{
		public readonly ListBoxItem New;
		public Boolean Cancel;

		public ListBoxBeforeUISelectionChangedEventArgs(ListBoxItem x_New)
		{
			this.New = x_New;
		}
	}
}
