/*
 * Holds the editable state of one application user for AppUserEditor and writes it back to the
 * entity and its stored rights. Load copies the entity into properties, works out which flags may
 * be changed, rebuilds the permission rows from the AppUsersPermissions enum and then fills them
 * from the user's additional data. Validate checks the username and the new password. ApplyChanges
 * copies everything back, stores the rights per area and updates format specifications and auto
 * logon. InitPermissionsLists must run before rights are applied, since it clears both row
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using ElviZa.DAL.EntityClasses;
using Utils.DataTypes;
using WPFBase = ElviZa.Forms.WPFBase;

namespace ElviZa.Controls.Admin
{
	public class AppUserEditorViewModel : WPFBase.ViewModelBase
	{
		/// <summary>
		/// Every user view model in the list, set by Load and used by Validate to reject a username
		/// that another entry already has.
		/// </summary>
		private IList<AppUserEditorViewModel> _AllUsers;
		private AppUsersEntity _Entity;

		private bool _IsActive;
		private string _Username;
		private string _Fullname;
		private string _Email;
		private DateTime _LastLogin;
		private bool _IsAdmin;
		private bool _IsMasterAdmin;
		private bool _IsCurrentLoggedInUser;
		private bool _IsChangingAdminFlagAllowed;
		private bool _IsChangingUsernameAllowed;
		private bool _ShouldChangePassword;
		private bool _HasPassword;

		private string _NewPassword = null;
		private string _NewPassword2 = null;

		private bool _IsAutoLoggedIn;

		#region Permissions Viewmodel

		/// <summary>
		/// A row for an area with datasets, holding read, write, delete and multi-edit as four
		/// separate flags.
		/// </summary>
		public class DataSetPermissionsRow : ActionPermissionsRowBase
		{

			#region privates

			private bool _IsReadGranted;
			private bool _IsWriteGranted;
			private bool _IsDeleteGranted;
			private bool _IsMultiEditGranted;

			#endregion privates


			#region Contructors

			public DataSetPermissionsRow(string x_DisplayText, BLL.Managers.AppUsersPermissions x_Permission)
			{
				this.DisplayText = x_DisplayText;
				this.Permission = x_Permission;
			}

			#endregion Constructors



			#region Properties

			public bool IsReadGranted
			{
				get { return _IsReadGranted; }
				set { SetField(ref _IsReadGranted, value); }
			}

			public bool IsWriteGranted
			{
				get { return _IsWriteGranted; }
				set { SetField(ref _IsWriteGranted, value); }
			}

			public bool IsDeleteGranted
			{
				get { return _IsDeleteGranted; }
				set { SetField(ref _IsDeleteGranted, value); }
			}

			public bool IsMultiEditGranted
			{
				get { return _IsMultiEditGranted; }
				set { SetField(ref _IsMultiEditGranted, value); }
			}

			#endregion Properties



			#region Overrides

			/// <summary>
			/// Packs the four flags into one AppUsersAccessRight; read and delete set gives
			/// ReadGranted | DeleteGranted, and the setter splits such a value back, ignoring other
			/// bits. The setter assigns IsReadGranted first, so even if the row's handler clears
			/// the other three on losing read, the next lines still set them from value:
			/// WriteGranted without ReadGranted leaves write true.
			/// </summary>
			public override BLL.Managers.AppUsersAccessRight Right
			{
				get
				{
					var right = (BLL.Managers.AppUsersAccessRight)0;

					if (this.IsReadGranted)
						right |= BLL.Managers.AppUsersAccessRight.ReadGranted;

					if (this.IsWriteGranted)
						right |= BLL.Managers.AppUsersAccessRight.WriteGranted;

					if (this.IsDeleteGranted)
						right |= BLL.Managers.AppUsersAccessRight.DeleteGranted;

					if (this.IsMultiEditGranted)
						right |= BLL.Managers.AppUsersAccessRight.MultiEditGranted;

					return right;
				}
				set
				{
					this.IsReadGranted = (value & BLL.Managers.AppUsersAccessRight.ReadGranted) != (BLL.Managers.AppUsersAccessRight)0;
					this.IsWriteGranted = (value & BLL.Managers.AppUsersAccessRight.WriteGranted) != (BLL.Managers.AppUsersAccessRight)0;
					this.IsDeleteGranted = (value & BLL.Managers.AppUsersAccessRight.DeleteGranted) != (BLL.Managers.AppUsersAccessRight)0;
					this.IsMultiEditGranted = (value & BLL.Managers.AppUsersAccessRight.MultiEditGranted) != (BLL.Managers.AppUsersAccessRight)0;
				}
			}

			#endregion Overrides
		}

		/// <summary>
		/// A row for a single action, granted or not; its Right is either ActionGranted or no bits
		/// at all.
		/// </summary>
		public class ActionPermissionsRow : ActionPermissionsRowBase
		{
			#region privates

			private bool _IsGranted;

			#endregion privates


			#region Contructors

			public ActionPermissionsRow(string x_DisplayText, BLL.Managers.AppUsersPermissions x_Permission, string x_GroupName)
			{
				this.DisplayText = x_DisplayText;
				this.Permission = x_Permission;
				this.GroupName = x_GroupName;
			}

			#endregion Constructors



			#region Properties

			public bool IsGranted
			{
				get { return _IsGranted; }
				set { SetField(ref _IsGranted, value); }
			}

			#endregion Properties



			#region Overrides

			public override BLL.Managers.AppUsersAccessRight Right
			{
				get
				{
					var right = (BLL.Managers.AppUsersAccessRight)0;

					if (this.IsGranted)
						right |= BLL.Managers.AppUsersAccessRight.ActionGranted;

					return right;
				}
				set
				{
					this.IsGranted = (value & BLL.Managers.AppUsersAccessRight.ActionGranted) != (BLL.Managers.AppUsersAccessRight)0;
				}
			}

			#endregion Overrides
		}


		/// <summary>
		/// Common shape of both row kinds: the enum permission that keys the stored right, its
		/// label and group, and Right, which converts between the row's flags and
		/// AppUsersAccessRight.
		/// </summary>
		public abstract class ActionPermissionsRowBase : NotifyPropertyChangedObject
		{

			public abstract BLL.Managers.AppUsersAccessRight Right { get; set; }

			#region privates

			private string _DisplayText;
			private BLL.Managers.AppUsersPermissions _Permission;
			private string _GroupName;

			#endregion privates



			#region Proprties

			public string DisplayText
			{
				get { return _DisplayText; }
				protected set { SetField(ref _DisplayText, value); }
			}

			public BLL.Managers.AppUsersPermissions Permission
			{
				get { return _Permission; }
				protected set { SetField(ref _Permission, value); }
			}

			public string GroupName
			{
				get { return _GroupName; }
				protected set { SetField(ref _GroupName, value); }
			}

			#endregion Properties
		}



		#region Events

		public class PermissionAutoSetEventArgs : EventArgs
		{
			public readonly ActionPermissionsRowBase Row;
			public readonly BLL.Managers.AppUsersAccessRight Right;

			public PermissionAutoSetEventArgs(ActionPermissionsRowBase x_Row, BLL.Managers.AppUsersAccessRight x_Right)
			{
				this.Row = x_Row;
				this.Right = x_Right;
			}
		}

		/// <summary>
		/// In every call here Right is AppUsersAccessRight.isActive, and Row is either the changed
		/// permission row or null when a user property of the view model was set.
		/// </summary>
		public event EventHandler< PermissionAutoSetEventArgs> PermissionAutoSet;
		protected void RaisePermissionAutoSet(ActionPermissionsRowBase x_Row, BLL.Managers.AppUsersAccessRight x_Right)
		{
			var ev = this.PermissionAutoSet;
			if (null != ev)
				ev(this, new PermissionAutoSetEventArgs(x_Row, x_Right));
		}

		#endregion Events








		/// <summary>
		/// Rebuilt by InitPermissionsLists on every Load, so bindings keep the same collection
		/// instances while the rows inside are replaced.
		/// </summary>
		private readonly ObservableCollection<ActionPermissionsRow> alPermissions = new ObservableCollection<ActionPermissionsRow>();
		private readonly ObservableCollection<DataSetPermissionsRow> alDSPermissions = new ObservableCollection<DataSetPermissionsRow>();

		private readonly WPFBase.RelayCommand<bool> _CommandSetAllPermissions;

		#endregion Permissions Viewmodel



		public AppUserEditorViewModel()
		{
			_CommandSetAllPermissions = new WPFBase.RelayCommand<bool>(SetAllPermissions);
		}

		private void LoadDesignTime()
		{
			// for preview only
			_Entity = new AppUsersEntity();
			_AllUsers = new List<AppUserEditorViewModel>();

			this.IsActive = true;
			this.Username = "designuser";
			this.Fullname = "Design User";

			InitPermissionsLists();
		}

		/// <summary>
		/// A null x_AppUser starts a new, empty user; in the designer, sample data is shown
		/// instead.
		/// </summary>
		public void Load(AppUsersEntity x_AppUser, IList<AppUserEditorViewModel> x_AllUsers)
		{
			if (this.IsInDesignMode)
			{
				LoadDesignTime();
				return;
			}

			if (null == x_AppUser)
				x_AppUser = new AppUsersEntity();
			_Entity = x_AppUser;
			_AllUsers = x_AllUsers;

			this.IsActive = x_AppUser.IsActive;
			this.Username = x_AppUser.Username;
			this.Fullname = x_AppUser.Fullname;
			this.Email = x_AppUser.Email;
			this.LastLogin = x_AppUser.LastLogin;
			// IsAdmin's setter forces true while IsMasterAdmin is true, and IsMasterAdmin is only
			// set on the next line, so here it still holds its value from before this call.
			this.IsAdmin = x_AppUser.IsAdmin;
			this.IsMasterAdmin = BLL.Auth.GetIsMasterAdmin(x_AppUser);
			this.IsCurrentLoggedInUser = (x_AppUser.ID == BLL.Auth.LoggedInUser.ID);
			var isLastAdmin = BLL.Auth.GetIsUserLastAdmin(x_AppUser);
			// IsMasterAdmin describes the edited user, not the one logged in. Example: editing a
			// master admin who is not logged in gives true even if they are the last admin;
			// editing the last admin who is not a master gives false.
			this.IsChangingAdminFlagAllowed = IsMasterAdmin ? !IsCurrentLoggedInUser //master: change all but not current user
															: !IsCurrentLoggedInUser && !isLastAdmin; // not master, not current user, not last admin
			// The username stays editable for every user except the last admin.
			this.IsChangingUsernameAllowed = !isLastAdmin;
			this.ShouldChangePassword = x_AppUser.ShouldChangePassword;
			this.HasPassword = null != x_AppUser.Password && 0 != x_AppUser.Password.Length;
			// Shown as auto logged in only when the entity says so, the user is active, is not the
			// last admin and holds the AutomaticLogOn action right directly. If any of these fails
			// the view shows false, and ApplyChanges then clears the entity's flag unless it is
			// switched on again.
			this.IsAutoLoggedIn =
				x_AppUser.AutoLoggedIn
				&& x_AppUser.IsActive
				&& !BLL.Auth.GetIsUserLastAdmin(x_AppUser)
				&& BLL.Auth.GetUserHasActionAccessRightDirect(x_AppUser, BLL.Managers.AppUsersPermissions.AutomaticLogOn);


			InitPermissionsLists();

			// the rows show the rights the user holds (kept per area in the user's AppUsersAdditionalData.Permissions)
			var data = Global.EbaySessionMgr.AppUsersMgr.GetAdditionalData(x_AppUser);
			// Rows with no stored entry keep all flags false. Setting Right goes through the rows'
			// flag setters, so PermissionAutoSet can fire during Load.
			if (null != data && null != data.Permissions)
				foreach (var row in this.alPermissions.Cast<ActionPermissionsRowBase>().Concat(this.alDSPermissions))
					if (data.Permissions.TryGetValue(row.Permission, out var right))
						row.Right = right;
		}

		/// <summary>
		/// Shows the user again as stored (after a failed save), dropping the edits; a new user is kept as it is.
		/// </summary>
		public void SetDataSourceWithRelations()
		{
			// If LoadUser gives null, the held entity is loaded again instead.
			if (null != _Entity && !_Entity.IsNew)
				Load(Global.EbaySessionMgr.AppUsersMgr.LoadUser(_Entity.ID) ?? _Entity, _AllUsers);
		}

		#region Visible Properties

		public AppUsersEntity Entity
		{
			get { return _Entity; }
			private set { SetField(ref _Entity, value); }
		}


		public bool IsActive
		{
			get { return _IsActive; }
			set
			{
				SetField(ref _IsActive, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public string Username
		{
			get { return _Username; }
			set
			{
				SetField(ref _Username, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public string Fullname
		{
			get { return _Fullname; }
			set
			{
				SetField(ref _Fullname, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public string Email
		{
			get { return _Email; }
			set
			{
				SetField(ref _Email, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public DateTime LastLogin
		{
			get { return _LastLogin; }
			private set { SetField(ref _LastLogin, value); }
		}

		public bool IsAdmin
		{
			get { return _IsAdmin; }
			set
			{
				// A master admin is always shown as admin: a false is replaced by true while
				// IsMasterAdmin holds.
				SetField(ref _IsAdmin, value || IsMasterAdmin);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool IsMasterAdmin
		{
			get { return _IsMasterAdmin; }
			private set
			{
				SetField(ref _IsMasterAdmin, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool IsCurrentLoggedInUser
		{
			get { return _IsCurrentLoggedInUser; }
			private set { SetField(ref _IsCurrentLoggedInUser, value); }
		}

		public bool IsChangingAdminFlagAllowed
		{
			get { return _IsChangingAdminFlagAllowed; }
			set
			{
				SetField(ref _IsChangingAdminFlagAllowed, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool IsChangingUsernameAllowed
		{
			get { return _IsChangingUsernameAllowed; }
			set
			{
				SetField(ref _IsChangingUsernameAllowed, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool ShouldChangePassword
		{
			get { return _ShouldChangePassword; }
			set
			{
				SetField(ref _ShouldChangePassword, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool HasPassword
		{
			get { return _HasPassword; }
			set
			{
				SetField(ref _HasPassword, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public string NewPassword
		{
			get { return _NewPassword; }
			set
			{
				SetField(ref _NewPassword, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public string NewPassword2
		{
			get { return _NewPassword2; }
			set
			{
				SetField(ref _NewPassword2, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public bool IsAutoLoggedIn
		{
			get { return _IsAutoLoggedIn; }
			set
			{
				SetField(ref _IsAutoLoggedIn, value);
				RaisePermissionAutoSet(null, BLL.Managers.AppUsersAccessRight.isActive);
			}
		}

		public ObservableCollection<ActionPermissionsRow> ActionPermissions { get { return this.alPermissions; } }

		public ObservableCollection<DataSetPermissionsRow> DataSetPermissions { get { return this.alDSPermissions; } }

		public WPFBase.RelayCommand<bool> CommandSetAllPermissions { get { return _CommandSetAllPermissions; } }

		#endregion Visible Properties





		public bool Validate()
		{
			var success = true;

			var isNewUser = _Entity.IsNew;

			// A username may be empty only for an existing user.
			success &= 0 < Username.Length || !isNewUser;
			// Compares with ordinal, case-sensitive ==, so 'Admin' and 'admin' count as different;
			// this entry itself is skipped by reference.
			success &= !_AllUsers.Any(new Func<AppUserEditorViewModel, bool>(x => x != this && x.Username == Username));

			// Password checks run only when at least one box holds text; both empty keeps the
			// stored password. The checks use &= and do not stop early, so the complexity dialog
			// can appear even when the two entries already differ.
			if (!String.IsNullOrEmpty(this._NewPassword) || !String.IsNullOrEmpty(this._NewPassword2))
			{
				success &= this._NewPassword == this._NewPassword2;

				// Only the first entry is measured; the comparison above covers the second.
				var complexEnough = CheckPasswordComplexity(this._NewPassword ?? String.Empty);
				success &= complexEnough;

				if (!complexEnough)
				{
					using (var f = new ElviZa.Forms.ComplexFailedForm())
						f.ShowDialog();
				}
			}

			return success;
		}

		/// <summary>
		/// Returns true without checking when ShouldChangePassword is false, so the configured
		/// policy applies only to users flagged to change their password. Example with a minimum of
		/// 8 and lower, upper and number required: 'Passw0rd' passes, while 'password' fails for
		/// lacking an upper case letter and a digit.
		/// </summary>
		private bool CheckPasswordComplexity(string x_Password)
		{
			if (!this.ShouldChangePassword)
				return true;

			var pp = new Utils.Auth.PasswordPolicy();
			pp.GetConfigPasswordPolicy();

			var minLength = pp.MinimumPasswordLength;

			var valid = x_Password.Length >= minLength;
			if (pp.ContainsLower)
			{
				if (0 == x_Password.ToCharArray().Count(x => Char.IsLower(x)))
					valid = false;
			}
			if (pp.ContainsUpper)
			{
				if (0 == x_Password.ToCharArray().Count(x => Char.IsUpper(x)))
					valid = false;
			}
			if (pp.ContainsSpecial)
			{
				// Any character that is neither a letter nor a digit counts as special, a space
				// included.
				if (0 == x_Password.ToCharArray().Count(x => !Char.IsLetterOrDigit(x)))
					valid = false;
			}
			if (pp.ContainsNumber)
			{
				if (0 == x_Password.ToCharArray().Count(x => Char.IsDigit(x)))
					valid = false;
			}

			return valid;
		}


		/// <summary>
		/// Needs Load to have run, since it writes into Entity and reads the row collections it
		/// built.
		/// </summary>
		public void ApplyChanges()
		{
			if (this.IsInDesignMode)
				return;

			Entity.IsActive = IsActive;
			Entity.Username = Username;
			Entity.Fullname = Fullname;
			Entity.Email = Email;
			Entity.IsAdmin = IsAdmin;
			Entity.ShouldChangePassword = ShouldChangePassword;

			// An empty new password leaves the stored password unchanged; otherwise only the
			// encrypted form is stored.
			if (!String.IsNullOrEmpty(NewPassword))
				Entity.Password =
					BLL.Managers.AppUsersManager.EncryptPasswort(
						NewPassword);

			var perms = (BLL.Managers.AppUsersAccessRight) 0;
			var dsPerms = (BLL.Managers.AppUsersAccessRight) 0;
			foreach (var x in this.ActionPermissions)
				perms |= x.Right;


			foreach (var x in this.DataSetPermissions)
				dsPerms |= x.Right;


			// For an admin the flag is recomputed from whether an admin would remain after the
			// change; the block below is still entered through IsAdmin even when that answer is
			// false.
			if (IsAdmin)
			{
				// In case the users editing their own settings and still are setup as an admin, this will let them save the box.
				// For instance, in changing password or username

				var canChangeAdmin = BLL.Auth.AnAdminWillRemainIfModified(Entity);
				this.IsChangingAdminFlagAllowed = canChangeAdmin;
			}

			// Save new access settings if allowed
			if (IsChangingAdminFlagAllowed || IsAdmin)
			{
				// The rows are first written as they stand. An admin's rights are then written
				// again with AllPermissionGranted or-ed in, so for each row the second write
				// replaces the first.
				SetRights(this.ActionPermissions, (BLL.Managers.AppUsersAccessRight) 0);
				SetRights(this.DataSetPermissions, (BLL.Managers.AppUsersAccessRight) 0);

				// Permission checks are bypassed only between these two calls, around the writes
				// that grant all rights.
				BLL.Auth.SetByPassUserPermissions(true);
				{
					if (IsAdmin)
					{
						SetRights(this.DataSetPermissions, BLL.Managers.AppUsersAccessRight.AllPermissionGranted);
						SetRights(this.ActionPermissions, BLL.Managers.AppUsersAccessRight.AllPermissionGranted);
					}
				}
				BLL.Auth.SetByPassUserPermissions(false);
			}

			var hashFS = ElviZa.BLL.Managers.AppUsersFormatSpecificationsManager.LoadHash(Entity);
			var finkeline = ElviZa.BLL.Managers.AppUsersFormatSpecificationsManager.GetAllFSID();
			// For each format specification ID, a non-admin gets AddFormatSpecification for every
			// ID not yet in their set, and an admin for every ID already in it, each with false.
			// Example: with set {1} and IDs {1,2}, a non-admin gets a call for 2 and an admin a
			// call for 1.
			for (var n = 0; n < finkeline.Length; n++)
			{
				if (hashFS.Contains(finkeline[n]) == false && this.IsAdmin == false)
					ElviZa.BLL.Managers.AppUsersFormatSpecificationsManager.AddFormatSpecification(Entity,
						finkeline[n], false);
				else if (hashFS.Contains(finkeline[n]) == true && this.IsAdmin == true)
					ElviZa.BLL.Managers.AppUsersFormatSpecificationsManager.AddFormatSpecification(Entity,
						finkeline[n], false);
			}

			// Handle automatic logon changes
			if (this.IsAutoLoggedIn)
			{
				// the users logged on automatically (the older "portal users" group) are the ones marked AutoLoggedIn
				if (!Entity.AutoLoggedIn)
					Entity.AutoLoggedIn = true;
			}
			else
			{
				// In both branches the entity's flag is written only when it differs from the
				// view.
				if (Entity.AutoLoggedIn)
					Entity.AutoLoggedIn = false;
			}

			// Clear the manager cache
			BLL.Auth.ClearLoadedPermissions();
			// Both caches of loaded permissions are dropped, so the rights written above are read
			// anew.
			BLL.Managers.AppUsersManager.ClearLoadedPermissions();
		}

		#region Permissions Methods

		/// <summary>
		/// Stores the rows' rights, each or-ed with x_Added, as the user's rights of their areas (the program keeps them per
		/// area in AppUsersAdditionalData.Permissions, not as one value of the entity).
		/// </summary>
		private void SetRights(IEnumerable<ActionPermissionsRowBase> x_Rows, BLL.Managers.AppUsersAccessRight x_Added)
		{
			// Existing additional data and its permission list are reused, keeping entries for
			// areas not in x_Rows; a missing one is created. A permission met twice keeps the last
			// row's right.
			var users = Global.EbaySessionMgr.AppUsersMgr;
			var data = users.GetAdditionalData(Entity) ?? new BLL.Managers.AppUsersManager.AppUsersAdditionalData();
			if (null == data.Permissions)
				data.Permissions = new BLL.Managers.AppUsersManager.AppUsersPermissionRightList();
			foreach (var x in x_Rows)
				data.Permissions[x.Permission] = x.Right | x_Added;
			users.SetAdditionalData(Entity, data);
		}

		/// <summary>
		/// Builds one row per displayed AppUsersPermissions value, in the enum's value order.
		/// Values ending in _DataSets become dataset rows; all others become action rows with no
		/// group.
		/// </summary>
		private void InitPermissionsLists()
		{
			this.alPermissions.Clear();
			this.alDSPermissions.Clear();


			foreach (BLL.Managers.AppUsersPermissions x in Enum.GetValues(typeof (BLL.Managers.AppUsersPermissions)))
			{
				// Skip the set/getpreferences methods
				if (x.ToString().StartsWith("Preferences_"))
					continue;

				// Skip the non-viewable ones entirely
				if (BLL.Managers.AppUsersManager.appUsersPermissionInformation.IsPermissionNoneViewable(x))
					continue;

				// Skip not-to-be-displayed
				if (!BLL.Managers.AppUsersManager.appUsersPermissionInformation.UseAsDisplayedSetting(x))
					continue;



				if (x.ToString().EndsWith("_DataSets"))
				{
					// Check if we have already added the "R_-" version, if so - just skip this permission
					var lrPermissionName = "R" + x.ToString().Substring(1);

					// For a name such as W_Items_DataSets the read partner is R_Items_DataSets.
					// The value is skipped when a row for that partner already exists, which can
					// only happen if the partner came earlier in the enum's value order.
					if (alDSPermissions.Any(new Func<DataSetPermissionsRow, bool>(p => p.Permission.ToString() == lrPermissionName)))
						continue;


					// Check if the "R_-" version exists; if so we're going to display the read/write picker thingo
					var lrExists = BLL.Managers.AppUsersManager.appUsersPermissionInformation.AllAppUserAccessRights.Any(new Func<BLL.Managers.AppUsersPermissions, bool>(p => p.ToString() == lrPermissionName));


					// When the partner exists, the label drops the first character so both
					// variants share it; for W_Items_DataSets it is _Items_DataSets.
					var dspSettingName = lrExists ? x.ToString().Substring(1) : x.ToString();
					var dspSetting = x;


					var perm = new DataSetPermissionsRow(dspSettingName, dspSetting);
					// Losing read clears write, delete and multi-edit on the same row. After any
					// property change of the row, PermissionAutoSet reports the row.
					perm.PropertyChanged += (z, w) =>
					{
						switch (w.PropertyName)
						{
							case "IsReadGranted":
								var x_IsReadGranted = (bool)perm.GetType().GetProperty(w.PropertyName).GetValue(perm, null);
								if (!x_IsReadGranted)
									//So also turn off write and delete when none view is granted.
									perm.IsWriteGranted = perm.IsDeleteGranted = perm.IsMultiEditGranted = false;
								break;
							default:
								break;
						}
						RaisePermissionAutoSet(perm, BLL.Managers.AppUsersAccessRight.isActive);
					};
					alDSPermissions.Add(perm);
				}
				else
				{
					var perm = new ActionPermissionsRow(x.ToString(), x, null);
					perm.PropertyChanged += (z, w) =>
					{
						RaisePermissionAutoSet(perm, BLL.Managers.AppUsersAccessRight.isActive);
					};
					alPermissions.Add(perm);
				}
			}
		}

		#region SetAllNone Buttons Methods

		/// <summary>
		/// Covers every dataset row built here, as each one comes from a name ending in _DataSets.
		/// When revoking, read goes false first, and the row's handler already clears the other
		/// three.
		/// </summary>
		public void SetAllPermissions(bool x_IsGranted)
		{
			foreach (var perm in this.alDSPermissions.Where(new Func<DataSetPermissionsRow, bool>(perm => perm.Permission.ToString().EndsWith("_DataSets"))))
			{
				perm.IsReadGranted = x_IsGranted;
				perm.IsWriteGranted = x_IsGranted;
				perm.IsMultiEditGranted = x_IsGranted;
				perm.IsDeleteGranted = x_IsGranted;
			}

			foreach (var perm in this.alPermissions)
				perm.IsGranted = x_IsGranted;
		}

		#endregion SetAll/None Buttons Methods

		#endregion Permissions Methods
	}
}
