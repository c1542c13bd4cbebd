// The names FAppUsersManager's delete handling calls (Session's transaction, CMaintenance's handover
// of a deleted user's open orders, DeletingUserEventArgs.RelatedOpenOrdersCount).
using System.Data;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// The database transaction the user manager runs a user's delete in: the adapter of the transaction begun last on
    /// this thread (null outside one).
    /// </summary>
    public static class Session
    {
        [System.ThreadStatic]
        private static DataAccessAdapter _Adapter;

        public static DataAccessAdapter Adapter
        {
            get { return _Adapter; }
        }

        public static void TransactionBegin()
        {
            _Adapter = new DataAccessAdapter(true);
            _Adapter.StartTransaction(IsolationLevel.ReadCommitted, "Session");
        }

        public static void TransactionCommit()
        {
            try { _Adapter.Commit(); }
            finally { End(); }
        }

        public static void TransactionRollback()
        {
            if (_Adapter == null)
                return;
            try { _Adapter.Rollback(); }
            finally { End(); }
        }

        private static void End()
        {
            _Adapter.Dispose();
            _Adapter = null;
        }
    }

    /// <summary>
    /// Maintenance of the orders of the application users.
    /// </summary>
    public static class CMaintenance
    {
        /// <summary>
        /// The open orders of the user: handed to it (OwnerAppUserDBID), neither shipped nor cancelled (unset counts as not).
        /// </summary>
        private static RelationPredicateBucket OpenOrdersOf(AppUsersEntity x_User)
        {
            return new RelationPredicateBucket(ApOrdersFields.OwnerAppUserDBID == x_User.ID
                & (ApOrdersFields.AppShipped == false | ApOrdersFields.AppShipped == System.DBNull.Value)
                & (ApOrdersFields.IsCanceled == false | ApOrdersFields.IsCanceled == System.DBNull.Value));
        }

        /// <summary>
        /// How many open orders the user holds.
        /// </summary>
        public static int GetOpenOrdersCount(AppUsersEntity x_User)
        {
            if (x_User == null || x_User.IsNew)
                return 0;
            if (Session.Adapter != null)
                return Session.Adapter.GetDbCount(new ApOrdersEntity().Fields, OpenOrdersOf(x_User));
            using (var i_Adapter = new DataAccessAdapter())
                return i_Adapter.GetDbCount(new ApOrdersEntity().Fields, OpenOrdersOf(x_User));
        }

        /// <summary>
        /// Hands the user's open orders to the administrator (the first admin of the users, by ID, other than this one),
        /// in Session's transaction when one runs. x_Reserved: its one caller passes false; it changes nothing here.
        /// </summary>
        public static void AssignOpenOrdersToAdmin(AppUsersEntity x_User, bool x_Reserved)
        {
            var i_Users = Global.EbaySessionMgr.AppUsersMgr;
            AppUsersEntity i_Admin = i_Users.LoadUsers().OrderBy(x => x.ID).FirstOrDefault(x => x.ID != x_User.ID && i_Users.IsAdmin(x));
            if (i_Admin == null)
                throw new System.InvalidOperationException("No administrator to take over the open orders.");
            var i_NewValues = new ApOrdersEntity { OwnerAppUserDBID = i_Admin.ID };
            if (Session.Adapter != null)
                Session.Adapter.UpdateEntitiesDirectly(i_NewValues, OpenOrdersOf(x_User));
            else
                using (var i_Adapter = new DataAccessAdapter())
                    i_Adapter.UpdateEntitiesDirectly(i_NewValues, OpenOrdersOf(x_User));
        }
    }
}
