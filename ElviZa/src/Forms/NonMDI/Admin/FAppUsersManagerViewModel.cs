using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using ElviZa.Forms.WPFBase;
using ElviZa.Controls.Admin;
using ElviZa.DAL.TypeClasses;
using System.ComponentModel;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// View model for the application-user manager, a master list of AppUserEditorViewModel items
    /// with a details editor.
    /// </summary>
    public class FAppUsersManagerViewModel : MasterDetailsViewModelBase<AppUserEditorViewModel>
    {
		/// <summary>
		/// Users removed from the list and kept until Save.
		/// </summary>
		private List<AppUserEditorViewModel> _DeletedUsers;
		private AppUserEditorViewModel _AutoLoggedInUser;
		private AppUserEditorViewModel _SelectedUser;

        #region INITIALIZATION
        public FAppUsersManagerViewModel()
		{
			if (!this.IsInDesignMode)
				Load();
		}
        #endregion

        #region LOAD
		protected override void LoadDesignTime()
		{
		}

		/// <summary>
		/// Lists the users of the environment (by name), each in its editor; the first is selected.
		/// </summary>
		public void Load()
        {
			_DeletedUsers = new List<AppUserEditorViewModel>();
			this.Details.Clear();
			foreach (AppUsersEntity x_User in Global.EbaySessionMgr.AppUsersMgr.LoadUsers())
			{
				var x_Editor = new AppUserEditorViewModel();
				x_Editor.Load(x_User, this.Details);
				this.Details.Add(x_Editor);
			}
			this.AutoLoggedInUser = this.Details.FirstOrDefault(x => x.Entity.AutoLoggedIn);
			this.SelectedUser = this.Details.FirstOrDefault();
        }
        #endregion

        #region PROPERTY CHANGED HANDLER
		protected override void RaisePropertyChanged(string x_PropertyName)
        {
			base.RaisePropertyChanged(x_PropertyName);
			// SelectedUser and IsSelectedUserAutoLoggedIn follow the base's SelectedDetail
			if (x_PropertyName == nameof(SelectedDetail))
			{
				base.RaisePropertyChanged(nameof(SelectedUser));
				base.RaisePropertyChanged(nameof(IsSelectedUserAutoLoggedIn));
			}
        }

		/// <summary>
		/// Both notifications are needed because IsSelectedUserAutoLoggedIn is derived from this
		/// value. Without the second one, bound views keep a stale flag. The equality check stops
		/// repeated assignments from raising events.
		/// </summary>
		public AppUserEditorViewModel AutoLoggedInUser 
		{ 
			get { return _AutoLoggedInUser; } 
			set
			{
				if (_AutoLoggedInUser != value)
				{
					_AutoLoggedInUser = value; 
					RaisePropertyChanged(nameof(AutoLoggedInUser));
					RaisePropertyChanged(nameof(IsSelectedUserAutoLoggedIn));
				}
			}
		}

		/// <summary>
		/// True only when an auto-logged-in user exists and equals SelectedUser by ==. It is false
		/// when both are null.
		/// </summary>
		public bool IsSelectedUserAutoLoggedIn
		{
			get { return (AutoLoggedInUser != null && AutoLoggedInUser == SelectedUser); }
			// Assignments are ignored; the value is always computed.
			set	{ }
		}
        #endregion

        #region CRUD
		public override bool CanAddNew()
		{
			return true;
		}

        /// <summary>
        /// A new active user named "Unbenannt" (with a number when that name is taken), selected.
        /// </summary>
        public override AppUserEditorViewModel AddNew()
		{
			return AddUser(new AppUsersEntity { IsActive = true });
		}

		private AppUserEditorViewModel AddUser(AppUsersEntity x_User)
		{
			var x_Name = AppUsersManager.CreateUserUsernamePrefix;
			for (var n = 2; this.Details.Any(x => x.Username == x_Name); n++)
				x_Name = AppUsersManager.CreateUserUsernamePrefix + n;
			x_User.Username = x_Name;
			var x_Editor = new AppUserEditorViewModel();
			x_Editor.Load(x_User, this.Details);
			this.Details.Add(x_Editor);
			this.SelectedUser = x_Editor;
			return x_Editor;
		}

        public override bool CanDelete(AppUserEditorViewModel x_User)
		{
			return true;
		}

		/// <summary>
		/// Takes the user off the list when no DeletingUser handler cancels; a stored user is deleted on Save.
		/// </summary>
		public override void Delete(AppUserEditorViewModel x_User)
        {
			if (x_User == null || !RaiseDeletingUser(x_User))
				return;
			this.Details.Remove(x_User);
			if (!x_User.Entity.IsNew)
				_DeletedUsers.Add(x_User);
			if (this.AutoLoggedInUser == x_User)
				this.AutoLoggedInUser = null;
			this.SelectedUser = this.Details.FirstOrDefault();
        }
        #endregion

        #region CRUD - Add Copy
        public override bool CanAddCopy(AppUserEditorViewModel x_User)
        {
			return true;
        }


        /// <summary>
        /// A new user with the activity, name, e-mail address, admin flag and rights (the user's data) of x_User.
        /// </summary>
        public override AppUserEditorViewModel AddCopy(AppUserEditorViewModel x_User)
        {
			if (x_User == null)
				return null;
			return AddUser(new AppUsersEntity { IsActive = x_User.Entity.IsActive, Fullname = x_User.Entity.Fullname, Email = x_User.Entity.Email,
				IsAdmin = x_User.Entity.IsAdmin, Data = x_User.Entity.Data });
        }
		#endregion
        #region CRUD - Save

        /// <summary>
        /// Checks every user's editor, writes the edits to the users, stores them, deletes the removed ones and marks the
        /// one user logged on automatically. A user whose edits do not pass the checks stops the save (ValidationException).
        /// </summary>
        public override void Save()
        {
			var x_Users = Global.EbaySessionMgr.AppUsersMgr;
			foreach (var x_Editor in this.Details)
			{
				if (!x_Editor.Validate())
					throw new ValidationException(x_Editor.Username);
			}
			foreach (var x_Editor in this.Details)
			{
				x_Editor.ApplyChanges();
				x_Users.SaveUser(x_Editor.Entity, true);
			}
			foreach (var x_Editor in _DeletedUsers)
				x_Users.DeleteUser(x_Editor.Entity);
			_DeletedUsers.Clear();
			this.AutoLoggedInUser = this.Details.FirstOrDefault(x => x.IsAutoLoggedIn);
			x_Users.SetAutoLoggedInUser(this.AutoLoggedInUser == null ? null : this.AutoLoggedInUser.Entity);
        }
        #endregion
		#region SELECTED USER
		/// <summary>
		/// Alias for the base SelectedDetail. Setting the same user again is skipped, so no change is
		/// raised.
		/// </summary>
		public AppUserEditorViewModel SelectedUser
		{
			get { return this.SelectedDetail; }
			set
			{
				if (this.SelectedDetail != value)
				{
					this.SelectedDetail = value;
				}
			}
		}
		#endregion

		public event EventHandler<DeletingUserEventArgs> DeletingUser;
		/// <summary>
		/// Derives from CancelEventArgs so a DeletingUser handler can set Cancel to stop the delete
		/// of User.
		/// </summary>
		public class DeletingUserEventArgs :	 CancelEventArgs
        {
            public readonly AppUserEditorViewModel User;

			/// <summary>
			/// How many open orders the user holds (they go to the admin with the delete).
			/// </summary>
			public int RelatedOpenOrdersCount
			{
				get { return CMaintenance.GetOpenOrdersCount(this.User.Entity); }
			}
			public DeletingUserEventArgs(AppUserEditorViewModel x_User)
            {
                this.User = x_User;
            }
        }

		/// <summary>
		/// False when a DeletingUser handler cancels the delete.
		/// </summary>
		protected bool RaiseDeletingUser(AppUserEditorViewModel x_User)
        {
			var ev = this.DeletingUser;
			if (ev == null)
				return true;
			var x_Args = new DeletingUserEventArgs(x_User);
			ev(this, x_Args);
			return !x_Args.Cancel;
        }
    }
}
