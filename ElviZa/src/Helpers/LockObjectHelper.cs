using System;
using System.Windows;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Tracks a lock on one object, identified by a name and a source. Subclasses reach the name,
    /// source, machine and id through protected members.
    /// </summary>
    public class LockObjectHelper
    {
        #region Members

        /// <summary>
        /// The current object id starts at zero for a new instance.
        /// </summary>
        private int _CurrentObjectId = 0;

        protected string _LockObjectName;
        protected string _LockObjectSource; 

        private string _LockedByMachine;
        protected string LockedByMachine
        {
            get { return null; }
            set { }
        }

        private int _LockObjectId;
        protected int LockObjectId
        {
            get { return 0; }
            set { }
        }

        public int CurrentObjectId
        {
            get { return 0; }
            set { }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Name and source are stored as given, with no null check. Subclasses can read them
        /// through the protected fields.
        /// </summary>
        public LockObjectHelper(string x_LockObjectName, string x_LockObjectSource)
        {
            _LockObjectName = x_LockObjectName;
            _LockObjectSource = x_LockObjectSource;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Locks the object.
        /// </summary>
        /// <param name="x_Id">The x_ id.</param>
        public void LockObject(int x_Id) {}

        /// <summary>
        /// Unlocks the object.
        /// </summary>
        /// <param name="x_Id">The unique identifier.</param>
        public void UnlockObject(int x_Id) {}

        /// <summary>
        /// Called when [lock object callback].
        /// </summary>
        /// <param name="x_SuccessfullyLocked">if set to <c>true</c> [x_ successfully locked].</param>
        /// <param name="x_ObjectName">Name of the object.</param>
        /// <param name="x_Source">The source.</param>
        /// <param name="x_Id">The unique identifier.</param>
        /// <param name="x_LockedByMachineName">Name of the locked by machine.</param>
        /// <param name="x_LockedByClientUID">The client UID.</param>
        public virtual void OnLockObjectCallback(bool x_SuccessfullyLocked, string x_ObjectName, string x_Source, int x_Id, string x_LockedByMachineName, string x_LockedByClientUID) {}

        /// <summary>
        /// Unlocks the last lock object.
        /// </summary>
        public void UnlockLastLockObject(bool x_ResetCurrentObjectId){}

        /// <summary>
        /// Determines whether this instance [can take lock] the specified x_ show MSG.
        /// </summary>
        /// <param name="x_ShowMsg">if set to <c>true</c> [x_ show MSG].</param>
        /// <returns>
        ///   <c>true</c> if this instance [can take lock] the specified x_ show MSG; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool CheckLockState(bool x_ShowMsg) {return true;}

        public virtual bool IsLockedByMe { get { return true; } }

        #endregion

        #region Events

        /// <summary>
        /// Handlers get only the event arguments, with no sender, so the data they need must travel
        /// in ObjectLockedEventArgs.
        /// </summary>
        public delegate void ObjectLockedEventHandler(ObjectLockedEventArgs e);

        /// <summary>
        /// Private delegate field that sits next to the custom add and remove accessors of
        /// ObjectLocked.
        /// </summary>
        private ObjectLockedEventHandler ObjectLockedEventHandlerDelegate;

        public event ObjectLockedEventHandler ObjectLocked
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Every field is readonly and set once in the constructor, so a handler cannot change what
        /// other handlers see.
        /// </summary>
        public class ObjectLockedEventArgs : EventArgs
        {
            public readonly bool SuccessfullyLocked;
            public readonly string ObjectName;
            public readonly string Source;
            public readonly int Id;
            public readonly string LockedByMachineName;
            public readonly string LockedByClientId;

            /// <summary>
            /// Arguments map one-to-one onto the fields, in the same order as the parameters of
            /// OnLockObjectCallback.
            /// </summary>
            public ObjectLockedEventArgs(bool booSuccessfullyLocked, string sObjectName, string sSource, int intId, string sLockedByMachineName, string sLockedByClientId)
            {
                SuccessfullyLocked = booSuccessfullyLocked;
                ObjectName = sObjectName;
                Source = sSource;
                Id = intId;
                LockedByMachineName = sLockedByMachineName;
                LockedByClientId = sLockedByClientId;
            }
        }
        /// <summary>
        /// Protected and virtual, so subclasses can override how the event is raised.
        /// </summary>
        protected virtual void OnObjectLocked(ObjectLockedEventArgs e)
        {
        }
        #endregion
    }
}
