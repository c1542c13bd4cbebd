using System;
using Utils.DataManipulation;
using Utils.Sys;
using System.Linq;
using System.Runtime.CompilerServices;
using Utils;

namespace Utils.DataMapping.Mapping
{
    /// <summary>
    /// DEPRECATED Options for Mapping import
    /// It sets what parts are MANDATORY bu the host program that triggers mapping related import
    /// </summary>
    internal class DataTableMappingImportOptions
    {
        /// <summary>
        /// This field is never assigned, so DefaultSite always reads 0.
        /// </summary>
        int _iDefaultSite;

        /// <summary>
        /// Every option below defaults to true, and each setter throws on false without storing
        /// anything, so these options always read true.
        /// </summary>
        bool _SkipRowsWithoutRefCode = true;

        /// <summary>
        /// Gets or sets a value indicating whether SKIP rows without REF CODE from Import.
        /// </summary>
        /// <value>
        ///   <c>true</c> if REF CODE is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool SkipRowsWithoutRefCode { [MethodImpl(MethodImplOptions.NoInlining)] get { return _SkipRowsWithoutRefCode; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Only true can be set here; false throws, and the field is never changed.
        /// </summary>
        bool _UpdateExistingStockItems = true;

        /// <summary>
        /// Gets or sets a value indicating whether existing items should be updated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if update of old items is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateExistingStockItems { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateExistingStockItems; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Assigning true is accepted but ignored, because the setter never writes the field.
        /// </summary>
        bool _UpdateDescr = true;

        /// <summary>
        /// Gets or sets a value indicating whether descr is mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Descr is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateDescr { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateDescr; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Same rule as above: false throws an exception, and true leaves the stored value
        /// unchanged.
        /// </summary>
        bool _UpdateSalePrices = true;

        /// <summary>
        /// Gets or sets a value indicating whether sale prices are mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if sale prices are mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateSalePrices { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateSalePrices; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Same rule as above: false throws an exception, and true leaves the stored value
        /// unchanged.
        /// </summary>
        bool _UpdateCostPrices = true;

        /// <summary>
        /// Gets or sets a value indicating whether CostPrices is mandatory.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if cost prices are mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateCostPrices { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateCostPrices; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Same rule as above: false throws an exception, and true leaves the stored value
        /// unchanged.
        /// </summary>
        bool _UpdateStock = true;

        /// <summary>
        /// Gets or sets a value indicating whether Stock amounts are mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Stock item quanities are mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateStock { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateStock; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Same rule as above: false throws an exception, and true leaves the stored value
        /// unchanged.
        /// </summary>
        bool _UpdateCommonStockItemData = true;

        /// <summary>
        /// Gets or sets a value indicating whether common stock item data is mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if common stock item data is mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdateCommonStockItemData { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdateCommonStockItemData; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Same rule as above: false throws an exception, and true leaves the stored value
        /// unchanged.
        /// </summary>
        bool _UpdatePictures = true;

        /// <summary>
        /// Gets or sets a value indicating whether fotos are mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if photos are mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool UpdatePictures { [MethodImpl(MethodImplOptions.NoInlining)] get { return _UpdatePictures; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (!value)throw new Exception("NOT Yet supported"); } }

        /// <summary>
        /// Gets or sets the default site.
        /// </summary>
        /// <value>
        /// The default site.
        /// </value>
        public int DefaultSite { [MethodImpl(MethodImplOptions.NoInlining)] get { return _iDefaultSite; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (value != 0)throw new Exception("NOT Supported"); } }
    }
}
