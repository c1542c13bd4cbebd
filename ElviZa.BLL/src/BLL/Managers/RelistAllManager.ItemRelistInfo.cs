/*
 * Holds one eBay listing's data as a mutable class nested in RelistAllManager: categories, site,
 * listing, gallery and picture service codes, prices, lot size, variation count and dates. Every
 * property is a plain getter and setter over its own backing field, with no checks and no property
 * depending on another.
 */
using System;
using eBay.Service.Core.Soap;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Managers
{
    public partial class RelistAllManager
    {
        /// <summary>
        /// Nothing is set at construction: strings and the enhancements collection start null,
        /// numbers at zero, enum codes at their zero value and StartDate at DateTime.MinValue.
        /// </summary>
        public class ItemRelistInfo
        {
            /// <summary>
            /// Categories are kept as strings, and no format is checked.
            /// </summary>
            string _PrimaryCategory;
            public string PrimaryCategory
            {
                get { return _PrimaryCategory; }
                set { _PrimaryCategory = value; }
            }
            int _VariationCount;
            public int VariationCount
            {
                get { return _VariationCount; }
                set { _VariationCount = value; }
            }
            int _LotSize;
            public int LotSize
            {
                get { return _LotSize; }
                set { _LotSize = value; }
            }
            string _SecondaryCategory;
            public string SecondaryCategory
            {
                get { return _SecondaryCategory; }
                set { _SecondaryCategory = value; }
            }
            bool _AlwaysUseFirstImageForEps;
            public bool AlwaysUseFirstImageForEps
            {
                get { return _AlwaysUseFirstImageForEps; }
                set { _AlwaysUseFirstImageForEps = value; }
            }
            PictureServiceTypeCode _PictureServiceType;
            public PictureServiceTypeCode PictureServiceType
            {
                get { return _PictureServiceType; }
                set { _PictureServiceType = value; }
            }
            SiteCodeType _SiteCode;
            public SiteCodeType SiteCode
            {
                get { return _SiteCode; }
                set { _SiteCode = value; }
            }
            int _DBUserID;
            public int DBUserID
            {
                get { return _DBUserID; }
                set { _DBUserID = value; }
            }
            int _ID;
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            GalleryTypeCodeType _GalleryType;
            public GalleryTypeCodeType GalleryType
            {
                get { return _GalleryType; }
                set { _GalleryType = value; }
            }
            int _Points;
            public int Points
            {
                get { return _Points; }
                set { _Points = value; }
            }
            ListingTypeCodeType _ListingType;
            public ListingTypeCodeType ListingType
            {
                get { return _ListingType; }
                set { _ListingType = value; }
            }
            string _Title;
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            /// <summary>
            /// ItemID is a string while ID is an int; the two are held separately, and neither is
            /// derived from the other.
            /// </summary>
            string _ItemID;
            public string ItemID
            {
                get { return _ItemID; }
                set { _ItemID = value; }
            }
            /// <summary>
            /// The setter keeps the reference it is given, so the collection is shared with the
            /// caller, and it stays null until assigned.
            /// </summary>
            ListingEnhancementsCodeTypeCollection _ListingEnhancements;
            public ListingEnhancementsCodeTypeCollection ListingEnhancements
            {
                get { return _ListingEnhancements; }
                set { _ListingEnhancements = value; }
            }
            /// <summary>
            /// ReservePrice, BinPrice and StartPrice are separate decimals that default to 0;
            /// nothing here relates them or orders them.
            /// </summary>
            decimal _ReservePrice;
            public decimal ReservePrice
            {
                get { return _ReservePrice; }
                set { _ReservePrice = value; }
            }
            decimal _BinPrice;
            public decimal BinPrice
            {
                get { return _BinPrice; }
                set { _BinPrice = value; }
            }
            decimal _StartPrice;
            public decimal StartPrice
            {
                get { return _StartPrice; }
                set { _StartPrice = value; }
            }
            /// <summary>
            /// Removed is a public field rather than a property, so unlike the other members it can
            /// be passed by ref.
            /// </summary>
            public bool Removed;
            /// <summary>
            /// StartDate is stored with whatever DateTimeKind the caller supplies, and no time zone
            /// conversion happens.
            /// </summary>
            DateTime _StartDate;
            public DateTime StartDate
            {
                get { return _StartDate; }
                set { _StartDate = value; }
            }
        }
    }
}
