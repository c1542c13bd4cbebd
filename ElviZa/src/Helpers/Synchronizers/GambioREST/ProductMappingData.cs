/*
 * Holds the shop ids and lookups resolved for one product upload, which
 * GambioMapping.MapProductUpdateRequest reads to build the product body. Every property is a plain
 * get and set with no checks, so a caller can replace any collection, even with null. Vpes must
 * not be null when the body is built, because the mapper calls ContainsKey on it. QuantityUnits
 * may be null, since the mapper tests it first.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    /// <summary>
    /// Holds the shop ids resolved for one product upload. The name-to-id dictionaries start empty,
    /// not null.
    /// </summary>
    public partial class ProductMappingData
    {
        #region [declarations]

        private List<string> _ImageFilenames = new List<string>();
        private Dictionary<string, List<string>> _ImageFilenamesByVariationSku = new Dictionary<string, List<string>>();

        private bool _UpdateImages;

        /// <summary>
        /// Starts as null, and MapProductUpdateRequest sends tax_class_id only when this is not
        /// null. GambioMapping.MapVatPercentToTaxClassId returns a string id or null, which matches
        /// that rule.
        /// </summary>
        private string _TaxClassId;
        /// <summary>
        /// -1 means unset, and MapProductUpdateRequest then leaves shipping_time_id and
        /// manufacturer_id out of the request.
        /// </summary>
        private int _ShippingTimeId = -1;
        /// <summary>
        /// The mapper tests for a value of at least 0, so any negative value leaves the field out,
        /// while 0 is sent as a real id.
        /// </summary>
        private int _ManufacturerId = -1;

        /// <summary>
        /// Looked up by the upload's BasicPrice_Unitname with the default string comparer, so "Stk"
        /// and "stk" are different keys. A hit sends the value as products_vpe_id with status 1.
        /// </summary>
        private Dictionary<string, int> _Vpes = new Dictionary<string, int>();
        /// <summary>
        /// Serialised whole by JObject.FromObject into products_quantity_unit for every language,
        /// so each entry goes to each language. An empty dictionary sends an empty object. With an
        /// empty product name and no VPE quantity, an empty dictionary also makes the language be
        /// skipped.
        /// </summary>
        private Dictionary<string, int> _QuantityUnits = new Dictionary<string, int>();
        private Dictionary<string, int> _ParcelServices = new Dictionary<string, int>();
        private Dictionary<string, int> _Manufacturers = new Dictionary<string, int>();

        #endregion [declarations]

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ProductMappingData() { }

        #region [properties]

        public List<string> ImageFilenames { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _ImageFilenames;  } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _ImageFilenames = value;  } }
        public Dictionary<string, List<string>> ImageFilenamesByVariationSku { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _ImageFilenamesByVariationSku; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _ImageFilenamesByVariationSku = value; } }

        public bool UpdateImages { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _UpdateImages; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _UpdateImages = value; } }

        public string TaxClassId { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _TaxClassId; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _TaxClassId = value; } }
        public int ShippingTimeId { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _ShippingTimeId; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _ShippingTimeId = value; } }
        public int ManufacturerId { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _ManufacturerId; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _ManufacturerId = value; } }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void SetShippingTime(int x_ShippingTimeInDays, int x_ShippingCategoryID)
        {
        }

        /// <summary>
        /// Always returns 0, whatever the inputs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int GetShippingTimeID(int x_ShippingTimeInDays, int x_ShippingCategoryID)
        {
            return 0;
        }

        public Dictionary<string, int> Vpes { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _Vpes; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _Vpes = value; } }
        public Dictionary<string, int> QuantityUnits { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _QuantityUnits; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _QuantityUnits = value; } }
        public Dictionary<string, int> ParcelServices { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _ParcelServices; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _ParcelServices = value; } }
        public Dictionary<string, int> Manufacturers { [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return _Manufacturers; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { _Manufacturers = value; } }

        #endregion [properties]
    }
}
