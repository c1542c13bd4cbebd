using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DataClasses.DataSets.Transactions;
using ElviZa.BLL.Managers;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;
using Utils.Sys;
using ElviZa.BLL.Data.DataClasses;
using Address = ElviZa.DAL.EntityClasses.AddressEntity;

namespace ElviZa.BLL.ImportExport
{
    public partial class OrderCsvImporter
    {
        #region Fields (3)

        /// <summary>
        /// Members take implicit values from zero in declaration order, so inserting or reordering
        /// entries changes the number of every later member. Append new modes at the end if these
        /// numbers are ever stored or compared.
        /// </summary>
        public enum Mode
        {
            Edit,
            Amazon,
            Yatego,
            Amazon_GB,
            Amazon_GB_Old,
            Hitmeister,
            Amazon_FBA,

            /// <summary>
            /// Amazon MerchantPool Order
            /// </summary>
            Amazon_MP,

            /// <summary>
            ///  La Cash Order
            /// </summary>
            LaCash,

            Products,

            CSV,
            CSVMultiplePO,
            XML,
            UpdateExisting
        }

        private EbaySessionManager _EbaySessionManager;
        private TaxSettings _TaxSettings;

        /// <summary>
        /// Holds DateTime.MinValue until assigned, so a caller can only tell "never set" from a
        /// real date by comparing against that value.
        /// </summary>
        private DateTime _LatestOrderDate = default;

        /// <summary>
        /// Starts at DateTime.MinValue like the other date fields, so an unset oldest date sorts
        /// before every real order date.
        /// </summary>
        private DateTime _OldestOrderDateWithoutPIIData = default;

        private DateTime _LatestOrderDateWithoutPIIData = default;

        /// <summary>
        /// Starts at zero and changes only through the property setter, which accepts any value,
        /// including negatives.
        /// </summary>
        private int _OrdersWithoutPIICount;

        #endregion Fields

        #region Constructors (1)
        /// <summary>
        /// NoInlining keeps this member as its own frame in stack traces and profiling. The same
        /// attribute is applied to every member of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OrderCsvImporter(EbaySessionManager x_EbaySessionManager)
        {
            
        }

        #endregion Constructors

        #region Properties (4)

