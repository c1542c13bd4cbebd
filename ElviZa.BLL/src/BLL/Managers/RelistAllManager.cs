/*
 * Matches an item against descriptors of relistable items read from the database, and keeps a
 * static list of them that is reloaded when it gets too old. LoadRelistableItems selects item
 * columns joined to the shipping method, adding some columns only under gift-voucher or site-code
 * settings from the session manager. It turns each row into an ItemRelistInfo with prices,
 * category, gallery, listing type and listing enhancements. GetRelistableItem loads its own fresh
 * list on every call and returns the first entry that agrees with the item. Refresh replaces the
 * shared list under a static lock when it is forced, missing or stale.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.Core.Soap;
using eBay.Service.Call;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;


namespace ElviZa.BLL.Managers
{
    public partial class RelistAllManager
    {
        /// <summary>
        /// Supplies the resource tables, gift-voucher settings, site code and the SAO query object
        /// that LoadRelistableItems depends on.
        /// </summary>
        EbaySessionManager _EbaySessionMgr;

        public RelistAllManager(EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr = x_EbaySessionMgr;
        }
        /// <summary>
        /// Checks category, variation count, lot size, gallery, listing type, price group and the
        /// two prices in that order; the first entry passing all of them is returned, and null
        /// means none did.
        /// </summary>
        public RelistAllManager.ItemRelistInfo GetRelistableItem(ItemsEntity x_Item)
        {
            // The list comes straight from the database here, so each call costs one query and the
            // static _List filled by Refresh is not consulted.
            List<ItemRelistInfo> list = LoadRelistableItems();

            decimal nStartPrice = x_Item.Get_itmSTRTop();
            // An item counts as having a gallery when its gallery option's ordinal is above None.
            bool bGalleryIncluded = (int)x_Item.Get_itmGALRYop() > (int)GalleryTypeCodeType.None;
            // For example, a start price of 250 falls into group 2.
            int nPriceGroup = GetPriceGroup(nStartPrice);

            foreach (ItemRelistInfo info in list)
            {
                if (info.PrimaryCategory == x_Item.Get_itmCATIDS())
                {
                    if (x_Item.Get_itmVARTN() == info.VariationCount)
                    {
                        if (x_Item.ItemShippingMethodEntity.Get_itmLOTSZ() == info.LotSize)
                        {
                            // A Gallery entry accepts only items whose itmSRVGALRY flag is set,
                            // and the item's own gallery option is not checked in that case.
                            if (info.GalleryType == GalleryTypeCodeType.Gallery)
                            {
                                if (x_Item.Get_itmSRVGALRY() == false)
                                    continue;
                            }
                            else
                            {
                                // Items without a gallery option pass this step for any
                                // non-Gallery entry. For a Plus entry the option's ordinal must
                                // equal info.Points; for other entries it must equal the entry's
                                // gallery type.
                                if (bGalleryIncluded)
                                {
                                    // This compares the item's gallery option against the
                                    // Gallery value.
                                    if ((int)x_Item.Get_itmGALRYop() == (int)GalleryTypeCodeType.Gallery)
                                        continue;
                                    else
                                    {
                                        if (info.GalleryType == GalleryTypeCodeType.Plus)
                                        {
                                            if ((int)x_Item.Get_itmGALRYop() != info.Points)
                                                continue;
                                        }
                                        else
                                            if ((int)x_Item.Get_itmGALRYop() != (int)info.GalleryType)
                                                continue;
                                    }
                                }
                            }

                            // Both branches demand that the item's listing type equals the
                            // entry's; StoresFixedPrice is only spelled out separately.
                            if (info.ListingType == ListingTypeCodeType.StoresFixedPrice)
                            {
                                if (x_Item.Get_itmLSTTYP() != (int)ListingTypeCodeType.StoresFixedPrice)
                                    continue;
                            }
                            else
                            {
                                if (x_Item.Get_itmLSTTYP() != (int)info.ListingType)
                                    continue;
                            }

                            // GetPriceGroup returns 1 to 6, so this test runs whenever the entry's
                            // reserve differs from the item's itmRSRVop. Example: a start price of
                            // 50 is group 2, so an entry reserve of 1500 (group 4) is skipped,
                            // while 500 (also group 2) goes on to the next check.
                            if(nPriceGroup != 0 && info.ReservePrice != x_Item.Get_itmRSRVop())
                            {
                                int nNewPriceGroup = GetPriceGroup(info.ReservePrice);

                                if (nPriceGroup != nNewPriceGroup)
                                    continue;
                            }

                            // Reserve price and buy-it-now price must then match exactly, and any
                            // difference rejects the entry even within the same price group.
                            if (x_Item.Get_itmRSRVPRCe() != info.ReservePrice || x_Item.Get_itmBINPRlc() != info.BinPrice)
                                continue;

                            return info;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Buckets by powers of ten: below 1 gives 1, up to 999.99 gives 2, 1000 to 9999.99 gives
        /// 3, then 4 and 5, and 1,000,000 or more gives 6. Negative prices land in 1, and upper
        /// bounds are exclusive, so 1000 gives 3.
        /// </summary>
        private int GetPriceGroup(decimal x_StartPrice)
        {
            if (x_StartPrice < 1)
                return 1;

            if (x_StartPrice < 1000)
                return 2;

            if (x_StartPrice < 10000)
                return 3;

            if (x_StartPrice < 100000)
                return 4;

            if (x_StartPrice < 1000000)
                return 5;

            return 6;
        }

        /// <summary>
        /// Shared by all instances and null until the first Refresh.
        /// </summary>
        private static List<ItemRelistInfo> _List;
        /// <summary>
        /// Guards _List and _LastRefresh together, so the check and the reload in Refresh cannot
        /// interleave with another thread's.
        /// </summary>
        private static object _LockObject;
        private static DateTime _LastRefresh;

        static RelistAllManager()
        {
            _List = null;
            _LockObject = new object();
            _LastRefresh = Config.Vars.NullDate;
        }
        /// <summary>
        /// Refreshes the cached list of relistable items.
        /// </summary>
        public void Refresh(bool x_OnlyIfNecessary)
        {
            lock (_LockObject)
            {
                int nMinutesBeforeRefresh = Config.Vars.RelistAllManagermanager_MinutesBeforeUpdate;
                TimeSpan ts = DateTime.Now - _LastRefresh;
                // Reloads when the call is not conditional, no list exists yet, or the list is
                // older than the configured minutes. With a setting of 30, an age of 30.5 minutes
                // reloads, while exactly 30 does not, because the test is strictly greater.
                if (!x_OnlyIfNecessary || _List == null
                   || ts.TotalMinutes > nMinutesBeforeRefresh)
                {
                    _List = LoadRelistableItems();
                    // The timestamp is set only after the load returns, so a load that throws
                    // leaves the previous list and time in place.
                    _LastRefresh = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Maps every row the query returns to an ItemRelistInfo and returns a new list on each
        /// call.
        /// </summary>
        private List<ItemRelistInfo> LoadRelistableItems()
        {
            IEntityFields fields;
            ItemRelistInfo info;
            List<ItemRelistInfo> list;
            ListingEnhancementsCodeType enhancementCode;
            DataTable dt;
            button_options_t button_options;
            
            // Later, opt00 of these button options decides whether hstpgfxtr codes 2 and 3 add
            // enhancements.
            dt = _EbaySessionMgr.GetResource("ButtonOptions");
            button_options = _EbaySessionMgr.GetButtonOptionsFromDataTable(dt); 

            fields = EntityFieldFactory.CreateEntityFieldsObject(DAL.EntityType.ItemsEntity);
            RelationCollection joins = new RelationCollection();
            joins.Add(ItemsEntity.Relations.ItemShippingMethodEntityUsingItemID);

            // Starts from an empty field set, so only the columns added below are selected.
            fields.ClearFields();
            fields.AddField(ItemsFields.ID);
            fields.AddField(ItemsFields.itmDBUSRs);
            fields.AddField(ItemsFields.itmSTATs);
            fields.AddField(ItemsFields.itmITMIDs);
            fields.AddField(ItemsFields.itmTITLs);
            fields.AddField(ItemsFields.itmLSTTYP);
            fields.AddField(ItemsFields.itmVARTN);
            fields.AddField(ItemsFields.itmGALRYop);
            fields.AddField(ItemsFields.itmSRVGALRY);
            fields.AddField(ItemsFields.itmSTRTop);
            fields.AddField(ItemsFields.itmRSRVPRCe);
            fields.AddField(ItemsFields.itmRSRVop);
            fields.AddField(ItemsFields.itmBINPRlc);
            fields.AddField(ItemsFields.itmBLDOWN);
            fields.AddField(ItemsFields.itmHPFTAMT);
            fields.AddField(ItemsFields.itmPICPRM);
            fields.AddField(ItemsFields.itmCATIDS);
            fields.AddField(ItemsFields.itmSTRTop);
            fields.AddField(ItemsFields.itmEub);
            fields.AddField(ItemsFields.itmLTNGPLs);
            fields.AddField(ItemsFields.drft);
            fields.AddField(ItemsFields.gftchk);
            fields.AddField(ItemsFields.sldfrfrcc);
            fields.AddField(ItemsFields.lstckt);
            fields.AddField(ItemsFields.sldfrdprc);

            gft_settings_t gft_settings;
            gft_settings = _EbaySessionMgr.GetGermanyFairTradingSettings();

            // sldfgft is selected only under the same setting that the row loop checks before
            // reading it, so the column exists whenever it is read.
            if( gft_settings.es_geschenkgutschein == 1 )
            {	//Geschenkgutschein is enabled
                fields.AddField(ItemsFields.sldfgft);
            }

            fields.AddField(ItemsFields.itmSTRTdte);
            fields.AddField(ItemsFields.itmENDDte);
            fields.AddField(ItemsFields.itmPICSURLs);
            fields.AddField(ItemsFields.strtfrszn);

            // hstpgfxtr is selected only for this site code; the row loop tests Columns.Contains
            // before reading it, so other sites use 0.
            if( _EbaySessionMgr.UniqueCode.ToLower() == Constants.au_Uniquecode )
            {
                fields.AddField(ItemsFields.hstpgfxtr);
            }


            fields.AddField(ItemShippingMethodFields.itmLOTSZ);
            


            fields.RedefineAllFieldAliases("i");
            fields.AddField(ItemShippingMethodFields.ID);
            fields.AddField(ItemShippingMethodFields.itmLOTSZ);
            fields.ModifyFieldDefinition(fields["a.itmLOTSZ"], "a", ItemShippingMethodFields.itmLOTSZ.Name);

            DataTable dataTable = _EbaySessionMgr.SAO.FindItems(fields, joins, CommonControls.LocalSqlExpressionString, Config.Vars.DistinctRelistAllManager);

            list = new List<ItemRelistInfo>(dataTable.Rows.Count);
            foreach (DataRow row in dataTable.Rows)
            {
                info = new ItemRelistInfo();
                // These direct casts throw InvalidCastException on DBNull values; lot size instead
                // goes through a helper with a default of 0.
                info.ID = (int)row["ID"];
                info.DBUserID = (int)row[ItemsFields.itmDBUSRs.Name];
                info.PrimaryCategory = (string)row[ItemsFields.itmCATIDS.Name];
                info.VariationCount = (int)row[ItemsFields.itmVARTN.Name];
                info.LotSize = ElviZa.Helper.GetValueFromDataRow(row[ItemShippingMethodFields.itmLOTSZ.Name], 0);
                info.GalleryType = (GalleryTypeCodeType)(int)row[ItemsFields.itmGALRYop.Name];

                info.ListingType = (ListingTypeCodeType)(int)row[ItemsFields.itmLSTTYP.Name];
                info.Title = (string)row[ItemsFields.itmTITLs.Name];
                info.ItemID = (string)row[ItemsFields.itmITMIDs.Name];
                // Starts empty. Gift, BoldTitle, Highlight and Featured codes are added below as
                // flags allow, and Highlight and BoldTitle each have two separate sources.
                info.ListingEnhancements = new ListingEnhancementsCodeTypeCollection();

                // A null gftchk adds no Gift code even when the voucher setting is on; otherwise
                // that setting decides whether sldfgft or gftchk supplies the flag.
                if (row[ItemsFields.gftchk.Name] != DBNull.Value)
                {
                    if (gft_settings.es_geschenkgutschein == 1) // Geschenkgutschein enabled
                    {
                        if ((bool)row[ItemsFields.sldfgft.Name])
                        {
                            enhancementCode = ListingEnhancementsCodeType.Gift;
                            info.ListingEnhancements.Add(enhancementCode);
                        }
                    }
                    else
                    {
                        if((bool)row[ItemsFields.gftchk.Name])
                        {
                            enhancementCode = ListingEnhancementsCodeType.Gift;
                            info.ListingEnhancements.Add(enhancementCode);
                        }
                    }
                }
                if ((bool)row[ItemsFields.itmBLDOWN.Name])
                {
                    enhancementCode = ListingEnhancementsCodeType.BoldTitle;
                    info.ListingEnhancements.Add(enhancementCode);
                }
                // Any non-null itmHPFTAMT counts as highlighted, whatever its value.
                if (row[ItemsFields.itmHPFTAMT.Name] != DBNull.Value)
                {
                    enhancementCode = ListingEnhancementsCodeType.Highlight;
                    info.ListingEnhancements.Add(enhancementCode);
                }
                // Featured and the hstpgfxtr codes apply only to drafted items.
                if (_EbaySessionMgr.SAO.IntToItemStatus(row[ItemsFields.itmSTATs.Name]) == ItemStatus.Drafted)
                {
                    if ((bool)row[ItemsFields.lstckt.Name])
                    {
                        enhancementCode = ListingEnhancementsCodeType.Featured;
                        info.ListingEnhancements.Add(enhancementCode);
                    }
                    // Sites without the hstpgfxtr column get 0. Codes of 0 or below, and codes
                    // above 3, add nothing here.
                    int hpf_ad_type = dataTable.Columns.Contains(ItemsFields.hstpgfxtr.Name)
                        ? ElviZa.Helper.GetValueFromDataRow(row[ItemsFields.hstpgfxtr.Name], (int)0)
                        : 0;
                    if( hpf_ad_type > 0 )
                    {
                        // 1 = highlighted item w/o bold enchancement
                        if(   hpf_ad_type == (int)1	
                            )
                        {
                            enhancementCode = ListingEnhancementsCodeType.Highlight;
                            info.ListingEnhancements.Add( enhancementCode );
                        }
                        // 2 = highlighted item WITH bold enchancement
                        else if(
                             ( hpf_ad_type == (int)2      )
                              &&( button_options.opt00 > 0)
                                )
                        {
                            enhancementCode = ListingEnhancementsCodeType.Highlight;
                            info.ListingEnhancements.Add( enhancementCode );
                            
                            enhancementCode = ListingEnhancementsCodeType.BoldTitle;
                            info.ListingEnhancements.Add( enhancementCode );
                        }
                        // 3 = bold highlighted item w/o highlight-enchancement
                        else if(
                              ( hpf_ad_type == (int)3 )
                              &&( button_options.opt00 > 0)
                                )
                        {
                            enhancementCode = ListingEnhancementsCodeType.BoldTitle;
                            info.ListingEnhancements.Add( enhancementCode );
                        }
                    }
                }
                
                // ReservePrice and BinPrice feed the price-group check and the exact comparisons
                // in GetRelistableItem.
                info.ReservePrice = (decimal)row[ItemsFields.itmRSRVPRCe.Name];
                info.StartPrice = (decimal)row[ItemsFields.itmSTRTop.Name];
                info.BinPrice = (decimal)row[ItemsFields.itmBINPRlc.Name];

                info.SecondaryCategory = ElviZa.Helper.GetStringFromDataRow(row[ItemsFields.itmEub.Name]);

                // The picture service type is derived from the trimmed URL list together with the
                // itmPICPRM code, not from the code alone.
                string picURLs = ElviZa.Helper.GetStringFromDataRow(row[ItemsFields.itmPICSURLs.Name]).Trim();
                PictureServiceTypeCode picServiceTypeCode = _EbaySessionMgr.SAO.IntToPictureServiceTypeCode(row[ItemsFields.itmPICPRM.Name]);
                info.PictureServiceType = _EbaySessionMgr.SAO.GetPictureServiceTypeCode(picURLs, picServiceTypeCode);
                
                info.StartDate = (DateTime)row[ItemsFields.itmSTRTdte.Name];

                list.Add(info);
            }
            return list;
        }
    }
}
