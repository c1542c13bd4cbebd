using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

// The bundle-price rules of UploadModifiedItemsCommand.PrepareAdditionalPrices. A bundle price is
// a scale price of the item's default site (item count and price). The shop's existing rules are
// not requested and no rule condition is built: no existing rule is read (every change creates its
// rule) and a rule goes without a condition of its own.

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class RuleChange
    {
        public enum States
        {
            Create,
            Replace,
            Extend,
            ExtendOrReplace,
            Ignore
        }

        /// <summary>
        /// An existing rule of the shop as its reply gives it.
        /// </summary>
        public class ExistingRuleRep
        {
            public string id { get; set; }
            public string name { get; set; }
            public string description { get; set; }
            public decimal? price { get; set; }
        }

        public RuleChange(List<SyncApiTask> x_Tasks, IUploadItemData x_UploadData, ShopData x_ShopData, KeyValuePair<int, decimal> x_BundlePriceInfo, AdditionalPriceRuleInfo x_AdditionalPriceRule)
        {
            BundlePriceInfo = x_BundlePriceInfo;
            AdditionalPriceRule = x_AdditionalPriceRule;
        }

        public KeyValuePair<int, decimal> BundlePriceInfo { get; }
        public AdditionalPriceRuleInfo AdditionalPriceRule { get; }

        /// <summary>
        /// The shop's reply with its existing rules: none is requested.
        /// </summary>
        public dynamic ExistingRuleResponse => null;

        /// <summary>
        /// The rule as it would be requested, compared against existing rules only: none.
        /// </summary>
        public dynamic RequestRule => null;

        public ExistingRuleRep ExistingRule { get; set; }
        public States State { get; set; }
        public string RuleID { get; set; }

        /// <summary>
        /// The price data the rule is bound to once its ID is known.
        /// </summary>
        public object Task { get; } = new SyncApiPayload.rqData();

        /// <summary>
        /// Writes the change to the program's own rules: the program keeps none for Shopware 6.
        /// </summary>
        public void Apply()
        {
        }
    }

    /// <summary>
    /// A bundle price as a rule: from its item count on, the item costs its price.
    /// </summary>
    public class AdditionalPriceRuleInfo
    {
        /// <summary>
        /// Throws ConnectorException for an item count under 1 or a price of 0 or less.
        /// </summary>
        public AdditionalPriceRuleInfo(KeyValuePair<int, decimal> x_BundlePriceInfo)
        {
            if (x_BundlePriceInfo.Key < 1)
                throw new ConnectorException($"Bundle item count {x_BundlePriceInfo.Key} is out of range");
            if (x_BundlePriceInfo.Value <= 0)
                throw new ConnectorException($"Bundle price for {x_BundlePriceInfo.Key} items is undefined");
            ItemCount = x_BundlePriceInfo.Key;
            PriceAdjustment = x_BundlePriceInfo.Value;
        }

        public int ItemCount { get; }
        public decimal PriceAdjustment { get; }

        /// <summary>
        /// The rule's own condition: none is set.
        /// </summary>
        public object GetRuleForShopware(bool x_Negate)
        {
            return null;
        }
    }

    public partial class SyncApiPayload
    {
        /// <summary>
        /// Price data whose first entry takes the IDs of the rules it depends on.
        /// </summary>
        public class rqData
        {
            public rqDataEntry[] data { get; } = { new rqDataEntry() };
        }

        public class rqDataEntry
        {
            public string[] ruleIds { get; set; }
        }
    }

    public partial class AdvancedPrices
    {
        public AdvancedPrices()
        {
        }

        /// <summary>
        /// An advanced price for a rule change: the existing price's ID (a new one when there is
        /// none), its rule, price and item range. The price data of a rule change is no task of the
        /// pipeline (there is no price task), so Task stays null.
        /// </summary>
        public AdvancedPrices(object x_Task, ExistingAdvancedPrices x_ExistingPrice, string x_RuleIDOfSamePrice, string x_RuleID, decimal x_Price, int x_QuantityStart, int? x_QuantityEnd)
        {
            Task = x_Task as SyncApiTask;
            ID = x_ExistingPrice?.ID;
            RuleId = x_RuleID;
            Price = x_Price;
            QuantityStart = x_QuantityStart;
            QuantityEnd = x_QuantityEnd;
        }
    }
}
