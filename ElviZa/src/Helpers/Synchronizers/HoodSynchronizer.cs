/*
 * Sets up a partial synchronizer on SynchronizerBase that owns a client and three upload commands,
 * for modified items, modified stock and order shipped state. The constructor builds all four,
 * each pointing back to this synchronizer. Init forwards to base.Init, RetrieveSales reports 0 and
 * DownloadHoodOrders does nothing.
 */
using System;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Net;
using Utils.Sys;
using ElviZa.Helpers.Misc;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers
{
    public partial class HoodSynchronizer : SynchronizerBase
    {
        /// <summary>
        /// Public and writable by any caller; it starts at 0 until set.
        /// </summary>
        public int MaxPicturesPerItem;

        #region Construction
        public HoodSynchronizer()
        {
            // The client gets null as its constructor argument and a back-reference through
            // Synchronizer, which gives it a path to this synchronizer.
            _HoodClient = new Hood.HoodClient(null) { Synchronizer = this };
            // Each command reads its beta flag from the matching IsUpload...Beta member while the
            // constructor runs, which is before Init has applied any settings.
            CommandUploadModifiedItems = new Hood.HoodUploadModifiedItemsCommand() { IsBeta = IsUploadModifiedItemsBeta, Synchronizer = this };
            CommandUploadModifiedStock = new Hood.HoodUploadModifiedStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
            CommandUploadModifiedShippedState = new Hood.HoodUploadOrderStateCommand() { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Initialize ..
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            base.Init(x_Settings, x_Esm);
        }
        #endregion

        #region Retrieve Operations - ManyShops/Sales

        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales( StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        private void DownloadHoodOrders(DateTime x_LastOrderDate, Boolean x_SkipExistingOrders, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
        }
        #endregion
    }
}
