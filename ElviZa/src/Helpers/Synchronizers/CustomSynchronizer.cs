/*
 * Provides an internal SynchronizerBase subclass whose RetrieveSales reports 0 sales and whose
 * ParseSyncValue helper returns null; neither touches any state.
 */
using System;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using System.Web;

namespace ElviZa.Helpers.Synchronizers
{
    internal class CustomSynchronizer : SynchronizerBase
    {
        public CustomSynchronizer()
        {
        }

        #region Retrieve Operations - ManyShops/Sales

        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }
        #endregion

        #region Misc
        /// <summary>
        /// The result is null for any value, order number and date, so callers must handle null
        /// rather than a substituted string.
        /// </summary>
        private string ParseSyncValue(string x_Value, int x_LastOrderNr, DateTime x_LastSyncDate)
        {
            return null;
        }
        #endregion
    }
}
