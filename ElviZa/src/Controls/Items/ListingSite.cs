using System;
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls.Items
{
    /// <summary>
    /// An item's eBay site as ListingEnhancementsEditor reads it (x_Item.Site of an older data model): the
    /// listing upgrades the site's cached eBay details support. The program keeps no
    /// upgrade fee table, so no upgrade counts as expensive and no price is known (0).
    /// </summary>
    public class ListingSite
    {
        public int SiteId { get; private set; }
        public SiteCodeType SiteCode { get; private set; }

        public static ListingSite Of(ItemsEntity x_Item)
        {
            return new ListingSite { SiteId = x_Item.SiteID, SiteCode = x_Item.SiteCode };
        }

        /// <summary>
        /// Null while the eBay details cache or the site's details are not loaded; an upgrade the site does not support stays null.
        /// The auction flag is kept for the caller: the cached details do not tell the listing types apart.
        /// </summary>
        public Eb_ListingFeaturesType GetListingEnhancementInfo(bool x_IsAuction)
        {
            EbayDetailsData details = Cache._Instance == null ? null : Cache._Instance.GetEbayDetailsData(SiteCode);
            if (details == null)
                return null;
            Func<ListingEnhancementsCodeType, Eb_ListingFeatureType> feature =
                code => details.SupportsListingEnhancement(code) ? new Eb_ListingFeatureType { Label = code.ToString(), Description = "" } : null;
            return new Eb_ListingFeaturesType
            {
                Border = feature(ListingEnhancementsCodeType.Border),
                Highlight = feature(ListingEnhancementsCodeType.Highlight),
                Featured = feature(ListingEnhancementsCodeType.Featured),
                BoldTitle = feature(ListingEnhancementsCodeType.BoldTitle),
                HomePageFeature = feature(ListingEnhancementsCodeType.HomePageFeatured),
            };
        }

        public decimal GetListingEnhancementPrice(ListingEnhancementsCodeType x_ListingEnhancement)
        {
            return 0m;
        }

        public static Dictionary<ListingEnhancementsCodeType, bool> GetListingEnhancementIsExpensiveLookup(int x_SiteId)
        {
            return new Dictionary<ListingEnhancementsCodeType, bool>();
        }
    }

    /// <summary>
    /// The listing upgrades a site offers, one entry per upgrade (null when not offered).
    /// </summary>
    public class Eb_ListingFeaturesType
    {
        public Eb_ListingFeatureType Border { get; set; }
        public Eb_ListingFeatureType Highlight { get; set; }
        public Eb_ListingFeatureType Featured { get; set; }
        public Eb_ListingFeatureType BoldTitle { get; set; }
        public Eb_ListingFeatureType HomePageFeature { get; set; }
    }

    public class Eb_ListingFeatureType
    {
        public string Label { get; set; }
        public string Description { get; set; }
    }
}
