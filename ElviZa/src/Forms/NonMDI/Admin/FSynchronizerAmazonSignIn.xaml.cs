/*
 * Code-behind of a WPF window for a synchronizer's Amazon sign-in settings: a static ShowDialog
 * takes an owner and a SynchronizerSetting and reports a Boolean, ApplyChangesCommand_Executed
 * handles the apply command, and the cancel button closes the window.
 */
using System;
using System.Windows;
using ElviZa.Config.Data;
using ElviZa.Forms.WPFBase;
using System.Runtime.CompilerServices;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// Interaction logic for FSynchronizerAmazonSignIn.xaml
    /// </summary>
    public partial class FSynchronizerAmazonSignIn
    {
        #region methods
        #region public methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ShowDialog(Object x_Owner, SynchronizerSetting x_Settings)
        {
            return true;
        }

        /// <summary>
        /// Initializes a new instance of the FSynchronizerAmazonSignIn class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FSynchronizerAmazonSignIn()
        {
        }
        #endregion
        #region event handlers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyChangesCommand_Executed(Object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only closes; nothing is written to the settings here.
            this.Close();
        }
        #endregion
        #endregion
    }
}