        /// <summary>
        /// A plain pass-through to the backing field. The setter does no validation and no
        /// comparison with the current value.
        /// </summary>
        public DateTime LatestOrderDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LatestOrderDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LatestOrderDate = value; }
        }

        public DateTime OldestOrderDateWithoutPIIData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _OldestOrderDateWithoutPIIData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _OldestOrderDateWithoutPIIData = value; }
        }

        public DateTime LatestOrderDateWithoutPIIData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LatestOrderDateWithoutPIIData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LatestOrderDateWithoutPIIData = value; }
        }

        /// <summary>
        /// The setter stores the value as given, so counting up is left to whoever assigns it.
        /// </summary>
        public int OrdersWithoutPIICount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _OrdersWithoutPIICount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _OrdersWithoutPIICount = value;
            }
        }

        #endregion Properties

        #region Methods (19)

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable ConvertToDataTable(string x_CsvContent, string x_FormatDefinitionData, DataTable x_DataTableTemplate, StatusPublisherHelper x_StatusPublisherHelper)
        {
            return (DataTable)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateDestinationTable(DataTable x_TemplateTable)
        {
            return (DataTable)null;
        }

        /// <summary>
        /// This overload takes up to two CSV inputs, each with its own format definition. The
        /// overloads below take a TransactionDataTable that is already converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<ApOrdersEntity> ImportOrders(
            Mode x_ImportMode,
            string x_ImportCsvData1, string x_FormatDefinitionData1,
            string x_ImportCsvData2, string x_FormatDefinitionData2,
            CurrencyCodeType x_DefaultCurrency,
            bool x_SkipExistingOrders,
            ImportOrdersOptions x_Options,
            StatusPublisherHelper x_StatusPublisherHelper,
            string x_AdditionalStatusText)
        {
            return (EntityCollection<ApOrdersEntity>)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsInvoiceByAmazonProgrammOrder(TransactionRow row)
        {
            return true;
        }

        /// <summary>
        /// Allows either the direct import of a <paramref name="dt"/> into the database
        /// by using the <paramref name="_ImportMode"/> settings or the loading and
        /// conversion of the file on the server machine
        /// </summary>
        /// <param name="dt">A single dataset with a single orders table that must
        /// corespond to the structure of <see cref="TransactionDataTable"/>.</param>
        /// <param name="_ImportMode"></param>
        /// <param name="x_DefaultCurrency"></param>
        /// <param name="x_SkipExistingOrders"></param>
        /// <param name="x_Options"></param>
        /// <param name="x_StatusPublisher"></param>
        /// <param name="iLogId"></param>
        /// <param name="x_AdditionalStatusText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<ApOrdersEntity> ImportOrdersAsync(
            TransactionDataTable dt,
            Mode _ImportMode, CurrencyCodeType x_DefaultCurrency, bool x_SkipExistingOrders, ImportOrdersOptions x_Options,
            StatusPublisher x_StatusPublisher,
            int iLogId,
            string x_AdditionalStatusText)
        {
            return (EntityCollection<ApOrdersEntity>) null;
        }

        /// <summary>
        /// Allows either the direct import of a <paramref name="dt"/> into the database
        /// by using the <paramref name="_ImportMode"/> settings or the loading and
        /// conversion of the file on the server machine
        /// </summary>
        /// <param name="dt">A single dataset with a single orders table that must
        /// corespond to the structure of <see cref="TransactionDataTable"/>.</param>
        /// <param name="_ImportMode"></param>
        /// <param name="x_DefaultCurrency"></param>
        /// <param name="x_SkipExistingOrders"></param>
        /// <param name="x_Options"></param>
        /// <param name="x_StatusPublisher"></param>
        /// <param name="iLogId"></param>
        /// <param name="x_AdditionalStatusText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<ApOrdersEntity> ImportOrders(
            TransactionDataTable dt,
            Mode _ImportMode,
            CurrencyCodeType x_DefaultCurrency, bool x_SkipExistingOrders, ImportOrdersOptions x_Options,
            StatusPublisher x_StatusPublisher,
            int iLogId,
            string x_AdditionalStatusText)
        {
            return (EntityCollection<ApOrdersEntity>) null;
        }

        /// <summary>
        /// Helps to split larger imports into smaller imports (for faster/better transaction support)
        /// </summary>
        /// <param name="x_List"></param>
        /// <param name="x_MaxItemsPerList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EntityCollection<ApOrdersEntity>[] SplitList(EntityCollection<ApOrdersEntity> x_List, int x_MaxItemsPerList)
        {
            return (EntityCollection<ApOrdersEntity>[])null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetAlreadyImportedExternalOrderIDs(TransactionDataTable x_Table, OrderTypeCode x_OrderType)
        {
            return (List<string>)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ResolveExternalOrderID(TransactionRow x_Row, Dictionary<string, ApOrdersEntity> x_ExistingOrdersByExternalOrderID, OrderTypeCode x_OrderType)
        {
            return (string)null;
        }

        /// <summary>
        /// Takes sError by ref, so a caller's existing error text can be read or replaced here
        /// rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrencyCodeType GetCurrencyFromRow(TransactionRow row, CurrencyCodeType x_DefaultCurrency, Mode x_ImportMode, int x_LineNrInInmportFile, ref string sError, StatusPublisherHelper x_StatusPublisherHelper)
        {
            return default(CurrencyCodeType);
        }

        /// <summary>
        /// Determines whether a supplied row has been correctly loaded from
        /// the Renmerix csv export.
        /// 
        /// To determine whether a row is valid a baseline and a mode-specific
        /// list of fields is inspected in order to determine whether all pre-
        /// requisites are fulfilled.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="importmode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsValidRow(TransactionRow row, Mode importmode)
        {
            return true;
        }

        /// <summary>
        /// This method will remove duplicate orders from the supplied collection
        /// and perform other post-processing actions that are usually left out until
        /// all items have been added to the collection.
        /// </summary>
        /// <param name="orders"></param>
        /// <param name="x_RemoveOrdersIfExternalRefCodeExists"></param>
        /// <param name="x_Sph"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PostProcessOrders(EntityCollection<ApOrdersEntity> orders, bool x_RemoveOrdersIfExternalRefCodeExists, StatusPublisherHelper x_Sph)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetNumberOfIdenticalOrderItems(ApOrdersEntity x_Order1, ApOrdersEntity x_Order2, bool x_CompareExakt)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TransactionsEntity AddOrderTransactionFromRow(int iEnvId, int iDbUserId, SiteCodeType site, Mode _ImportMode, TransactionRow row, ApOrdersEntity order, StockItemAssignmentData x_StockItemAssignmentData, bool x_DoNotBookStock)
        {
            return (TransactionsEntity)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateOrderDetailsInEntityFromRow(TransactionRow row, ApOrdersEntity order)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MapToOrderEntity(int iEnvId, int iDbUserId, SiteCodeType site, CurrencyCodeType currency, string sBuyerID, Mode _ImportMode, TransactionRow row, ApOrdersEntity order, ImportOrdersOptions x_Options)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignAndResolveVatID(ApOrdersEntity x_Order, string x_VatID)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateShippingPriorityClass(ApOrdersEntity x_Order)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UpdateIncompleteAddressesInExistingOrder(ApOrdersEntity x_Order, TransactionRow x_Row, Mode x_ImportMode, TaxSettings x_TaxSettings, StatusPublisher x_Sp, int x_LogID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MapToAddress(TransactionRow row, Address x_Address, int x_EnvId, bool x_UseShippingAddress, bool x_IsAmazonAddress)
        {
            
        }

        /// <summary>
        /// The Mode overload works from the chosen import mode. The OrderTypeCode overload below
        /// works from an order type, for cases where only an order type is at hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAmazonOrder(Mode x_ImportMode)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAmazonOrder(OrderTypeCode x_OrderType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResolveAmazonCustomsData(TransactionDataTable x_Table, StatusPublisherHelper x_Sph)
        {
            
        }

        /// <summary>
        /// The single-argument overload. The three-argument overload below also takes a separator
        /// and a short-version flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertAmazonCustomJsonToReadableText(string x_Json)
        {
            return (string)null;
        }

        /// <summary>
        /// Converts custom JSON data for customs into readable text
        /// </summary>
        /// <param name="x_Json">A JSON data string for customs data</param>
        /// <param name="x_Separator"></param>
        /// <param name="x_ShortVersion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertAmazonCustomJsonToReadableText(string x_Json, string x_Separator, bool x_ShortVersion)
        {
            return (string)null;
        }

        #endregion Methods
    }

}
