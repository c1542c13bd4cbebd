using System;
using System.Collections.Generic;


namespace Utils.Sys
{
    /// <summary>
    /// Payload sent from a publisher to its listeners. Ids and UIds stay null unless a constructor
    /// or setter fills them, so readers must check both for null.
    /// </summary>
    public class ChangeNotification
    {
        private List<Guid> _UIds;
        private List<int> _Ids;
        /// <summary>
        /// Only the property sets this; no constructor does.
        /// </summary>
        private bool _IsLocalNotification = false;
        private Object _ID;
        private Object _ChangedObject;

        #region constructors

        public ChangeNotification(Object x_ChangedObject)
        {
            _ChangedObject = x_ChangedObject;
        }

        public ChangeNotification(Object x_ChangedObject, List<int> x_Ids, List<Guid> x_UIds)
        {			
            _ChangedObject = x_ChangedObject;
            // The caller's lists are kept by reference, so changing them later changes what
            // listeners see.
            _Ids = x_Ids;
            _UIds = x_UIds;
        }

        public ChangeNotification(Object x_ChangedObject, int x_Id)
        {
            _ChangedObject = x_ChangedObject;
            _Ids = new List<int>();
            _Ids.Add(x_Id);
        }

        public ChangeNotification(Object x_ChangedObject, List<int> x_Ids)
        {
            _ChangedObject = x_ChangedObject;
            _Ids = x_Ids;
        }

        public ChangeNotification(Object x_ChangedObject, List<Guid> x_UIds)
        {
            _ChangedObject = x_ChangedObject;
            _UIds = x_UIds;
        }

        #endregion

        public Object ChangedObject
        {
            get { return _ChangedObject; }
            set { _ChangedObject = value; }
        }

        public Boolean IsLocalNotification
        {
            set { _IsLocalNotification = value; }
            get { return _IsLocalNotification; }
        }

        public List<int> Ids
        {
            get { return _Ids; }
            set { _Ids = value; }
        }

        public List<Guid> UIds
        {
            get { return _UIds; }
            set { _UIds = value; }
        }
    }
}
