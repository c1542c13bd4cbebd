/*
 * Holds one user's shipping cost category settings for an eBay site, along with a list type for
 * them, display texts keyed by category ID, and a holder for currency, order total and maximum
 * shipping cost. Members typed with the eBay SDK are marked XmlIgnore. Each is mirrored by a
 * string "BaseValue" property whose getter and setter convert to and from the typed value, so
 * serialization works with the strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using eBay.Service.Core.Soap;

using Utils.DataTypes;
using Utils.DataManipulation;

using ElviZa.DAL.TypeClasses;


namespace ElviZa.Config.Data
{
	/// <summary>
	/// Identified by the combination of ShippingCostCategoryID, DBUserDBID and SiteCode; the typed
	/// site code and shipping option collections reach storage only through their BaseValue
	/// strings.
	/// </summary>
	public class ShippingCostCategoryData : Utils.DataManipulation.SerializeableObject
	{
        public int ShippingCostCategoryID { get; set; }

        public int DBUserDBID { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public eBay.Service.Core.Soap.SiteCodeType SiteCode { get; set; }
        /// <summary>
        /// Reading gives the enum member's name; writing parses it case-insensitively, so "us" and
        /// "US" both set the same member, while an unknown name or null makes Enum.Parse throw.
        /// </summary>
        public string SiteCodeBaseValue
        {
            get
            {
                return SiteCode.ToString();
            }
            set
            {
                SiteCode = (eBay.Service.Core.Soap.SiteCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.SiteCodeType), value, true);
            }
        }

		public string ShippingDiscountProfileID { get; set; }
		public string IntlShippingDiscountProfileID { get; set; }

		public int DispatchTimeMax { get; set; }

		public bool ApplyShippingDiscount { get; set; }
		public bool ApplyPromotionalShippingDiscount { get; set; }
		public bool ApplyIntlPromotionalShippingDiscount { get; set; }

		public bool ApplyDomesticRateTable { get; set; }
		public bool ApplyIntlRateTable { get; set; }

        /// <summary>
        /// Both shipping option collections round-trip as whole strings through Serializer.Value,
        /// and each setter replaces the collection with a newly deserialized one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection ShippingCostsNational { get; set; }
        public string ShippingCostsNationalBaseValue
        {
            get
            {
                return Serializer.Value<eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection>.SerializeObject(ShippingCostsNational);
            }
            set
            {
                ShippingCostsNational = Serializer.Value<eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection>.DeSerializeObject(value);
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        public eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection ShippingCostsIntl { get; set; }
        public string ShippingCostsIntlBaseValue
        {
            get
            {
                return Serializer.Value<eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection>.SerializeObject(ShippingCostsIntl);
            }
            set
            {
                ShippingCostsIntl = Serializer.Value<eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection>.DeSerializeObject(value);
            }
        }

		/// <summary>
		/// True as soon as any one of the five discount or rate table flags is set, for example
		/// only ApplyIntlRateTable; DispatchTimeMax, the profile IDs and the shipping collections
		/// play no part.
		/// </summary>
		public bool HasValidData()
		{
			if (    ApplyShippingDiscount == false
				 && ApplyPromotionalShippingDiscount == false
				 && ApplyDomesticRateTable == false
				 && ApplyIntlPromotionalShippingDiscount == false
				 && ApplyIntlRateTable == false)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}

    public class ShippingCostCategoryDataList : List<ShippingCostCategoryData>
    {
        public ShippingCostCategoryData GetItem(int x_ShippingCostCategoryID, int x_DBUserDBID, eBay.Service.Core.Soap.SiteCodeType x_SiteCode, bool x_AddNewIfNotExsits)
        {
            return null;
        }
    }

    /// <summary>
    /// Keeps display texts keyed by shipping cost category ID in a private dictionary, which is
    /// reached for storage only through DisplayTextsBaseValue.
    /// </summary>
    public class ShippingCostCategoryDataDisplayTextInfo
    {
        public ShippingCostCategoryDataDisplayTextInfo()
        {
            DisplayTexts = new SerializableDictionary<int, string>();
        }

		[System.Xml.Serialization.XmlIgnore]
		private SerializableDictionary<int, string> DisplayTexts { get; set; }

        public string DisplayTextsBaseValue
        {
            get
            {
                // Writes the dictionary's values as DisplayText entries and its keys as
                // ShippingCostCategoryID entries, passing the value and key lists in matching
                // order.
                return Utils.DataManipulation.Generic.GetXmlFromListEntry(DisplayTexts.Values.ToList(), "DisplayText", DisplayTexts.Keys.ToList(), "ShippingCostCategoryID", true);
            }
            set
            {
                // Any texts held before are discarded, so after the setter the dictionary holds
                // only what the new XML contains, or nothing if parsing returns null.
                DisplayTexts = new SerializableDictionary<int, string>();

                string[] v_KeyValuePair = Utils.DataManipulation.Generic.GetListEntryPropertySequenceFromXml(value, "DisplayText", "ShippingCostCategoryID");

                if (v_KeyValuePair != null)
                {
                    DisplayTexts = new SerializableDictionary<int, string>();
                    // The parsed array alternates text and ID: for {"Standard", "3", "Express",
                    // "5"} it adds 3 → "Standard" and 5 → "Express"; an ID that is not numeric
                    // makes Convert.ToInt32 throw FormatException.
                    for (int i = 0; i < v_KeyValuePair.Length; i+=2)
                    {
                        DisplayTexts.Add(Convert.ToInt32(v_KeyValuePair[i + 1]), v_KeyValuePair[i]);
                    }
                }
            }
        }

        public string GetResolvedDisplayText(int x_ShippingCostsCategoryID)
        {
            return null;
        }

		public void SaveDisplayText(int x_ShippingCostsCategoryID, string x_DisplayText)
		{
		}


		public string GetDefaultDisplayText(int x_ShippingCostsCategoryID)
		{
			return null;
		}

    }

    /// <summary>
    /// Stores a currency, an order total and a maximum shipping cost, and applies no checks between
    /// them.
    /// </summary>
    public class ShippingDiscountRuleMaxCosts
    {
        private decimal _MaxShippingCosts;
        private decimal _OrderTotal;
        private eBay.Service.Core.Soap.CurrencyCodeType _Currency;

        public ShippingDiscountRuleMaxCosts(eBay.Service.Core.Soap.CurrencyCodeType x_Currency, decimal x_OrderTotal, decimal x_MaxShippingCosts)
        {
            _Currency = x_Currency;
            _OrderTotal = x_OrderTotal;
            _MaxShippingCosts = x_MaxShippingCosts;
        }

        /// <summary>
        /// Leaves both amounts at 0 and Currency at the enum's zero value until the properties are
        /// set.
        /// </summary>
        public ShippingDiscountRuleMaxCosts()
        {
        }

        public eBay.Service.Core.Soap.CurrencyCodeType Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        public decimal OrderTotal 
        { 
            get { return _OrderTotal; }
            set { _OrderTotal = value; }
        }

        public decimal MaxShippingCosts 
        { 
            get { return _MaxShippingCosts; }
            set { _MaxShippingCosts = value; }
        }
    }
}
