/*
 * Adds attached properties that bring sorting, grouping and a group style to an ItemsControl from
 * XAML. SortBy puts an ascending sort description on the item view. Whenever SortBy is set,
 * ItemsSource changes or the control loads, it also calls a parameterless Sort method on the
 * source list if one exists. GroupBy runs once the control is loaded and also resizes group header
 * text to fit the first column of a GridView found in a ListView below the control. Each change
 * callback casts the sender with as and then uses it, so any element that is not an ItemsControl
 * ends in a NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using System.Collections.Generic;

namespace Utils.WPF
{
	public class ItemsControlBehaviours : ControlBehaviours
	{
		#region SortByProperty

		public static readonly DependencyProperty SortByProperty = DependencyProperty.RegisterAttached(
			"SortBy", typeof(string), typeof(ItemsControlBehaviours),
			new FrameworkPropertyMetadata(SortByPropertyChangedCallback));

		public static string GetSortBy(DependencyObject x_Obj)
		{
			return (string)x_Obj.GetValue(SortByProperty);
		}
		public static void SetSortBy(DependencyObject x_Obj, string x_Value)
		{
			x_Obj.SetValue(SortByProperty, x_Value);
		}

		/// <summary>
		/// Sort descriptions are applied through Dispatcher.InvokeAsync, so they run after the
		/// current dispatcher work rather than inside the property callback. For example,
		/// SortBy="Name" leaves exactly one description: Name, ascending.
		/// </summary>
		public static void SortByPropertyChangedCallback(Object sender, DependencyPropertyChangedEventArgs e)
		{
			var oCtrl = sender as ItemsControl;

			string sValuePath = ItemsControlBehaviours.GetSortBy(oCtrl);
			var oValuePathDelegate = oCtrl.GetValuePathMemberGetter(sValuePath);

			Dispatcher.CurrentDispatcher.InvokeAsync(
				() =>
				{
					oCtrl.Items.SortDescriptions.Clear();
					oCtrl.Items.SortDescriptions.Add(new SortDescription(sValuePath, ListSortDirection.Ascending));
					oCtrl.Items.Refresh();
				});

			// Each handler is removed before it is added, so repeated SortBy changes leave one
			// subscription per control.
			var oItemsSourceDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(ItemsControl));
			oItemsSourceDescriptor.RemoveValueChanged(oCtrl, ItemsControl_ItemsSourceChanged);
			oItemsSourceDescriptor.AddValueChanged(oCtrl, ItemsControl_ItemsSourceChanged);
			oCtrl.Unloaded -= sortByCtrl_Unloaded;
			oCtrl.Unloaded += sortByCtrl_Unloaded;
			oCtrl.Loaded -= sortByCtrl_Loaded;
			oCtrl.Loaded += sortByCtrl_Loaded;
			// Sorts the current ItemsSource right away, not only on later changes.
			ItemsControl_ItemsSourceChanged(sender, EventArgs.Empty);
		}

		/// <summary>
		/// Detaches the ItemsSource listener while the control is unloaded. Loaded reattaches it
		/// and sorts again.
		/// </summary>
		private static void sortByCtrl_Unloaded(object sender, RoutedEventArgs e)
		{
			var oItemsSourceDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(ItemsControl));
			oItemsSourceDescriptor.RemoveValueChanged(sender, ItemsControl_ItemsSourceChanged);
		}

		private static void sortByCtrl_Loaded(object sender, RoutedEventArgs e)
		{
			var oItemsSourceDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty, typeof(ItemsControl));
			oItemsSourceDescriptor.RemoveValueChanged(sender, ItemsControl_ItemsSourceChanged);
			oItemsSourceDescriptor.AddValueChanged(sender, ItemsControl_ItemsSourceChanged);
			ItemsControl_ItemsSourceChanged(sender, EventArgs.Empty);
		}

		private static void ItemsControl_ItemsSourceChanged(object sender, EventArgs e)
		{
			var oCtrl = sender as ItemsControl;
			// Only IList sources are sorted; other enumerables and null return here.
			var oValues = oCtrl.ItemsSource as System.Collections.IList;
			if (oValues == null)
				return;

			// Workaround for broken sorting of LLBLGen lists.
			var oSortMethod = oValues.GetType().GetMethod("Sort", new Type[] { });
			// Sources without a public parameterless Sort keep their order, and the view's sort
			// description still applies.
			if (oSortMethod == null)
				return;
			oSortMethod.Invoke(oValues, new Object[] { });
		}

		#endregion

		#region GroupByProperty

		public static readonly DependencyProperty GroupByProperty = DependencyProperty.RegisterAttached(
			"GroupBy", typeof(string), typeof(ItemsControlBehaviours),
			new FrameworkPropertyMetadata(GroupByPropertyChangedCallback));

		public static string GetGroupBy(DependencyObject x_Obj)
		{
			return (string)x_Obj.GetValue(GroupByProperty);
		}
		public static void SetGroupBy(DependencyObject x_Obj, string x_Value)
		{
			x_Obj.SetValue(GroupByProperty, x_Value);
		}

		/// <summary>
		/// The Loaded handler searches descendants, so it runs at once on a loaded control and
		/// otherwise waits for Loaded. It stays attached and reruns on each later Loaded.
		/// </summary>
		public static void GroupByPropertyChangedCallback(Object sender, DependencyPropertyChangedEventArgs e)
		{
			var oCtrl = sender as ItemsControl;

			if (oCtrl.IsLoaded)
			{
				grpByCtrl_Loaded(sender, null);
			}
			else
			{
				oCtrl.Loaded -= grpByCtrl_Loaded;
				oCtrl.Loaded += grpByCtrl_Loaded;
			}
		}

		private static void grpByCtrl_Loaded(object sender, RoutedEventArgs e)
		{
			var oCtrl = sender as ItemsControl;
			// GroupBy is a comma separated list of paths, e.g. "A, B" gives ["A", "B"]. A null or
			// empty string gives one empty entry, which removes the grouping.
			var lGroups = (ItemsControlBehaviours.GetGroupBy(oCtrl) ?? string.Empty).Split(new char[] { ',' }).ToList();
			lGroups = lGroups.ConvertAll(k => k.Trim());
			if (lGroups.Count == 0 || string.IsNullOrEmpty(lGroups[0]))
			{
				oCtrl.Items.GroupDescriptions.Clear();
				return;
			}

			// Builds a single PropertyGroupDescription from the first path. Each later path is
			// inserted at the front of its GroupNames, and then a single space is inserted in
			// front of all of them. For example, "A, B, C" groups by A with GroupNames [" ", C,
			// B].
			PropertyGroupDescription lGroupDescs = null;

			foreach (var oGroup in lGroups)
			{
				var oCurGroupDesc = new PropertyGroupDescription(oGroup);
				if (lGroupDescs != null)
					lGroupDescs.GroupNames.Insert(0, oGroup);
				else
					lGroupDescs = oCurGroupDesc;
			}
			lGroupDescs.GroupNames.Insert(0, " ");

			oCtrl.Items.GroupDescriptions.Clear();
			oCtrl.Items.GroupDescriptions.Add(lGroupDescs);

			// adjust widths of group rows, so that they fit into the current container width
			GridView oGridView = oCtrl.FindDescendant<ListView>()?.View as GridView;
			if (oGridView == null)
				return;

			// Columns whose string header equals one of the group paths are collapsed to width 0.
			// The running sum of widths is later replaced by the first column's ActualWidth.
			double fGroupWidth = 0;
			foreach (GridViewColumn oCol in oGridView.Columns)
			{
				fGroupWidth += oCol.Width;

				if (oCol.Header is string)
				{
					var sHeaderName = (string)oCol.Header;
					if (lGroups.Contains(sHeaderName))
						oCol.Width = 0;
				}
			}

			GroupItem oGroupItem = oCtrl.FindDescendant<GroupItem>();
			// Only the first GroupItem found is adjusted. With no GroupItem or no row presenter,
			// the text-width pass is skipped.
			GridViewRowPresenter oGrvRowPresenter = oGroupItem?.FindDescendant<GridViewRowPresenter>();

			fGroupWidth = oGridView.Columns[0].ActualWidth;
			if (oGrvRowPresenter != null)
			foreach (var oGrvRowChild in oGrvRowPresenter.FindDescendants<UIElement>())
			{
				if (oGrvRowChild.Visibility == Visibility.Collapsed)
					oGrvRowChild.IsHitTestVisible = false; // expand/collapse button
				else
				{
					// Each visible child has the TextBlock found under it set to the first
					// column's width, so group text lines up with that column.
					var oGrvTextBlock = oGrvRowChild.FindDescendant<TextBlock>();
					if (oGrvTextBlock == null)
						continue;
					oGrvTextBlock.Width = fGroupWidth;
				}
			}

			// WORKAROUND: Set ScrollViewer.HorizontalScrollBarVisibility to "Visible" first and then Toggle it to "Hidden" to get rid of empty padding
			ScrollViewer sv = oCtrl.FindDescendant<ScrollViewer>();
			sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
			sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
		}

		#endregion

		#region GroupStyleProperty

		public static readonly DependencyProperty GroupStyleProperty = DependencyProperty.RegisterAttached(
			"GroupStyle", typeof(GroupStyle), typeof(ItemsControlBehaviours),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, GroupStyleChangedCallback));

		public static GroupStyle GetGroupStyle(DependencyObject x_Obj)
		{
			return (GroupStyle)x_Obj.GetValue(GroupStyleProperty);
		}
		public static void SetGroupStyle(DependencyObject x_Obj, GroupStyle x_GroupStyle)
		{
			x_Obj.SetValue(GroupStyleProperty, x_GroupStyle);
		}

		/// <summary>
		/// Each change appends the new value to the control's GroupStyle collection. Styles
		/// appended earlier are not removed.
		/// </summary>
		public static void GroupStyleChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
			var oCtrl = sender as ItemsControl;
			var oGrpStyle = GetGroupStyle(oCtrl);
			oCtrl.GroupStyle.Add(oGrpStyle);
		}

		#endregion
	}
}
