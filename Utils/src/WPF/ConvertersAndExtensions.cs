/*
 * Collects small WPF helpers that share no state. They are value converters for emptiness, type
 * names, regex matches and upper case; a markup extension that binds an element to its own
 * properties; attached properties that mirror a PasswordBox's Password into a bindable value; and
 * a timed popup that shows a message over a control. The converters only work one way: each
 * ConvertBack passes the value through, returns null or throws. The password helpers use a private
 * per-box flag to tell edits made in the box from changes that come through the binding.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Text.RegularExpressions;
using System.Windows.Media;

namespace Utils.WPF
{
	#region EmptyConverter

	/// <summary>
	/// Maps a string to one of two configurable objects, such as a visibility or a brush. Null and
	/// zero-length strings both count as empty.
	/// </summary>
	public class EmptyConverter : IValueConverter
	{
		public object EmptyValue { get; set; }
		public object NotEmptyValue { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The cast throws InvalidCastException for a non-string value. Null passes through the
			// cast and counts as empty.
			if (string.IsNullOrEmpty((string)value))
				return this.EmptyValue;

			return this.NotEmptyValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Hands the target value back unchanged, because the source string cannot be recovered
			// from EmptyValue or NotEmptyValue.
			return value;
		}
	}

	#endregion EmptyConverter

	#region ObjectToTypeNameConverter

	public class ObjectToTypeNameConverter : IValueConverter
	{
		public object Convert(object x_Value, Type x_TargetType, object x_Parameter, CultureInfo x_Culture)
		{
			if (x_Value == null)
				return null;

			var oType = x_Value.GetType();
			// Name is the short type name without the namespace, e.g. List`1 for a List<int>
			// instance.
			return oType.Name;
		}
		public object ConvertBack(object x_Value, Type x_TargetType, object x_Parameter, CultureInfo x_Culture)
		{
			return null;
		}
	}

	#endregion ObjectToTypeNameConverter


	#region SelfBinding

	/// <summary>
	/// Builds a Binding whose source is the target element itself, so XAML can write {SelfBinding
	/// Width} instead of a Binding with RelativeSource Self.
	/// </summary>
	[MarkupExtensionReturnType(typeof(System.Windows.Data.Binding))]
	public class SelfBinding : MarkupExtension
	{
		private Binding _Binding;

		public SelfBinding()
		{
		}
		public SelfBinding(string x_Path)
		{
			Path = x_Path;
		}

		public override object ProvideValue(IServiceProvider x_ServiceProvider)
		{
			// A new Binding is built on every ProvideValue call, so each use in XAML gets its own
			// instance and the field holds only the latest one. Delegating to Binding.ProvideValue
			// makes the result the same as a plain Binding would give at this target.
			_Binding = CreateBinding(x_ServiceProvider);
			return _Binding.ProvideValue(x_ServiceProvider);
		}

		private Binding CreateBinding(IServiceProvider x_ServiceProvider)
		{
			Binding binding = new Binding(this.Path);

			binding.RelativeSource = new RelativeSource(RelativeSourceMode.Self);
			binding.Converter = this.Converter;
			binding.ConverterParameter = this.ConverterParameter;
			// Mode and UpdateSourceTrigger are copied as plain enum values. Left unset, Mode is
			// TwoWay (the zero member of BindingMode), not BindingMode.Default, while
			// UpdateSourceTrigger is Default.
			binding.Mode = this.Mode;
			binding.UpdateSourceTrigger = this.UpdateSourceTrigger;

			return binding;
		}

		/// <summary>
		/// Lets XAML pass the path positionally, matching the single-string constructor.
		/// </summary>
		[ConstructorArgument("path")]
		public string Path { get; set; }

		public IValueConverter Converter { get; set; }

		public object ConverterParameter { get; set; }

		public BindingMode Mode { get; set; }

		public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
	}

	#endregion SelfBinding

	#region PasswordBoxBehaviours

	/// <summary>
	/// Makes PasswordBox.Password, which is not a dependency property, bindable through
	/// BoundPassword. IsPasswordBindingActive turns on listening to the box, and a private flag
	/// marks updates that start in the box itself.
	/// </summary>
	public static class PasswordBoxBehaviours
	{
		/// <summary>
		/// Binds two-way by default, so a plain {Binding} on it pushes typed text back to the
		/// source.
		/// </summary>
		public static readonly DependencyProperty BoundPassword = DependencyProperty.RegisterAttached(
			"BoundPassword",
			typeof(string),
			typeof(PasswordBoxBehaviours),
			new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnBoundPasswordChanged)
		);

		public static readonly DependencyProperty IsPasswordBindingActiveProperty = DependencyProperty.RegisterAttached(
			"IsPasswordBindingActive",
			typeof(bool),
			typeof(PasswordBoxBehaviours),
			new PropertyMetadata(false, OnBindPasswordChanged)
		);

		/// <summary>
		/// True only while HandlePasswordChanged runs, so OnBoundPasswordChanged can tell that the
		/// new value came from the box.
		/// </summary>
		private static readonly DependencyProperty IsInternalPasswordUpdateProperty = DependencyProperty.RegisterAttached(
			"IsInternalPasswordUpdate",
			typeof(bool),
			typeof(PasswordBoxBehaviours),
			new PropertyMetadata(false)
		);

		private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			PasswordBox box = d as PasswordBox;

			if (box == null)
				return;

			// The handler is detached around the write so that setting box.Password does not raise
			// PasswordChanged and re-enter HandlePasswordChanged. It is reattached afterwards.
			box.PasswordChanged -= HandlePasswordChanged;

			string password = (string)e.NewValue;

			// When the change came from the box, its Password already holds this text, so it is
			// not written back.
			if (!GetIsInternalPasswordUpdate(box))
			{
				box.Password = password;
			}

			box.PasswordChanged += HandlePasswordChanged;
		}

		private static void OnBindPasswordChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
		{
			if (dp is PasswordBox box)
			{
				bool wasBound = (bool)(e.OldValue);
				bool needToBind = (bool)(e.NewValue);

				// Equal old and new values mean there is nothing to attach or detach.
				if (wasBound == needToBind)
					return;

				if (needToBind)
				{
					box.PasswordChanged += HandlePasswordChanged;
				}
				else
				{
					box.PasswordChanged -= HandlePasswordChanged;
				}
			}
		}

		private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
		{
			var box = sender as PasswordBox;
			if (box != null)
			{
				// The flag brackets the write so the BoundPassword callback sees it as a change
				// from the box. The order matters: set true, write, then set false.
				SetIsInternalPasswordUpdate(box, true);
				SetBoundPassword(box, box.Password);
				SetIsInternalPasswordUpdate(box, false);
			}
		}

		public static void SetIsPasswordBindingActive(DependencyObject dp, bool value)
		{
			dp.SetValue(IsPasswordBindingActiveProperty, value);
		}
		public static bool GetIsPasswordBindingActive(DependencyObject dp)
		{
			return (bool)dp.GetValue(IsPasswordBindingActiveProperty);
		}
		public static string GetBoundPassword(DependencyObject dp)
		{
			return (string)dp.GetValue(BoundPassword);
		}
		public static void SetBoundPassword(DependencyObject dp, string value)
		{
			dp.SetValue(BoundPassword, value);
		}
		private static bool GetIsInternalPasswordUpdate(DependencyObject dp)
		{
			return (bool)dp.GetValue(IsInternalPasswordUpdateProperty);
		}
		private static void SetIsInternalPasswordUpdate(DependencyObject dp, bool value)
		{
			dp.SetValue(IsInternalPasswordUpdateProperty, value);
		}
	}

	#endregion PasswordBoxBehaviours

	#region PopupMessage

	/// <summary>
	/// Shows a message in a popup centred over a control and closes it after a timeout.
	/// </summary>
	public static class PopupMessage
	{
		public static void ShowOverControl(UIElement x_Control, string x_Message, PopupMessageType x_MessageType, int x_DisplayDurationSec = 10)
		{
			var oContent = PopupMessage.CreateContentChild(x_Message, x_MessageType);

			var popupMsg = new System.Windows.Controls.Primitives.Popup();
			popupMsg.Placement = System.Windows.Controls.Primitives.PlacementMode.Center;
			// StaysOpen keeps clicks elsewhere from closing the popup, so only the timer closes
			// it.
			popupMsg.StaysOpen = true;
			// Lets the semi-transparent background and drop shadow of the content render.
			popupMsg.AllowsTransparency = true;

			popupMsg.Child = oContent;

			// The timer ticks on the dispatcher of the calling thread, the same thread that
			// created the popup. The tick closes the popup and stops the timer, so it fires once;
			// the default of 10 gives a ten-second display.
			var tmr = new System.Windows.Threading.DispatcherTimer();
			tmr.Interval = TimeSpan.FromSeconds(x_DisplayDurationSec);
			tmr.Tick += (object sender, EventArgs e) =>
			{
				popupMsg.IsOpen = false;
				tmr.Stop();
			};

			popupMsg.PlacementTarget = x_Control;
			popupMsg.IsOpen = true;
			tmr.Start();
		}

		private static UIElement CreateContentChild(string x_Message, PopupMessageType x_MessageType)
		{
			var oPanel = new StackPanel();
			oPanel.Margin = new Thickness(20);
			oPanel.Orientation = Orientation.Horizontal;
			// An alpha of 200 out of 255 gives a mostly opaque white.
			oPanel.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 255, 255, 255));
			oPanel.Effect = new System.Windows.Media.Effects.DropShadowEffect() { ShadowDepth = 5 };

			var uiImage = new Image();
			uiImage.Width = 64;
			uiImage.Height = 64;
			uiImage.HorizontalAlignment = HorizontalAlignment.Left;
			// Only Information and Warning pick an image. Any other type leaves the 64 by 64 image
			// area empty.
			if (x_MessageType == PopupMessageType.Information)
				uiImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/IVCMCommon;component/Images/Info_48.png", UriKind.Relative));
			if (x_MessageType == PopupMessageType.Warning)
				uiImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/IVCMCommon;component/Images/Warning_48.png", UriKind.Relative));
			var uiMessage = new TextBlock();
			uiMessage.TextWrapping = TextWrapping.Wrap;
			// Text wraps within a width of 300 to 600 device-independent units.
			uiMessage.MinWidth = 300;
			uiMessage.MaxWidth = 600;
			uiMessage.FontSize = 20;
			uiMessage.VerticalAlignment = VerticalAlignment.Center;
			uiMessage.Text = x_Message;

			oPanel.Children.Add(uiImage);
			oPanel.Children.Add(uiMessage);

			return oPanel;
		}
	}

	#endregion PopupMessage

	#region StringConverters
	
	/// <summary>
	/// ConverterParameter supplies the pattern, which is compiled afresh on each conversion, and
	/// the result is a boxed bool. A null value or a null parameter makes Regex throw
	/// ArgumentNullException.
	/// </summary>
	public class RegexToBoolConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string sVal = ((string)value);

			var oRegEx = new Regex((string)parameter);
			return oRegEx.IsMatch(sVal);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new ApplicationException("ConvertBack not supported!");
		}
	}

	public class StringToUpperConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == null)
				return null;

			// ToUpper uses the current thread culture, not the culture argument. A non-string
			// value becomes null through as, and the call then throws NullReferenceException.
			return (value as string).ToUpper();
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new ApplicationException("ConvertBack not supported!");
		}
	}
	
	#endregion StringConverters
}
