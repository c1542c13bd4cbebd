/*
 * Copies the discount settings from an eBay GetShippingDiscountProfiles response into a
 * serializable object and tags it with the site code and eBay user ID that the caller supplies.
 * The parameterless constructor leaves every field at its default, which lets deserialization fill
 * the object through the property setters. Every property is a plain get/set over one field. The
 * three boolean flags ending in Specified are paired with CombinedDuration, CurrencyID and
 * PromotionalShippingDiscount, and they follow XmlSerializer's Specified convention.
 */
using System.Xml.Serialization;

using eBay.Service.Core.Soap;

using Utils.DataManipulation;

namespace ElviZa.BLL.Data
{
    /// <summary>
    /// Represents the information returned by a call to get shipping discount profile info - extends eBay web service returned type
    /// </summary>
    public class ShippingDiscountProfileData : SerializeableObject
    {
        #region Declarations

        /// <summary>
        /// Site code and user ID do not come from the response; they record where the profile was
        /// fetched, and ShippingDiscountProfileDataList.Get finds profiles by comparing the site
        /// code.
        /// </summary>
        private SiteCodeType _siteCode;
        private string _ebayUserID;
        private CalculatedHandlingDiscountType _calculatedHandlingDiscount;
        private CalculatedShippingDiscountType _calculatedShippingDiscount;
        private CombinedPaymentPeriodCodeType _combinedDuration;
        /// <summary>
        /// True when the response actually carried a combined duration; when it is false, the value
        /// in _combinedDuration is only the type's default.
        /// </summary>
        private bool _combinedDurationSpecified;
        private CurrencyCodeType _currencyID;
        private bool _currencyIDSpecified;
        private FlatShippingDiscountType _flatShippingDiscount;
        /// <summary>
        /// Paired with _promotionalShippingDiscountSpecified two fields below, not with the details
        /// field that sits between them.
        /// </summary>
        private bool _promotionalShippingDiscount;
        private PromotionalShippingDiscountDetailsType _promotionalShippingDiscountDetails;
        private bool _promotionalShippingDiscountSpecified;

        #endregion

        #region Constructors
        /// <summary>
        /// Create an instance
        /// </summary>
        public ShippingDiscountProfileData()
        {
        }

        /// <summary>
        /// Create instance with a response from eBay
        /// </summary>
        public ShippingDiscountProfileData(GetShippingDiscountProfilesResponseType x_Response, SiteCodeType x_SiteCode, string x_EbayUserID)
        {
            // The constructor takes these two values from its arguments, so a caller that passes
            // the wrong site makes list lookups return this profile for that wrong site.
            _siteCode = x_SiteCode;
            _ebayUserID = x_EbayUserID;
            _calculatedHandlingDiscount = x_Response.CalculatedHandlingDiscount;
            _calculatedShippingDiscount = x_Response.CalculatedShippingDiscount;
            _combinedDuration = x_Response.CombinedDuration;
            // The Specified flags are copied together with their values so that a value the
            // response left out stays marked as absent once this object is serialized.
            _combinedDurationSpecified = x_Response.CombinedDurationSpecified;
            _currencyID = x_Response.CurrencyID;
            _currencyIDSpecified = x_Response.CurrencyIDSpecified;
            _flatShippingDiscount = x_Response.FlatShippingDiscount;
            _promotionalShippingDiscount = x_Response.PromotionalShippingDiscount;
            _promotionalShippingDiscountDetails = x_Response.PromotionalShippingDiscountDetails;
            _promotionalShippingDiscountSpecified = x_Response.PromotionalShippingDiscountSpecified;
        }

        #endregion

        #region Properties

        /// <summary>
        /// SiteCode Property
        /// </summary>
        public SiteCodeType SiteCode
        {
            // The list lookup reads this property each time it runs, so changing SiteCode after
            // the profile is in a list changes which lookups will find it.
            get { return _siteCode; }
            set { _siteCode = value; }
        }

        /// <summary>
        /// EbayUserID Property
        /// </summary>
        public string EbayUserID
        {
            get { return _ebayUserID; }
            set { _ebayUserID = value; }
        }

        /// <summary>
        /// CalculatedHandlingDiscount Property
        /// </summary>
        public CalculatedHandlingDiscountType CalculatedHandlingDiscount
        {
            get { return _calculatedHandlingDiscount; }
            set { _calculatedHandlingDiscount = value; }
        }

        /// <summary>
        /// CalculatedShippingDiscount Property
        /// </summary>
        public CalculatedShippingDiscountType CalculatedShippingDiscount
        {
            get { return _calculatedShippingDiscount; }
            set { _calculatedShippingDiscount = value; }
        }

        /// <summary>
        /// CombinedDuration Property
        /// </summary>
        public CombinedPaymentPeriodCodeType CombinedDuration
        {
            get { return _combinedDuration; }
            set { _combinedDuration = value; }
        }

        /// <summary>
        /// CombinedDurationSpecified Property
        /// </summary>
        [XmlIgnore]
        public bool CombinedDurationSpecified
        {
            // Under XmlSerializer, an XmlIgnore'd bool named after a member plus Specified is not
            // written itself. It decides whether CombinedDuration is written, and it is set when
            // that member is read back.
            get { return _combinedDurationSpecified; }
            set { _combinedDurationSpecified = value; }
        }

        /// <summary>
        /// CurrencyID Property
        /// </summary>
        public CurrencyCodeType CurrencyID
        {
            get { return _currencyID; }
            set { _currencyID = value; }
        }

        /// <summary>
        /// CurrencyIDSpecified Property
        /// </summary>
        [XmlIgnore]
        public bool CurrencyIDSpecified
        {
            get { return _currencyIDSpecified; }
            set { _currencyIDSpecified = value; }
        }

        /// <summary>
        /// FlatShippingDiscount Property
        /// </summary>
        public FlatShippingDiscountType FlatShippingDiscount
        {
            get { return _flatShippingDiscount; }
            set { _flatShippingDiscount = value; }
        }

        /// <summary>
        /// PromotionalShippingDiscount Property
        /// </summary>
        public bool PromotionalShippingDiscount
        {
            // Whether this flag is written under XmlSerializer depends on
            // PromotionalShippingDiscountSpecified, not on the details property.
            get { return _promotionalShippingDiscount; }
            set { _promotionalShippingDiscount = value; }
        }
           
        /// <summary>
        /// PromotionalShippingDiscountDetails Property
        /// </summary>
        public PromotionalShippingDiscountDetailsType PromotionalShippingDiscountDetails
        {
            get { return _promotionalShippingDiscountDetails; }
            set { _promotionalShippingDiscountDetails = value; }
        }

        /// <summary>
        /// PromotionalShippingDiscountSpecified Property
        /// </summary>
        [XmlIgnore]
        public bool PromotionalShippingDiscountSpecified
        {
            get { return _promotionalShippingDiscountSpecified; }
            set { _promotionalShippingDiscountSpecified = value; }
        }

        #endregion
    }
}
