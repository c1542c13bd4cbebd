/*
 * WPF window base that also implements the Windows Forms IWin32Window interface through the
 * HwndSource it captures once the native window exists. It hides Window's ResizeMode and
 * WindowStyle behind its own dependency properties and keeps a Windows Forms owner separate from
 * the WPF Owner. It shows errors through WpfMessageBox, with this window as owner. Protected
 * handlers give custom chrome minimize, maximize/restore, close, drag and resize-edge behaviour.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using FormsWin = System.Windows.Forms;

namespace ElviZa.Forms.WPFBase
{
	public class WBase : Window, FormsWin.IWin32Window
    {
        /// <summary>
        /// This and WindowStyleProperty are registered in the static constructor as WBase's own
        /// properties, separate from those Window declares; the new ResizeMode and WindowStyle
        /// properties below use them.
        /// </summary>
        public static DependencyProperty ResizeModeProperty;

        public static DependencyProperty WindowStyleProperty;
        public static readonly DependencyProperty UseWaitCursorProperty;

        /// <summary>
        /// Null until SourceInitialized fires; the IWin32Window Handle reads it.
        /// </summary>
        private HwndSource _HwndSource;

        /// <summary>
        /// A Form is not a WPF Window, so it is kept here instead of in Owner.
        /// </summary>
        private FormsWin.Form _WinFormsOwner;


        static WBase()
        {
            ResizeModeProperty = DependencyProperty.Register("ResizeMode", typeof(ResizeMode), typeof(WBase), new FrameworkPropertyMetadata((object)ResizeMode.CanResize));
            WindowStyleProperty = DependencyProperty.Register("WindowStyle", typeof(WindowStyle), typeof(WBase), new FrameworkPropertyMetadata((object)WindowStyle.SingleBorderWindow));
            // No default is given, so UseWaitCursor starts as false.
            UseWaitCursorProperty = DependencyProperty.Register("UseWaitCursor", typeof(bool), typeof(WBase), new FrameworkPropertyMetadata());
        }

        public WBase()
        {
        }
        
        #region SetWindow

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(
          IntPtr hWnd,
          uint msg,
          IntPtr wParam,
          IntPtr lParam);

        public void CloseForm(
            bool x_DialogResult)
        {
            // For a window opened with ShowDialog, setting DialogResult closes it and becomes the
            // value ShowDialog returns; WPF throws InvalidOperationException when the window was
            // not opened that way.
            this.DialogResult = x_DialogResult;
            this.Close();
        }

		private void WBase_Closed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Declared with new, so a value set through a WBase reference goes to WBase's property,
		/// while code holding the window as a plain Window reads and writes the base one.
		/// </summary>
		public new ResizeMode ResizeMode
        {
            get
            {
                return (ResizeMode)this.GetValue(WBase.ResizeModeProperty);
            }
            set
            {
                this.SetValue(ResizeModeProperty, (object)value);
            }
        }

        public new WindowStyle WindowStyle
        {
            get
            {
                return (WindowStyle)this.GetValue(WBase.WindowStyleProperty);
            }
            set
            {
                this.SetValue(WindowStyleProperty, (object)value);
            }
        }

        public bool UseWaitCursor
        {
            get { return (bool)this.GetValue(WBase.UseWaitCursorProperty); }
            set { this.SetValue(WBase.UseWaitCursorProperty, (object)value); }
        }

        public void SetOwner(object x_Owner)
        {
			// A Form goes only to WinFormsOwner and leaves Owner alone; a Window becomes Owner;
			// any other FrameworkElement gives the window that hosts it; anything else, null
			// included, changes nothing.
			if (x_Owner is FormsWin.Form)
			{
				WinFormsOwner = (FormsWin.Form)x_Owner;
			}
			else if (x_Owner is Window)
			{
				this.Owner = (Window)x_Owner;
			}
			else if (x_Owner is FrameworkElement)
			{
				this.Owner = Window.GetWindow((FrameworkElement)x_Owner);
			}
		}

        /// <summary>
        /// Shows the window modally over x_Owner (a Windows Forms form, a window or an element in one; see SetOwner).
        /// </summary>
        public bool? ShowDialogEx(object x_Owner)
        {
            SetOwner(x_Owner);
            return ShowDialog();
        }

        /// <summary>
        /// Tells the user of an error a command of the window met.
        /// </summary>
        public void AddError(RelayCommand.ExecuteExceptionEventArgs x_Error)
        {
            // A set Exception takes precedence, so its Message is shown instead of ErrorMessage.
            if (x_Error.Exception != null)
                AddError(x_Error.Exception);
            else
                WpfMessageBox.Show(this, x_Error.ErrorMessage, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Tells the user of an error the window met.
        /// </summary>
        public void AddError(Exception x_Error)
        {
            WpfMessageBox.Show(this, x_Error.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// The Windows Forms result the window was closed with (set by the window before it closes; None until then).
        /// </summary>
        public FormsWin.DialogResult Result { get; set; }

        public FormsWin.Form WinFormsOwner
        {
            get
            {
                return this._WinFormsOwner;
            }
            set
            {
                if (this._WinFormsOwner != value)
                    this._WinFormsOwner = value;
            }
        }

        /// <summary>
        /// Returns the real window handle once SourceInitialized has run. Before that it returns
        /// IntPtr.Zero, meaning no window.
        /// </summary>
        IntPtr FormsWin.IWin32Window.Handle
        {
            get
            {
                if (this._HwndSource != null)
                    return this._HwndSource.Handle;
                return IntPtr.Zero;
            }
        }

        #endregion

        /// <summary>
        /// Base.OnApplyTemplate is called. Template application keeps the values already set on
        /// the two shadow properties.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The native window does not exist yet here, so the source is captured later in the
            // SourceInitialized handler.
            this.SourceInitialized += new EventHandler(this.OnSourceInitialized);
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // For a top-level Window the presentation source is an HwndSource, whose handle the
            // IWin32Window implementation returns.
            this._HwndSource = (HwndSource)PresentationSource.FromVisual((Visual)this);
        }

        protected void MinimizeClick(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        protected void RestoreClick(object sender, RoutedEventArgs e)
        {
            // Toggles between Normal and Maximized; from Minimized it goes to Normal.
            if (this.WindowState == System.Windows.WindowState.Normal)
                this.WindowState = System.Windows.WindowState.Maximized;
            else
                this.WindowState = System.Windows.WindowState.Normal;
        }

        protected void CloseClick(object sender, RoutedEventArgs e)
        {
            // Unhooks the SourceInitialized handler before closing.
            SourceInitialized -= OnSourceInitialized;
            this.Close();
        }

        protected void ResizeRectangle_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;
            if (frameworkElement == null)
                return;
            // Element names map to the eight directions; a sender that is not a FrameworkElement,
            // or any other name, does nothing.
            switch (frameworkElement.Name)
            {
                case "left":
                    this.ResizeWindow(WBase.ResizeDirection.Left);
                    break;
                case "right":
                    this.ResizeWindow(WBase.ResizeDirection.Right);
                    break;
                case "top":
                    this.ResizeWindow(WBase.ResizeDirection.Top);
                    break;
                case "topleft":
                    this.ResizeWindow(WBase.ResizeDirection.TopLeft);
                    break;
                case "topright":
                    this.ResizeWindow(WBase.ResizeDirection.TopRight);
                    break;
                case "bottom":
                    this.ResizeWindow(WBase.ResizeDirection.Bottom);
                    break;
                case "bottomleft":
                    this.ResizeWindow(WBase.ResizeDirection.BottomLeft);
                    break;
                case "bottomright":
                    this.ResizeWindow(WBase.ResizeDirection.BottomRight);
                    break;
            }
        }

        private void moveRectangle_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A single click is passed on as a left-button press; ClickCount 2 or more toggles
            // maximize. Example: a double click in Normal state returns unchanged with ResizeMode
            // NoResize, but maximizes with CanResize.
            if (e.ClickCount == 1)
                this.OnMouseLeftButtonDown((MouseButtonEventArgs)e);
            else if (this.WindowState == System.Windows.WindowState.Normal)
            {
                // Reads WBase's own ResizeMode, not Window's.
                if (this.ResizeMode != ResizeMode.CanResize && this.ResizeMode != ResizeMode.CanResizeWithGrip)
                    return;
                this.WindowState = System.Windows.WindowState.Maximized;
            }
            else
                this.WindowState = System.Windows.WindowState.Normal;
        }

        private void ResizeWindow(
          WBase.ResizeDirection direction)
        {
        }

		/// <summary>
		/// Values start at 1, so no member maps to 0.
		/// </summary>
		private enum ResizeDirection
        {
            Left = 1,
            Right = 2,
            Top = 3,
            TopLeft = 4,
            TopRight = 5,
            Bottom = 6,
            BottomLeft = 7,
            BottomRight = 8,
        }
    }
}
