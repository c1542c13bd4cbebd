/*
 * Holds the shared state and entry points of a shop or marketplace synchronizer. A
 * SynchronizerCore holds the settings and decides whether each upload may run. Subclasses assign
 * up to four upload commands. Each public upload method returns quietly when its command is
 * missing or the Core refuses, and otherwise runs the command synchronously or asynchronously.
 * Retrieval and post-processing are virtual and return 0 unless a subclass overrides them. The
 * order is: construct (the subclass assigns its commands), then Init (creates or reuses the Core
 * and loads the settings), then the subclass's InitSettings. Any upload whose command is set needs
 * the Core, so it must come after Init.
 */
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
        /// <summary>
        /// The three-argument Init overload sets this before it initializes the Core; it starts as
        /// true.
        /// </summary>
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

        /// <summary>
        /// Every constructor overwrites this field. The overloads without a beta flag pass false,
        /// so the true initializer never survives construction.
        /// </summary>
        bool m_IsBeta = true;
        // ==================================================
        public bool IsBeta
        {
            get => m_IsBeta;
            set => m_IsBeta = value;
        }

        bool m_UseAlternateData = true;
        // ==================================================
        public bool UseAlternateData
        {
            get => m_UseAlternateData;
            // Only subclasses can change this; it stays true otherwise.
            protected set => m_UseAlternateData = value;
        }

        bool m_EvretroTariffNeeded = true;
        // ==================================================
        public bool EvretroTariffNeeded
        {
            get => m_EvretroTariffNeeded;
            // InitSettings sets this, with true as its default argument, so a subclass that omits
            // the flag still gets true.
            protected set => m_EvretroTariffNeeded = value;
        }

        // ==================================================
        public SynchronizerBase(SynchronizerCore x_Core, bool x_IsBeta)
        {
            // The Core may still be null here; Init creates one in that case.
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
        public SynchronizerBase(SourcePlatform x_SourcePlatform, SourcePlatform x_TargetPlatform)
            : this(false)
        {
        }

        // ==================================================
        public virtual void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {            
            // A Core handed to the constructor is kept; only a missing one is created, and it is
            // given this synchronizer so it can refer back to it.
            if (Core == null)
                Core = new SynchronizerCore(this);
            // Calling Init again reuses the same Core and loads the new settings into it.
            Core.Init(x_Settings);
            // This is the only place, besides the other Init overload, where EbaySessionMgr gets
            // its value.
            m_EbayMgr = x_Esm;
        }

        // ==================================================
        public virtual void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm, bool x_SupportsItemImport)
        {
            _SupportsItemImport = x_SupportsItemImport;
            if (Core == null)
                Core = new SynchronizerCore(this);
            Core.Init(x_Settings);
            m_EbayMgr = x_Esm;
        }

        // ==================================================
        protected void InitSettings(string x_LogActionPrefix, bool x_UrlRequired, bool x_IsEvretroTariffNeeded = true)
        {
            // This dereferences Core, so it must run after Init, as YategoSyncronizer does.
            Core.InitSettings(x_LogActionPrefix, x_UrlRequired);
            EvretroTariffNeeded = x_IsEvretroTariffNeeded;
        }


        // ==================================================
        public void UploadInvoices(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // The command is checked before the Core, so a synchronizer without an invoice command
            // never touches Core. Both refusals return without reporting anything to the caller.
            if (CommandUploadInvoice == null || !Core.IsActionAllowed(x_Sph)) return;
            // Only the async path receives the cancelable object; the synchronous Execute gets
            // just the status publisher.
            if (x_RunAsync) CommandUploadInvoice.ExecuteAsync(x_Sph, x_CancelableObject);
            else CommandUploadInvoice.Execute(x_Sph);
        }

        // ==================================================
        public void UploadModifiedStocks(StatusPublisherHelper x_Sph)
        {
            // Runs synchronously. The null cancelable object is harmless because only the async
            // branch would use it.
            UploadModifiedStocks(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedStocks(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancableObject)
        {           
            // Stock uploads have their own gate, IsStockUploadAllowed, separate from the general
            // IsUploadAllowed used for items.
            if (CommandUploadModifiedStock == null || !Core.IsStockUploadAllowed(x_Sph)) return;
            if (x_RunAsync) CommandUploadModifiedStock.ExecuteAsync(x_Sph, x_CancableObject);
            else CommandUploadModifiedStock.Execute(x_Sph);
        }

        // ==================================================
        public void UploadModifiedItems(StatusPublisherHelper x_Sph)
        {
            // Runs synchronously; the null cancelable object is never used on this path.
            UploadModifiedItems(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedItems(bool x_RunAsync, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Item uploads are gated by IsUploadAllowed.
            if (CommandUploadModifiedItems == null || !Core.IsUploadAllowed(x_Sph)) return;
            if (x_RunAsync) CommandUploadModifiedItems.ExecuteAsync(x_Sph, x_CancelableObject);
            else CommandUploadModifiedItems.Execute(x_Sph);
        }

        // ==================================================
        public void UploadModifiedShippedState(StatusPublisherHelper x_Sph)
        {
            // Runs synchronously; the null cancelable object is never used on this path.
            UploadModifiedShippedState(false, x_Sph, null);
        }

        // ==================================================
        public void UploadModifiedShippedState(bool x_Async, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Shipped-state uploads are gated by IsShippedStateUploadAllowed.
            if (CommandUploadModifiedShippedState == null || !Core.IsShippedStateUploadAllowed(x_Sph)) return;
            if (x_Async) CommandUploadModifiedShippedState.ExecuteAsync(x_Sph, x_CancelableObject);
            else CommandUploadModifiedShippedState.Execute(x_Sph);
        }

        // ==================================================
        public int RetrieveProductsAsync(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_StatusHelper)
        {
            // Calls RetrieveProducts directly on the calling thread; no task is started, and the
            // count it returns is passed through.
            return RetrieveProducts(x_ImportOptions, x_ImportCategoriesAsCommodityGroups, x_CancelObject, x_StatusHelper);
        }

        // ==================================================
        public virtual int RetrieveProducts(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
        {
            // Synchronizers that don't override this report 0 imported products.
            return 0;
        }

        // ==================================================
        public int RetrieveSalesAsync(StatusPublisherHelper x_StatusHelper)
        {
            // Runs RetrieveSales on the calling thread and returns its count unchanged.
            return RetrieveSales(x_StatusHelper);
        }

        // ==================================================
        public virtual int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            // Synchronizers that don't override this report 0 retrieved sales; YategoSyncronizer's
            // override also returns 0.
            return 0;
        }

        // ==================================================
        public int PostProcessSalesAsync(StatusPublisherHelper x_StatusHelper)
        {
            // Runs PostProcessSales on the calling thread and returns its count unchanged.
            return PostProcessSales(x_StatusHelper);
        }

        // ==================================================
        public virtual int PostProcessSales(StatusPublisherHelper x_StatusHelper)
        {
            // Returns 0 unless a subclass overrides it.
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
            // Unlike the other commands, this property is public, so code outside the subclasses
            // can read or replace the stock command.
            get => m_CommandUploadModifiedStock;
            set => m_CommandUploadModifiedStock = value;
        }

        /// <summary>
        /// The shipped-state command stays null unless a subclass assigns it, in which case
        /// UploadModifiedShippedState returns at once.
        /// </summary>
        UploadOrderStateCommand m_CommandUploadModifiedShippedState;
        // ==================================================
        protected UploadOrderStateCommand CommandUploadModifiedShippedState
        {
            get => m_CommandUploadModifiedShippedState;
            set => m_CommandUploadModifiedShippedState = value;
        }

        /// <summary>
        /// A null item command makes UploadModifiedItems a no-op.
        /// </summary>
        UploadModifiedItemsCommand m_CommandUploadModifiedItems;
        // ==================================================
        protected UploadModifiedItemsCommand CommandUploadModifiedItems
        {
            get => m_CommandUploadModifiedItems;
            set => m_CommandUploadModifiedItems = value;
        }

        /// <summary>
        /// A null invoice command makes UploadInvoices a no-op.
        /// </summary>
        UploadInvoiceCommand m_CommandUploadInvoice;
        // ==================================================
        protected UploadInvoiceCommand CommandUploadInvoice
        {
            get => m_CommandUploadInvoice;
            set => m_CommandUploadInvoice = value;
        }

        /// <summary>
        /// Id and name of this synchronizer, taken from its setting (SynchronizerCore logs them
        /// and keys the sync data by the id).
        /// </summary>
        public SynchronizerInfo Info
        {
            // Builds a new SynchronizerInfo on every read. Before Init, or without a Core, it
            // receives null settings.
            get { return new SynchronizerInfo(Core?.Settings); }
        }

        /// <summary>
        /// Set either by a constructor overload or lazily by Init.
        /// </summary>
        SynchronizerCore m_Core;
        // ==================================================
        public SynchronizerCore Core
        {
            get => m_Core;
            set => m_Core = value;
        }

        bool m_MustPostProcessSales = true;
        // ==================================================
        public bool MustPostProcessSales
        {
            // Starts as true, and any caller can change it through the public setter.
            get => m_MustPostProcessSales;
            set => m_MustPostProcessSales = value;
        }
        
        /// <summary>
        /// True when the item upload is in beta status
        /// </summary>
        // ==================================================
        public bool IsUploadModifiedItemsBeta
        {
            // All four beta properties return the single IsBeta flag; no upload kind has its own
            // switch.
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
            // Always true; the property is not virtual, so a subclass cannot change it.
            get { return true; }
        }

        bool m_SupportsItemImport = true;
        /// <summary>
        /// True when the shop connector supports item import
        /// </summary>
        // ==================================================
        public bool SupportsItemImport
        {
            // The public setter is the only way to change this; it starts as true.
            get => m_SupportsItemImport;
            set => m_SupportsItemImport = value;
        }

        bool m_SupportsStockUpdate = true;
        /// <summary>
        /// True when the shop connector supports stock update
        /// </summary>
        // ==================================================
        public bool SupportsStockUpdate
        {
            // There is no setter and the private field is only read, so this is always true.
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
            // Starts as true; only subclasses can change it.
            protected set => m_SupportsStockUpdateWithoutExistingMapping = value;
        }

        bool m_SupportsUploadShippedState = true;
        /// <summary>
        /// True when the shop connector supports uploading of modified shipped state
        /// </summary>
        // ==================================================
        public bool SupportsUploadShippedState
        {
            // Always true, since the private field is only read.
            get => m_SupportsUploadShippedState;
        }

        bool m_SupportsPaymentStateUpload = true;
        /// <summary>
        /// True when the shop connector supports uploading of payment state
        /// </summary>
        // ==================================================
        public bool SupportsPaymentStateUpload
        {
            // Always true, since the private field is only read.
            get => m_SupportsPaymentStateUpload;
        }

        bool m_SupportsInvoiceUpload = true;
        /// <summary>
        /// True when the shop connector supports uploading of invoices
        /// </summary>
        // ==================================================
        public bool SupportsInvoiceUpload
        {
            // Always true, since the private field is only read.
            get => m_SupportsInvoiceUpload;
        }

        // ==================================================
        public void PostProcessOrders(IEntityCollection2 orders)
        {
        }

        // ==================================================
        protected int ApproveOrders(IEntityCollection2 orders, bool x_Save)
        {
            // The base returns 0 without looking at the orders or the save flag.
            return 0;
        }

        /// <summary>
        /// List of all supported sites
        /// </summary>
        // ==================================================
        public List<int> SupportedSiteIds
        {
            // Null until assigned through the setter; the base's internal initialization leaves it
            // untouched.
            get => _SupportedSiteIds;
            set => _SupportedSiteIds = value;
        }

        /// <summary>
        /// Initializes the list of supported sites
        /// </summary>
        // ==================================================
        public void InitializeSupportedSiteIds(StatusPublisherHelper x_Sph)
        {
            // The flag is set before the internal call, so a re-entrant call during initialization
            // returns at once. A run that fails or returns false is never repeated.
            if (_SupportedSiteIdsInitializingOrInitialized) return;
            _SupportedSiteIdsInitializingOrInitialized = true;
            // Its boolean result is not passed on; this method returns nothing.
            InitializeSupportedSiteIdsInternal(x_Sph);
        }

        // ==================================================
        protected virtual bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
        {
            // The base reports success without filling SupportedSiteIds.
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
            // Null unless Init received a session manager; there is no setter.
            get => m_EbayMgr;
        }

    }
}
