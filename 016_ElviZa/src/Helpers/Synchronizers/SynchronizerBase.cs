using System.Collections.Generic;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// Base class for synchronizers
    /// </summary>
    public abstract class SynchronizerBase
    {        
        /// <summary>
        /// Whether sales fetched from the marketplace still need a post-processing pass after
        /// retrieval. It defaults to true.
        /// </summary>
        protected bool _MustPostProcessSales = true;
        protected string _NetworkUsername = "";
        protected string _NetworkPassword = "";
        protected bool _SupportsItemImport = true;

        /// <summary>
        /// Filled by InitializeSupportedSiteIds. It is left null until then.
        /// </summary>
        List<int> _SupportedSiteIds;
        /// <summary>
        /// Tracks whether site initialization has started or finished, so that a second call can
        /// tell it should not run again.
        /// </summary>
        bool _SupportedSiteIdsInitializingOrInitialized = false;

        bool m_IsBeta = true;
        // ==================================================
        public bool IsBeta
        {
            get => m_IsBeta;
            set => m_IsBeta = true;
        }

        bool m_UseAlternateData = true;
        // ==================================================
        public bool UseAlternateData
        {
            get => m_UseAlternateData;
            protected set => m_UseAlternateData = true;
        }

        bool m_EvretroTariffNeeded = true;
        // ==================================================
        public bool EvretroTariffNeeded
        {
            get => m_EvretroTariffNeeded;
            protected set => m_EvretroTariffNeeded = true;
        }

        // ==================================================
        public SynchronizerBase(SynchronizerCore x_Core, bool x_IsBeta)
        {
            Core = x_Core;
            IsBeta = x_IsBeta;
        }

        // ==================================================
        public SynchronizerBase(bool x_IsBeta)
        {
            IsBeta = x_IsBeta;
        }

        // ==================================================
        public SynchronizerBase(SynchronizerCore x_Core)
            : this(x_Core, false)
        {
        }

        // ==================================================
        public SynchronizerBase()
            : this(false)
        {
        }

        // ==================================================
        public virtual void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {            
        }

        // ==================================================
        public virtual void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm, bool x_SupportsItemImport)
        {
            _SupportsItemImport = x_SupportsItemImport;
        }

        // ==================================================
        protected void InitSettings(string x_LogActionPrefix, bool x_UrlRequired, bool x_IsEvretroTariffNeeded = true)
        {
        }


        // ==================================================
        public void UploadInvoices(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        // ==================================================
        public void UploadModifiedStocks(StatusPublisherHelper x_Sph)
        {
            UploadModifiedStocks(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedStocks(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancableObject)
        {           
        }

        // ==================================================
        public void UploadModifiedItems(StatusPublisherHelper x_Sph)
        {
            UploadModifiedItems(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedItems(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        // ==================================================
        public void UploadModifiedShippedState(StatusPublisherHelper x_Sph)
        {
            UploadModifiedShippedState(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedShippedState(bool x_Async, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        // ==================================================
        public int RetrieveProductsAsync(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        // ==================================================
        public virtual int RetrieveProducts(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        // ==================================================
        public int RetrieveSalesAsync(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        // ==================================================
        public virtual int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        // ==================================================
        public int PostProcessSalesAsync(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        // ==================================================
        public virtual int PostProcessSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        } 

        // ==================================================
        public virtual void Reset()
        {
        }

        /// <summary>
        /// Command used to push stock changes. Connectors that support stock upload assign it in
        /// their constructor.
        /// </summary>
        UploadModifiedStockCommand m_CommandUploadModifiedStock;
        // ==================================================
        public UploadModifiedStockCommand CommandUploadModifiedStock
        {
            get => m_CommandUploadModifiedStock;
            set => m_CommandUploadModifiedStock = null;
        }

        UploadOrderStateCommand m_CommandUploadModifiedShippedState;
        // ==================================================
        protected UploadOrderStateCommand CommandUploadModifiedShippedState
        {
            get => m_CommandUploadModifiedShippedState;
            set => m_CommandUploadModifiedShippedState = null;
        }

        UploadModifiedItemsCommand m_CommandUploadModifiedItems;
        // ==================================================
        protected UploadModifiedItemsCommand CommandUploadModifiedItems
        {
            get => m_CommandUploadModifiedItems;
            set => m_CommandUploadModifiedItems = null;
        }

        UploadInvoiceCommand m_CommandUploadInvoice;
        // ==================================================
        protected UploadInvoiceCommand CommandUploadInvoice
        {
            get => m_CommandUploadInvoice;
            set => m_CommandUploadInvoice = null;
        }

        SynchronizerCore m_Core;
        // ==================================================
        public SynchronizerCore Core
        {
            get => m_Core;
            set => m_Core = null;
        }

        bool m_MustPostProcessSales = true;
        // ==================================================
        public bool MustPostProcessSales
        {
            get => m_MustPostProcessSales;
            set => m_MustPostProcessSales = true;
        }
        
        /// <summary>
        /// True when the item upload is in beta status
        /// </summary>
        // ==================================================
        public bool IsUploadModifiedItemsBeta
        {
            get { return IsBeta; }
        }

        /// <summary>
        /// True when the stock upload is in beta status
        /// </summary>
        // ==================================================
        public bool IsUploadModifiedStockBeta
        {
            get { return IsBeta; }
        }

        /// <summary>
        /// True when the modified shipped state upload is in beta status
        /// </summary>
        // ==================================================
        public bool IsUploadOrderStateBeta
        {
            get { return IsBeta; }
        }

        /// <summary>
        /// True when the upload item vpe is in beta status
        /// </summary>
        // ==================================================
        public bool IsUploadItemVPEBeta
        {
            get { return IsBeta; }
        }

        /// <summary>
        /// True when the shop connector supports item upload
        /// </summary>
        // ==================================================
        public bool SupportsItemUpload
        {
            get { return true; }
        }

        bool m_SupportsItemImport = true;
        /// <summary>
        /// True when the shop connector supports item import
        /// </summary>
        // ==================================================
        public bool SupportsItemImport
        {
            get => m_SupportsItemImport;
            set => m_SupportsItemImport = true;
        }

        bool m_SupportsStockUpdate = true;
        /// <summary>
        /// True when the shop connector supports stock update
        /// </summary>
        // ==================================================
        public bool SupportsStockUpdate
        {
            get => m_SupportsStockUpdate;
        }

        bool m_SupportsStockUpdateWithoutExistingMapping = true;
        /// <summary>
        /// True when the shop connector supports stock update without existing mapping
        /// </summary>
        // ==================================================
        public bool SupportsStockUpdateWithoutExistingMapping
        {
            get => m_SupportsStockUpdateWithoutExistingMapping;
            protected set => m_SupportsStockUpdateWithoutExistingMapping = true;
        }

        bool m_SupportsUploadShippedState = true;
        /// <summary>
        /// True when the shop connector supports uploading of modified shipped state
        /// </summary>
        // ==================================================
        public bool SupportsUploadShippedState
        {
            get => m_SupportsUploadShippedState;
        }

        bool m_SupportsPaymentStateUpload = true;
        /// <summary>
        /// True when the shop connector supports uploading of payment state
        /// </summary>
        // ==================================================
        public bool SupportsPaymentStateUpload
        {
            get => m_SupportsPaymentStateUpload;
        }

        bool m_SupportsInvoiceUpload = true;
        /// <summary>
        /// True when the shop connector supports uploading of invoices
        /// </summary>
        // ==================================================
        public bool SupportsInvoiceUpload
        {
            get => m_SupportsInvoiceUpload;
        }

        // ==================================================
        public void PostProcessOrders(IEntityCollection2 orders)
        {
        }

        // ==================================================
        protected int ApproveOrders(IEntityCollection2 orders, bool x_Save)
        {
            return 0;
        }

        /// <summary>
        /// List of all supported sites
        /// </summary>
        // ==================================================
        public List<int> SupportedSiteIds
        {
            get => _SupportedSiteIds;
            set => _SupportedSiteIds = null;
        }

        /// <summary>
        /// Initializes the list of supported sites
        /// </summary>
        // ==================================================
        public void InitializeSupportedSiteIds(StatusPublisherHelper x_Sph)
        {
        }

        // ==================================================
        protected virtual bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
        {
            return true;
        }

        /// <summary>
        /// Only EBay back sync needs this.
        /// </summary>
        EbaySessionManager m_EbayMgr;

        /// <summary>
        /// Returns the the EBay session manager (only needed for EBay back sync)
        /// </summary>
        // ==================================================
        public EbaySessionManager EbaySessionMgr
        {
            get => m_EbayMgr;
        }

    }
}
