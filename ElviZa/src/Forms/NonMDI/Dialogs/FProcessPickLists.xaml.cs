/*
 * Shows the pick-list processing dialog modally and lets it block resets. The constructor
 * subscribes to the view model's BeforeResetCurrentPickList event, and the handler cancels a reset
 * once any pick item of the current list has been processed.
 */
using Utils.DataTypes;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Win.UltraWinStatusBar;
using Utils;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Forms.WPFBase;

namespace ElviZa.Forms.NonMDI.Dialogs
{
    /// <summary>
    /// Interaction logic for FProcessPickLists.xaml
    /// </summary>
    public partial class FProcessPickLists : WBase
    {

        #region Methods

        public static void ShowForm(object x_Owner)
        {
            FProcessPickLists form = new FProcessPickLists();

            // The `as` cast gives null for an owner that is not a Window, and the dialog then
            // opens without an owner.
            form.Owner = x_Owner as Window;

            form.ShowDialog();
        }
        
        public FProcessPickLists()
        {
            this.InitializeComponent();

            ViewModel.BeforeResetCurrentPickList += this.ViewModel_BeforeResetCurrentPickList;
        }
        
        private void ViewModel_BeforeResetCurrentPickList(object sender, FProcessPickListsViewModel.BeforeResetCurrentPickListEventArgs e)
        {
            var currentPickList = this.ViewModel.CurrentPickList;
            if (currentPickList != null)
            {
                // Cancel set to true makes RaiseBeforeResetCurrentPickList return false, so
                // ResetCurrentPickList stops. With no current list, Cancel stays false and the
                // reset goes ahead.
                e.Cancel = PickListHelper.AreAnyPickItemsProcessed(currentPickList.PickListEntity);
            }
        }        

        #endregion Methods

    }
}
