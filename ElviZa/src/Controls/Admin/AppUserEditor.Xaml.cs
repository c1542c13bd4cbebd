/*
 * Hosts the editor for one application user: a WPF control that shows a view model's user, passes
 * the two password boxes on to it, and embeds a Windows Forms edit-history list. Setting ViewModel
 * is the entry point. Its change callback refills the name boxes, empties the password boxes,
 * resets the hosting window's DialogResult and focuses the username for a new user. The history
 * list is created in the constructor after InitializeComponent, because hostEditHistoryList only
 * exists once the XAML has been loaded. The list is filled only when the history link is clicked.
 */
using System;
using System.Data;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;


using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;


using ElviZa.Controls.Lists;
using ElviZa.Forms;

using Utils;
using Utils.Sys;
using Utils.DataTypes;

using ElviZa.BLL.Managers;

using Forms = System.Windows.Forms;


namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Interaction logic for AppUserEditor.xaml
	/// </summary>
	public partial class AppUserEditor : UserControl
	{
		private ElviZa.Controls.Lists.EditHistoryList editHistoryList1;

		#region Dependency Properties

		/// <summary>
		/// Registered to bind two-way by default, so a binding on IsAutoLoggedIn writes changes
		/// back to its source without setting Mode.
		/// </summary>
		public static readonly DependencyProperty IsAutoLoggedInProperty =
			DependencyProperty.Register("IsAutoLoggedIn", typeof (bool), typeof (AppUserEditor), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public bool IsAutoLoggedIn
		{
			get { return (bool) GetValue(IsAutoLoggedInProperty); }
			set { SetValue(IsAutoLoggedInProperty, value); }
		}

		#endregion Dependency Properties


		#region Dependency Property ViewModel

		public static readonly DependencyProperty ViewModelProperty =
			DependencyProperty.Register("ViewModel", typeof (AppUserEditorViewModel), typeof (AppUserEditor), new FrameworkPropertyMetadata(null, ViewModelChangedCallback));

		/// <summary>
		/// Runs after the new value is stored, so the handler reads the new view model through
		/// ViewModel rather than from e.
		/// </summary>
		public static void ViewModelChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
			var cont = sender as AppUserEditor;
			cont.AppUserEditor_ViewModelChanged(sender, EventArgs.Empty);
		}

		public event EventHandler ViewModelChanged;

		protected void RaiseViewModelChanged()
		{
			var ev = ViewModelChanged;
			if (null != ev)
				ev(this, EventArgs.Empty);
		}

		public AppUserEditorViewModel ViewModel
		{
			get { return (AppUserEditorViewModel) GetValue(ViewModelProperty); }
			set { SetValue(ViewModelProperty, value); }
		}

		#endregion Dependency Property ViewModel



		#region Constructor
		public AppUserEditor()
		{
			InitializeComponent();

			InitWindowsFormsControls();
		}



		#region InitWindowsFormsControls()

		/// <summary>
		/// Has to be done manually as the WPF designer has many issues including/instantiating embedded ucs
		/// </summary>
		private void InitWindowsFormsControls()
		{
			this.editHistoryList1 = new ElviZa.Controls.Lists.EditHistoryList();
			this.hostEditHistoryList.Child = this.editHistoryList1;
		}
		#endregion InitWindowsFormsControls()

		#endregion Constructor


		#region bindings manual

		private void AppUserEditor_ViewModelChanged(object sender, EventArgs e)
		{
			if (null == this.ViewModel)
				return;
			this.txtUsername.Text = this.ViewModel.Username;
			this.txtFullname.Text = this.ViewModel.Fullname;
			// the password boxes start empty for each user (PasswordChanged hands that on as no new password)
			this.txtPassword1.Clear();
			this.txtPassword2.Clear();

			// Resetting DialogResult to null means no earlier true or false result is carried over
			// while the next user is shown.
			if (null != this.DataContext && this.DataContext is Window)
				(this.DataContext as Window).DialogResult = null;

			// For a new user the caret goes to the start of the empty username box so typing can
			// begin right away.
			if (this.ViewModel.Entity.IsNew)
			{
				txtUsername.Select(0, 0);
				txtUsername.Focus();
			}
		}

		/// <summary>
		/// A PasswordBox's password can not be bound: each box hands its password to the view model's new password
		/// and its repetition.
		/// </summary>
		private void txtPassword1_PasswordChanged(object sender, RoutedEventArgs e)
		{
			if (null != this.ViewModel)
				this.ViewModel.NewPassword = this.txtPassword1.Password;
		}

		private void txtPassword2_PasswordChanged(object sender, RoutedEventArgs e)
		{
			if (null != this.ViewModel)
				this.ViewModel.NewPassword2 = this.txtPassword2.Password;
		}
		#endregion



		/// <summary>
		/// Loads the edit history of the current appuser entity.
		/// </summary>
		private void LnkUserHistory_Click(object sender, RoutedEventArgs e)
		{
			// Load's result picks the message: 0 means this user has no history, -1 means this
			// type of entity keeps none, and any other result shows no message.
			var i = this.editHistoryList1.Load(this.ViewModel.Entity);
			switch (i)
			{
				case 0:
					ElviZa.Forms.WPFBase.WpfMessageBox.Show(this, "No edit history exists for this specific dataset.", "No Edit History Found");
					break;
				case -1:
					ElviZa.Forms.WPFBase.WpfMessageBox.Show(this, "No edit history is available for this type of dataset.", "No Edit History Available");
					break;
				default:
					break;
			}
		}
	}
}
