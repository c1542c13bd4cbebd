/*
 * Adds an attached property holding a handler that is consulted before the user moves a ListBox
 * selection with the Up or Down key or a mouse press. The handler receives the target ListBoxItem
 * and can set Cancel. Cancel marks the preview event handled, so the list does not act on it.
 * Selection changes made in code raise nothing here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;

namespace Utils.WPF
{
	public class ListBoxBehaviours : ItemsControlBehaviours
	{
		#region BeforeUISelectionChangingEvent

		public static readonly DependencyProperty BeforeUISelectionChangingProperty = DependencyProperty.RegisterAttached(
			"BeforeUISelectionChanging", typeof(ListBoxBeforeUISelectionChangedEventHandler), typeof(ListBoxBehaviours),
			new FrameworkPropertyMetadata(null, BeforeUISelectionChangingChangedCallback));

		public static ListBoxBeforeUISelectionChangedEventHandler GetBeforeUISelectionChanging(DependencyObject x_Obj)
		{
			return (ListBoxBeforeUISelectionChangedEventHandler)x_Obj.GetValue(BeforeUISelectionChangingProperty);
		}
		public static void SetBeforeUISelectionChanging(DependencyObject x_Obj, ListBoxBeforeUISelectionChangedEventHandler x_Handler)
		{
			x_Obj.SetValue(BeforeUISelectionChangingProperty, x_Handler);
		}

		/// <summary>
		/// Subscribes on any change of the handler, including a change to null. Remove-then-add
		/// keeps one subscription, and the preview handlers return early when no handler is set.
		/// </summary>
		public static void BeforeUISelectionChangingChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
			var oCtrl = sender as ListBox;
			oCtrl.PreviewKeyDown -= lstBox_PreviewKeyDown;
			oCtrl.PreviewKeyDown += lstBox_PreviewKeyDown;
			oCtrl.PreviewMouseDown -= lstBox_PreviewMouseDown;
			oCtrl.PreviewMouseDown += lstBox_PreviewMouseDown;
		}

		private static void lstBox_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			var oCtrl = (ListBox)sender;
			var oBeforeUISelectChangingEventHandler = ListBoxBehaviours.GetBeforeUISelectionChanging(oCtrl);

			if (oBeforeUISelectChangingEventHandler == null)
				return;

			var lNavigation = new List<Key>() { Key.Up, Key.Down };

			if (!lNavigation.Contains(e.Key))
				return;

			// Computes the neighbour index from the key. For example, SelectedIndex 3 with Down
			// gives 4; with nothing selected (-1), Up gives -2, which is out of range, and Down
			// gives 0.
			var oNext = oCtrl.SelectedIndex + (e.Key == Key.Down ? 1 : -1);

			if (oNext < 0 || oNext >= oCtrl.Items.Count)
				return;

			// ContainerFromIndex returns null when that container has not been generated, so New
			// may be null.
			var oNewListItem = oCtrl.ItemContainerGenerator.ContainerFromIndex(oNext) as ListBoxItem;
			var oArgs = new ListBoxBeforeUISelectionChangedEventArgs(oNewListItem);

			if (oBeforeUISelectChangingEventHandler != null)
				oBeforeUISelectChangingEventHandler(sender, oArgs);

			if (oArgs.Cancel)
				e.Handled = true;
		}

		private static void lstBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			var oCtrl = (ListBox)sender;
			ListBoxItem oNewListItem = FindUIElementFromPoint<ListBoxItem>(oCtrl, e.GetPosition(oCtrl));

			var oBeforeUISelectChangingEventHandler = ListBoxBehaviours.GetBeforeUISelectionChanging(oCtrl);
			if (oBeforeUISelectChangingEventHandler == null)
				return;

			// Runs for a press of any mouse button, not only the left one.
			var oArgs = new ListBoxBeforeUISelectionChangedEventArgs(oNewListItem);

			if (oBeforeUISelectChangingEventHandler != null)
				oBeforeUISelectChangingEventHandler(sender, oArgs);

			if (oArgs.Cancel)
				e.Handled = true;
		}
		
		#endregion
	}
}
