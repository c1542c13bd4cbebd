using System;
using System.Collections.Generic;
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
		}
        #endregion

        #region LOAD
		protected override void LoadDesignTime()
		{
		}

		public void Load()
        {
        }
        #endregion

        #region PROPERTY CHANGED HANDLER
		protected override void RaisePropertyChanged(string x_PropertyName)
        {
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

        public override AppUserEditorViewModel AddNew()
		{
		    return default;
		}

        public override bool CanDelete(AppUserEditorViewModel x_User)
		{
			return true;
		}

		public override void Delete(AppUserEditorViewModel x_User)
        {
        }
        #endregion

        #region CRUD - Add Copy
        public override bool CanAddCopy(AppUserEditorViewModel x_User)
        {
			return true;
        }


        public override AppUserEditorViewModel AddCopy(AppUserEditorViewModel x_User)
        {
			return default;
        }
		#endregion
        #region CRUD - Save

        public override void Save()
        {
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
			public DeletingUserEventArgs(AppUserEditorViewModel x_User)
            {
                this.User = x_User;
            }
        }

		protected bool RaiseDeletingUser(AppUserEditorViewModel x_User)
        {
			return true;
        }
    }
}
