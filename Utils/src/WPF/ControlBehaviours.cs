/*
 * Attached properties and one routed event that add three behaviours to WPF elements: starting a
 * drag, opening the context menu on a left click, and showing a watermark. The metadata of
 * AllowDrag, OpenContextMenuOnLeftClick and Watermark names a change callback, so setting the
 * property in XAML or through its Set accessor invokes that callback with the element as sender.
 * The mouse, focus, Loaded and items handlers are private static methods whose signatures match
 * the WPF events of those names. The itemsControls map is static, so one instance is shared by
 * every element in the process.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
namespace Utils.WPF
{
	/// <summary>
	///   Allgemeine AttachedProperties/Trigger für WPF-Controls</summary>
	public partial class ControlBehaviours
	{
		/// <summary>
		/// Every element reads (-1, -1) until a value is stored; the property is private, so only
		/// this class can read or write it.
		/// </summary>
		private static readonly DependencyProperty LastDragStartProperty = DependencyProperty.RegisterAttached("LastDragStart", typeof(Point), typeof(ControlBehaviours), new FrameworkPropertyMetadata(new Point(-1, -1)));

		/// <summary>
		/// No default is given, so the value starts as false; each change calls
		/// SetAllowDragChangedCallback.
		/// </summary>
		public static readonly DependencyProperty AllowDragProperty = DependencyProperty.RegisterAttached("AllowDrag", typeof(bool), typeof(ControlBehaviours), new FrameworkPropertyMetadata(SetAllowDragChangedCallback));

		/// <summary>
		/// Bubble routing sends the event from the raising element up through its ancestors, so one
		/// container can handle it for all its children and set Cancel, Data or AllowedEffekts on
		/// the arguments.
		/// </summary>
		public static readonly RoutedEvent BeforeDragStartEvent = EventManager.RegisterRoutedEvent("BeforeDragStart", RoutingStrategy.Bubble, typeof(BeforeDragStartRoutedEventHandler), typeof(ControlBehaviours));

		/// <summary>
		/// The Add/Remove handler pair is the pattern XAML uses to attach handlers for the
		/// BeforeDragStart attached event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddBeforeDragStartHandler(DependencyObject x_Obj, BeforeDragStartRoutedEventHandler x_Handler)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RemoveBeforeDragStartHandler(DependencyObject x_Obj, BeforeDragStartRoutedEventHandler x_Handler)
		{
		}

		/// <summary>
		/// The Get/Set pair is the accessor pattern XAML needs to read and write the AllowDrag
		/// attached property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GetAllowDrag(DependencyObject x_Obj)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAllowDrag(DependencyObject x_Obj, bool x_AllowDrag)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAllowDragChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Point GetLastDragStart(DependencyObject x_Obj)
		{
			return default(Point);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetLastDragStart(DependencyObject x_Obj, Point x_LastDragStart)
		{
		}

		/// <summary>
		/// The Preview mouse events tunnel, so they fire before the bubbling MouseLeftButtonUp,
		/// MouseLeftButtonDown and MouseMove events of the same element.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void uiElem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void uiElem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void uiElem_PreviewMouseMove(object sender, MouseEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GetOpenContextMenuOnLeftClick(DependencyObject obj)
		{
			return default(bool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetOpenContextMenuOnLeftClick(DependencyObject obj, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnIsLeftClickEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnMouseLeftButtonUp(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// The default is false; each change calls OnIsLeftClickEnabledChanged.
		/// </summary>
		public static readonly DependencyProperty OpenContextMenuOnLeftClickProperty = DependencyProperty.RegisterAttached("OpenContextMenuOnLeftClick", typeof(bool), typeof(ControlBehaviours), new UIPropertyMetadata(false, OnIsLeftClickEnabledChanged));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static object GetWatermark(DependencyObject d)
		{
			return default(object);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetWatermark(DependencyObject d, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnWatermarkChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Control_GotKeyboardFocus(object sender, RoutedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Control_Loaded(object sender, RoutedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ItemsSourceChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ItemsChanged(object sender, ItemsChangedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void RemoveWatermark(UIElement control)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowWatermark(Control control)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ShouldShowWatermark(Control c)
		{
			return default(bool);
		}

		/// <summary>
		/// The property is typed object, so it can hold a string or any other content; it defaults
		/// to null, and each change calls OnWatermarkChanged.
		/// </summary>
		public static readonly DependencyProperty WatermarkProperty = DependencyProperty.RegisterAttached("Watermark", typeof(object), typeof(ControlBehaviours), new FrameworkPropertyMetadata((object)null, OnWatermarkChanged));

		/// <summary>
		/// The keys are typed object and the values are ItemsControl; the static Dictionary holds
		/// strong references to those controls until their entries are removed, and it is not
		/// synchronized across threads.
		/// </summary>
		private static readonly Dictionary<object, ItemsControl> itemsControls = new Dictionary<object, ItemsControl>();

		/// <summary>
		///   Event used when Drag should start (DragStartBehaviour)</summary>
		public class BeforeDragStartEventArgs : RoutedEventArgs
		{
			/// <summary>
			///   Set false to prevent the Drag</summary>
			public bool Cancel;

			/// <summary>
			///   Data for Drag and Drop defaults to sender</summary>
			public object Data;

			/// <summary>
			///   Allowed Effects defaults to Move, Copy and Link</summary>
			public DragDropEffects AllowedEffekts;
		}
	}
}
