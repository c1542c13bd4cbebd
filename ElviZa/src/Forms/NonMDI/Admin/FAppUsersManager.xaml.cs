/*
 * Runs the dialog for managing application users: it keeps to one open instance, puts the user
 * picked in the list into the single user editor, and handles the view model's save errors and
 * user deletions. Deleting a saved user runs inside a session transaction that first passes the
 * user's open orders to CMaintenance, and the delete is let through only when that transaction
 * commits.
 */
using ElviZa.Controls.Admin;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Forms.WPFBase;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Runtime.CompilerServices;
using Utils.WPF;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// Interaction logic for FAppUsersManager.xaml
    /// </summary>
    public partial class FAppUsersManager
    {
        #region methods
        #region public methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowFormInstance(Object x_Owner)
        {
            // A new window is created and shown modally only when ActivateIfExists returns false;
            // otherwise the call ends without creating anything.
            if (!WPFUtils.ActivateIfExists<FAppUsersManager>())
                (new FAppUsersManager()).ShowDialogEx(x_Owner);
        }

        /// <summary>
        /// Initializes a new instance of the FAppUsersManager class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FAppUsersManager()
        {
            this.InitializeComponent();
            // the save command saves (the view model's Save); its errors and the deletes come here
            this.ViewModel.SaveCommand.ExecuteError += this.SaveCommand_ExecuteError;
            this.ViewModel.DeletingUser += this.ViewModel_DeletingUser;
        }
        #endregion
        #region event handlers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCommand_Executed(Object sender, EventArgs e)
        {
            this.ViewModel.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCommand_ExecuteError(Object sender, RelayCommand.ExecuteExceptionEventArgs e)
        {
            // The error is recorded for every failure; only an ORM query failure also sets the
            // selected user's data source again with its relations, while other exceptions leave
            // the selected user as it is.
            this.AddError(e);
            if (e.Exception is ORMQueryExecutionException)
            {
                this.ViewModel.SelectedUser.SetDataSourceWithRelations();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewModel_DeletingUser(Object sender, FAppUsersManagerViewModel.DeletingUserEventArgs e)
        {
            // A user that was never saved has no stored rows or orders to pass on, so its delete
            // goes through with no transaction.
            if (this.ViewModel.SelectedUser.Entity.IsNew)
            {
                e.Cancel = false;
            }
            else
            {
                // Passing on open orders and allowing the delete share one transaction: if the
                // call throws, the rollback undoes partial work, the error is recorded and Cancel
                // stays true so the user is kept.
                Session.TransactionBegin();
                try
                {
                    // The open order count comes with the event, so users without open orders skip
                    // the CMaintenance call and only the empty transaction is committed.
                    if (e.RelatedOpenOrdersCount > 0)
                    {
                        CMaintenance.AssignOpenOrdersToAdmin(e.User.Entity, false);
                    }
                    Session.TransactionCommit();
                    e.Cancel = false;
                }
                catch (Exception ex)
                {
                    Session.TransactionRollback();
                    this.AddError(ex);
                    e.Cancel = true;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstUsers_BeforeUISelectionChanging(Object sender, ListBoxBeforeUISelectionChangedEventArgs e)
        {
            // The editor shows the selected list item's user (the items are the users' editor view models); none when
            // nothing is selected.
            this.appUserEditor.ViewModel = null != e.New ? (AppUserEditorViewModel)e.New.Content : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAbort_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Closes the window without calling Save.
            this.Close();
        }
        #endregion
        #endregion
    }
}
