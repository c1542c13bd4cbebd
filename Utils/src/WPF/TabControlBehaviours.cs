/*
 * Adds a PreloadItems attached property. Once the TabControl is loaded, it selects every tab in
 * turn so each tab's content is created, then selects the first tab.
 */
using System.Windows;
using System.Windows.Controls;

namespace Utils.WPF
{
	public static class TabControlBehaviours
	{
		#region PreloadItemsProperty

		public static readonly DependencyProperty PreloadItemsProperty = DependencyProperty.RegisterAttached(
			"PreloadItems", typeof(bool), typeof(TabControlBehaviours),
			new FrameworkPropertyMetadata(false, PreloadItemsChangedCallback));

		public static bool GetPreloadItems(DependencyObject x_Obj)
		{
			return (bool)x_Obj.GetValue(PreloadItemsProperty);
		}
		public static void SetPreloadItems(DependencyObject x_Obj, bool x_Value)
		{
			x_Obj.SetValue(PreloadItemsProperty, x_Value);
		}

		/// <summary>
		/// Removes the Loaded handler first, so setting false cancels a pending preload.
		/// </summary>
		private static void PreloadItemsChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
			var oCtrl = sender as TabControl;
			oCtrl.Loaded -= tc_Loaded;
			if (!(bool)e.NewValue)
				return;
			if (oCtrl.IsLoaded)
			{
				tc_Loaded(oCtrl, null);
			}
			else
			{
				oCtrl.Loaded -= tc_Loaded;
				oCtrl.Loaded += tc_Loaded;
			}
		}

		/// <summary>
		/// Unsubscribes itself, so the preload runs once per true setting. The earlier selection is
		/// not restored.
		/// </summary>
		private static void tc_Loaded(object sender, RoutedEventArgs e)
		{
			var oCtrl = (TabControl)sender;
			oCtrl.Loaded -= tc_Loaded;

			for (int i = 0; i < oCtrl.Items.Count; ++i)
				oCtrl.SelectedIndex = i; // force load all contents

			oCtrl.SelectedIndex = 0;
		}

		#endregion
	}
}
