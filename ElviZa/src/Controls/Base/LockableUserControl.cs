/*
 * Base control that remembers which object it holds a lock on and passes lock and unlock requests
 * to a new LockManager each time. InitLocking sets the object name and source. LockObject asks the
 * manager to lock an id for this control. OnLockObjectCallback records the locked id and the
 * machine holding the lock. UnlockLastLockObject releases the stored id, and UnlockObject returns
 * every field to its empty default.
 */
namespace ElviZa.Controls.Base
{
	#region Using Directives
	using System;
	#endregion Using Directives


	public class LockableUserControl : ElviZa.Controls.ControlBase
	{
		#region Class Members

		protected string _LockObjectName;
		protected string _LockObjectSource;
		protected int _LockObjectId;
		protected string _LockedByMachine;

		#endregion Class Members


		#region Class Constructor

		public LockableUserControl()
		{
			_LockObjectName  = string.Empty;
			_LockObjectSource = string.Empty;
			// -1 means no object is locked; UnlockLastLockObject acts only on ids above zero.
			_LockObjectId = -1;
			_LockedByMachine = string.Empty;
		}



		#endregion Class Constructor


		#region Methods

		#region Locking

		protected void LockObject(int x_Id)
		{
			new LockManager().LockObject(this, _LockObjectName, _LockObjectSource, x_Id);
		}

		protected void UnlockObject(int x_Id)
		{
			// The name and source are used before the fields below are reset, so the reset has to
			// stay after this call.
			new LockManager().UnlockObject(_LockObjectName, _LockObjectSource, x_Id);
			
			_LockObjectName = string.Empty;
			_LockObjectSource = string.Empty;
			_LockObjectId = -1;
			_LockedByMachine = string.Empty;
		}


		public virtual void OnLockObjectCallback( bool x_SuccessfullyLocked, string x_ObjectName, string x_Source, int x_Id, string x_LockedByMachineName, string x_LockedByClientUID )
		{
			// Only the Article and SaleInvoices names are accepted, and their values are stored
			// whatever x_SuccessfullyLocked says; any other name throws ArgumentException listing
			// every argument.
			switch ( x_ObjectName )
			{
				case LockableObjectNames.Article:
				case LockableObjectNames.SaleInvoices:
				{
					this._LockObjectName = x_ObjectName;
					this._LockObjectSource = x_Source;
					this._LockObjectId = x_Id;
					this._LockedByMachine = x_LockedByMachineName;
					break;
				}
				default:
				{
					string msg = String.Format( "LockableObject not supported: Source: {0}; Name: {1}; Id: {2}; M:{3}; UID: {4}", x_ObjectName, x_Source, x_Id, x_LockedByMachineName, x_LockedByClientUID );
					throw new ArgumentException( msg );
				}
			}
		}

		public void UnlockLastLockObject()
		{
			// Ids of 0 or below, including the -1 default, mean there is nothing to release.
			if (_LockObjectId > 0)
			{
				UnlockObject(_LockObjectId);
			}
		}

		#endregion Locking


		public void InitLocking( string x_ObjectName, string x_Source )
		{
			this._LockObjectName = x_ObjectName;
			this._LockObjectSource = x_Source;
			this._LockObjectId = -1;
			this._LockedByMachine = string.Empty;
		}

		public virtual bool CheckLockState( bool x_ShowMsg )
		{
			// The base version simply returns the inverse of x_ShowMsg.
			return !x_ShowMsg;
		}

		public virtual bool IsLockedByMe
		{
			get
			{
				return true;
			}
		}

		#endregion Methods
	}
}
