/*
 * Shows a modal WPF message box and returns which button closed it. Show wraps plain text in a
 * TextBlock, creates the box, and lets Init set content, caption, button set and default result
 * before ShowDialog. Init collapses the buttons outside the set, and on Loaded focus goes to the
 * button picked from the default result, else from the set. A button click stores its result and
 * closes the box, and Show then returns that stored result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// Interaction logic for WpfMessageBox.xaml
	/// </summary>
	public partial class WpfMessageBox : WBase
	{
		/// <summary>
		/// Decides which buttons stay visible and, when no default result is set, which one gets
		/// focus.
		/// </summary>
		private MessageBoxButton _Button = MessageBoxButton.OK;
		private MessageBoxResult _DefaultMsgBoxResult = MessageBoxResult.None;
		/// <summary>
		/// Stays None unless a button handler sets it, so closing the box any other way returns
		/// None.
		/// </summary>
		private MessageBoxResult _MsgBoxResult = MessageBoxResult.None;

		public WpfMessageBox()
		{
			this.InitializeComponent();
			// Loaded fires during ShowDialog, after Show has run Init.
			this.Loaded += WBase_Loaded;
		}

		public static MessageBoxResult Show(
			object x_Owner,
			string x_MessageBoxText,
			string x_Caption = "",
			MessageBoxButton x_Button = MessageBoxButton.OK,
			MessageBoxImage x_Icon = MessageBoxImage.None,
			MessageBoxResult x_DefaultResult = MessageBoxResult.None)
		{
			return Show(x_Owner, new TextBlock { Text = x_MessageBoxText }, x_Caption, x_Button, x_Icon, x_DefaultResult);
		}

		public static MessageBoxResult Show(
			object x_Owner,
			FrameworkElement x_Content,
			string x_Caption = "",
			MessageBoxButton x_Button = MessageBoxButton.OK,
			MessageBoxImage x_Icon = MessageBoxImage.None,
			MessageBoxResult x_DefaultResult = MessageBoxResult.None)
		{
			var w = new WpfMessageBox();
			w.Init(x_Content, x_Caption, x_Button, x_Icon, x_DefaultResult);
			if (x_Owner is FrameworkElement)
			{
				// An owner that is not a FrameworkElement is skipped, so the box opens
				// without an owner in that case.
				w.SetOwner(x_Owner as FrameworkElement);
			}
			// Blocks until the box closes; the result is read afterward.
			w.ShowDialog();

			return w.MsgBoxResult;
		}

		public void Init(
			FrameworkElement x_Content,
			string x_Caption = "",
			MessageBoxButton x_Button = MessageBoxButton.OK,
			MessageBoxImage x_Icon = MessageBoxImage.None,
			MessageBoxResult x_DefaultResult = MessageBoxResult.None)
		{
			this.innerContent.Content = x_Content;
			this.Title = x_Caption;
			this.Icon = null; //we don't use it. Since we don't set Caption as Title.Text
			this.imgIcon.Source = ResolveIcon(x_Icon, x_Button); ;
			this._Button = x_Button;
			this._DefaultMsgBoxResult = x_DefaultResult;

			// Collapses the buttons outside the set: OK keeps only OK, OKCancel keeps OK and
			// Cancel, YesNo keeps Yes and No, YesNoCancel keeps Yes, No and Cancel.
			switch (this._Button)
			{
				case MessageBoxButton.OK:
					this.btnYes.Visibility = Visibility.Collapsed;
					this.btnNo.Visibility = Visibility.Collapsed;
					this.btnCancel.Visibility = Visibility.Collapsed;
					this.btnOk.Focus();
					break;

				case MessageBoxButton.OKCancel:
					this.btnYes.Visibility = Visibility.Collapsed;
					this.btnNo.Visibility = Visibility.Collapsed;
					this.btnCancel.Focus();
					break;

				case MessageBoxButton.YesNo:
					this.btnOk.Visibility = Visibility.Collapsed;
					this.btnCancel.Visibility = Visibility.Collapsed;
					this.btnYes.Focus();
					break;

				case MessageBoxButton.YesNoCancel:
					this.btnOk.Visibility = Visibility.Collapsed;
					this.btnCancel.Focus();
					break;
			};

			//Default Result
			switch (this._DefaultMsgBoxResult)
			{
				// A default result other than None moves focus again, overriding the choice made
				// by the button set.
				case MessageBoxResult.OK:
					this.btnOk.Focus();
					break;
				case MessageBoxResult.Cancel:
					this.btnCancel.Focus();
					break;
				case MessageBoxResult.Yes:
					this.btnYes.Focus();
					break;
				case MessageBoxResult.No:
					this.btnNo.Focus();
					break;
			}
		}

		public MessageBoxResult MsgBoxResult
		{
			get { return _MsgBoxResult; }
			set { _MsgBoxResult = value; }
		}

		/// <summary>
		/// Returns null for every icon and button, so imgIcon shows no image.
		/// </summary>
		public static ImageSource ResolveIcon(MessageBoxImage x_Icon, MessageBoxButton x_Button)
		{
			return null;
		}

		private void SetOwner(
			FrameworkElement x_Owner)
		{
			// Show calls this overload rather than WBase.SetOwner(object), because C# overload
			// resolution prefers an applicable method declared in the derived class.
			this.Owner = Window.GetWindow(x_Owner);
		}

		#region Form Events

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			CloseForm(MessageBoxResult.OK);
		}

		private void BtnYes_Click(object sender, RoutedEventArgs e)
		{
			CloseForm(MessageBoxResult.Yes);
		}

		private void BtnNo_Click(object sender, RoutedEventArgs e)
		{
			CloseForm(MessageBoxResult.No);
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			CloseForm(MessageBoxResult.Cancel);
		}

		#endregion

		private void CloseForm(
			MessageBoxResult x_Result)
		{
			// Stored before Close so the value is in place when ShowDialog returns in Show.
			MsgBoxResult = x_Result;
			this.Close();
		}

		/// <summary>
		/// Runs after Init, so on load focus moves to the button that Init chose.
		/// </summary>
		private void WBase_Loaded(object sender, RoutedEventArgs e)
		{
			UIElement target = ResolveFocusButton();
			target.Focus();
			Keyboard.Focus(target);
		}

		private UIElement ResolveFocusButton()
		{
			// Same precedence as Init: a set default result wins, otherwise the button set
			// decides; YesNoCancel with default None focuses Cancel, and OK falls to the default
			// branch.
			switch (this._DefaultMsgBoxResult)
			{
				case MessageBoxResult.OK: return this.btnOk;
				case MessageBoxResult.Cancel: return this.btnCancel;
				case MessageBoxResult.Yes: return this.btnYes;
				case MessageBoxResult.No: return this.btnNo;
			}
			switch (this._Button)
			{
				case MessageBoxButton.OKCancel: return this.btnCancel;
				case MessageBoxButton.YesNo: return this.btnYes;
				case MessageBoxButton.YesNoCancel: return this.btnCancel;
				default: return this.btnOk;
			}
		}

	}
}
