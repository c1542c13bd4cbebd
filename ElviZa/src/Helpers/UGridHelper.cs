/*
 * Fills named value lists on a grid layout with code-to-caption items and sets up the bound
 * columns, so stored codes show as readable text or icons. Most SetValueListFor methods look up a
 * list that must already exist in x_Layout.ValueLists. They add one item per code, either through
 * AddValueListItem or directly with ValueListItems.Add and an int-cast code, and the order of the
 * calls is the order of the dropdown. They then hand the column name, a caption and, where given,
 * a header tooltip and image key to one of the two AutoFormatValueListColumn overloads. Yes/no
 * columns go through SetValueListForBooleanPictureColumn, which builds its own true/false icon
 * list and styles a column in band 0 directly. SetCurrency works on one row at a time and puts the
 * currency's image on the price cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Drawing;
using Infragistics.Win.UltraWinSchedule;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using System.Data;



using ElviZa.AppStyle;
using Utils.Sys;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using static Utils.Misc;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Static helpers that fill named value lists on a grid layout and bind them to columns, so
	/// stored codes show as readable text or icons.
	/// </summary>
	partial class UGridHelper
	{
		#region Combit ctrl

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddCurrencyEditor(UltraGridBand x_Band, string x_ColumnName)
		{
		}

		/// <summary>
		/// Call this per row, for example while rows are initialized. It reads two cells of x_Row
		/// by column name, so both columns must exist in the row's band.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCurrency(UltraGridRow x_Row, string x_CurrencyColumnName, string x_PriceColumnName)
		{
			// The currency is read as cell text. Only a three-letter code gets an icon, so null,
			// empty or longer text leaves the price cell untouched.
			string strCurrency = x_Row.Cells[x_CurrencyColumnName].Text;
			if (strCurrency != null && strCurrency.Length == 3)
			{
				// The price text is parsed with the current culture before the sign is checked.
				// Empty or non-numeric text throws FormatException even on rows that would not get
				// an image, while a null text gives 0, which then counts as a non-negative price.
				double dPrice = System.Convert.ToDouble(x_Row.Cells[x_PriceColumnName].Text);

				// The lookup result is cast directly to Image. A null result passes the cast and
				// is assigned as a null image, while any other non-Image value throws
				// InvalidCastException.
				Image currencyImg = (Image)CurrencyConverter.GetInstance().CurrenySetting.GetValue(strCurrency);

				// Zero and positive prices get the currency image. A negative price keeps whatever
				// appearance it already has.
				if (dPrice >= 0)
				{
					// The image goes on the price cell, not on the currency cell it was derived
					// from.
					x_Row.Cells[x_PriceColumnName].Appearance.Image = currencyImg;
				}

			}
		}

		#endregion

		#region ValueList

		/// <summary>
		/// The layout must already hold a value list keyed "ListingType". The indexer only looks it
		/// up and does not create it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForListingType(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Each line indexes ValueLists["ListingType"] again instead of holding the list in a
			// local. The nine calls fix the dropdown order, starting with CustomCode and ending
			// with Dutch.
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.CustomCode, AppResources.AuctionOnly);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.AdFormat, AppResources.FixedPriceItem);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.StoresFixedPrice, AppResources.StoreInventory);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.FixedPriceItem, AppResources.FixedPriceItemWithStoresInventory);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.LeadGeneration, AppResources.LeadGeneration);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.PersonalOffer, AppResources.PersonalOffer);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.Chinese, AppResources.AuctionListingType);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.ClassifiedAd, AppResources.ClassifiedAd);
			AddValueListItem(x_Layout.ValueLists["ListingType"], ListingTypeCodeType.Dutch, AppResources.DutchAuction);


			// Uses the five-argument overload, so the column gets a caption, a header tooltip and
			// a header image key.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.DocListingType, AppResources.ListingType, ImageKeys.ListingType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForStockType(UltraGridBand x_Band, string x_ColumnName)
		{
			// Only the band is supplied, and its Layout is passed alongside it, so the list is
			// built on the layout that owns that band.
			DbItemClasses.SetValueListForStockType(x_Band.Layout, x_Band, x_ColumnName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForListingDurations(UltraGridLayout x_Layout, UltraGridBand x_Band, string x_ColumnName, bool x_UseShortTextForGTC)
		{
			// The layout must already hold a "ListingDurations" list. Items go in from shortest to
			// longest, then GTC and Custom.
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days1, AppResources.Days1);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days2, AppResources.Days2);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days3, AppResources.Days3);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days4, AppResources.Days4);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days5, AppResources.Days5);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days6, AppResources.Days6);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days7, AppResources.Days7);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days8, AppResources.Days8);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days9, AppResources.Days9);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days10, AppResources.Days10);
			// After Days10 the sequence jumps to Days30, so there are thirteen day items in all: 1
			// to 10, 30, 60 and 90.
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days30, AppResources.Days30);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days60, AppResources.Days60);
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Days90, AppResources.Days90);
			// With x_UseShortTextForGTC the GTC item shows the fixed abbreviation instead of the
			// localized text.
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.GTC, (x_UseShortTextForGTC) ? @"GTC" : AppResources.GTC);
			// Custom is added last, so it stays at the bottom of the dropdown after GTC.
			AddValueListItem(x_Layout.ValueLists["ListingDurations"], DurationCodeType.Custom, (AppResources.Custom));
			// These two lines look up items by key, so they must run after the list is filled.
			x_Layout.ValueLists["ListingDurations"].ValueListItems["7Days"].DisplayText = AppResources.WeeklyOrOneWeek;
			// Only the 7-day and 10-day items are relabelled. Every other item keeps the caption
			// it was added with.
			x_Layout.ValueLists["ListingDurations"].ValueListItems["10Days"].DisplayText = AppResources.TenDaysOrTwoWeeks;

			// The caption, the header tooltip and the header image key are all passed, as in the
			// listing type method.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.ListingDurationCode, AppResources.Duration, ImageKeys.Duration);
		}

		/// <summary>
		/// Callers that need neither a band nor a width use this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForListingTypeWithIcon(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Short form with no band, the ImageAndText style and no fixed width.
			SetValueListForListingTypeWithIcon(x_Layout, null, x_ColumnName, ColumnStyle.ImageAndText, null);
		}

		/// <summary>
		/// The nullable x_FixedWith lets callers ask for no fixed width, which the short form above
		/// does by passing null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForListingTypeWithIcon(UltraGridLayout x_Layout, UltraGridBand x_Band, string x_ColumnName, ColumnStyle x_Style, int? x_FixedWith)
		{
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetValueListForSiteId(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Short form with no band, plain display text and no fixed width.
			SetValueListForSiteId(x_Layout, null, x_ColumnName, ValueListDisplayStyle.DisplayText, null);
		}

        /// <summary>
        /// Fills the "SiteId" list, which the layout must already hold, and then formats the column
        /// by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetValueListForSiteId(UltraGridLayout x_Layout, UltraGridBand x_Band, string x_ColumnName, ValueListDisplayStyle x_Style, int? x_FixedWith)
		{

			#region Items List

			// Items are added in this fixed order, with the US_IT code last because its caption
			// depends on configuration.
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.Australia, AppResources.Australia);

            AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.CanadaFrench, AppResources.CanadaFrench);

            AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.France, AppResources.France);
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.Germany, AppResources.Germany);
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.HongKong, AppResources.HongKong);
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.Italy, AppResources.Italy);
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.Spain, AppResources.Spain);
			AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.UnitedKingdom, AppResources.UnitedKingdom);

            // This code shows as Italy when the configured channel name contains "amazon" in any
            // letter case, and as US otherwise. A null Channel throws here.
            AddValueListItem(x_Layout.ValueLists["SiteId"], SiteCodeType.US_IT, AppConfiguration.Current.Channel.ToLowerInvariant().Contains("amazon") ? AppResources.Italy : AppResources.US);
            #endregion

			// The header caption is the SiteId resource, and the tooltip is the Marketplace
			// resource.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.SiteId, AppResources.Marketplace, ImageKeys.Site);
		}

        #region StockItemExtensions

        /// <summary>
        /// The layout must already hold a "StockItemRelationType" list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetValueListStockItemRelationType(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Each caption is used for two codes, so the list shows the same text for different
			// stored values.
			AddValueListItem(x_Layout.ValueLists["StockItemRelationType"], StockItemRelationTypeCodeType.normal, AppResources.ProductRelationtypeAlwaysListAsVariation);
			AddValueListItem(x_Layout.ValueLists["StockItemRelationType"], StockItemRelationTypeCodeType.Bundle, AppResources.ProductRelationtypeListOnlyWithLeader);
			AddValueListItem(x_Layout.ValueLists["StockItemRelationType"], StockItemRelationTypeCodeType.deprecated, AppResources.ProductRelationtypeListOnlyWithLeader);
			AddValueListItem(x_Layout.ValueLists["StockItemRelationType"], StockItemRelationTypeCodeType.dotonlypossible, AppResources.ProductRelationtypeAlwaysListAsVariation);

			// Uses the three-argument overload, so this column gets a caption but no header
			// tooltip or image.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.StockItemRelationType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForDocumentShippingPriorityClass(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Items are added straight to the list and no column is bound here. The caller must
			// attach the list to a column.
			var x_ValueList = x_Layout.ValueLists["ShippingPriorityClass"];

			// The codes are cast to int so the item values match integer column data. Standard is
			// added first and leads the dropdown.
			x_ValueList.ValueListItems.Add((int)DocShippingPriorityClassCodeType.Standard, AppResources.DocShipClassStandard);
			x_ValueList.ValueListItems.Add((int)DocShippingPriorityClassCodeType.Priority, AppResources.DocShipClassPriority);
		}

		/// <summary>
		/// The display style can be overridden per call. Without it, both text and picture are
		/// shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForDocumentType(UltraGridLayout x_Layout, string x_ColumnName, ValueListDisplayStyle x_DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture)
		{
			#region Items List
			// The "DocumentType" list is looked up, not created, so it must already exist on the
			// layout.
			var x_ValueList = x_Layout.ValueLists["DocumentType"];

			// The display style is set before the items are added. The default shows both text and
			// picture.
			x_ValueList.DisplayStyle = x_DisplayStyle;

			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.Invoice, AppResources.Invoice);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.Retoure, AppResources.Retoure);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.DeliveryNote, AppResources.DeliveryNote);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.OrderReply, AppResources.OrderReply);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.OrderConfirmation, AppResources.OrderConfirmation);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.SalesOrder, AppResources.CashReceipt);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.Quote, AppResources.Quote);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.CreditMemo, AppResources.CreditMemo);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.OrderSlip, AppResources.OrderSlip);
			x_ValueList.ValueListItems.Add((int)DocumentTypeCodeType.Cancel, AppResources.Cancel);
			#endregion
			// The column gets the DocumentType caption, plus the tooltip and image key given here.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.DocumentType, AppResources.ItemStockReductionType, ImageKeys.StockItemReductionType);
		}

		/// <summary>
		/// Unlike most methods here, this one builds its items from a data table instead of fixed
		/// enum codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForCountryCode(UltraGridLayout x_Layout, string x_ColumnName, bool x_DisplayCountryNames = false)
		{
			// x_DisplayCountryNames chooses which pool builds the table. Both tables are read as
			// "CountryCodes" with Code and Description columns.
			var dtCountryCodes = x_DisplayCountryNames
				? ConversionPools.CreateCountryCodeNamesAndValues(null, "").Tables["CountryCodes"]
				: ConversionPools.CreateCountryCodesAndValues(null, "").Tables["CountryCodes"];

			// This list is created here instead of being looked up, so the layout must not already
			// expect a prebuilt "CountryCodes" list.
			var x_ValueList = x_Layout.ValueLists.Add("CountryCodes");
			// Each row becomes one item. The Code cell goes in as its raw object, so item values
			// keep the column's data type. If the table has no rows, the list stays empty but is
			// still formatted. If the DataSet has no "CountryCodes" table, the indexer returns
			// null and reading Rows throws.
			for (int i = 0; i < dtCountryCodes.Rows.Count; i++)
			{
				// Convert.ToString turns a DBNull description into empty text instead of throwing.
				x_ValueList.ValueListItems.Add(dtCountryCodes.Rows[i]["Code"], System.Convert.ToString(dtCountryCodes.Rows[i]["Description"]));
			}

			// Three-argument overload: a caption only, with no tooltip or header image.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.CountryCodes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForStockItemTypeID(UltraGridLayout x_Layout, string x_ColumnName)
		{
			#region Items List

			// The codes are cast to int so they match the integer values stored in the column.
			AddValueListItem(x_Layout.ValueLists["StockItemType"], (int)StockItemTypeCodeType.EigenProdukt, StockItemTypeDescriptions.EigenProdukt);
			// The three items appear in this order, with EigenProdukt first. Their captions come
			// from StockItemTypeDescriptions rather than AppResources.
			AddValueListItem(x_Layout.ValueLists["StockItemType"], (int)StockItemTypeCodeType.CashReceipt, StockItemTypeDescriptions.CashReceipt);
			AddValueListItem(x_Layout.ValueLists["StockItemType"], (int)StockItemTypeCodeType.FastSale, StockItemTypeDescriptions.FastSale);
			#endregion

			// Three-argument overload, so only the header caption is set.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.StockItemType);
		}
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetValueListForIsVariation(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The list key "IsVariationTrue" is passed to the boolean helper, which adds a new
			// list under that key on every call.
			SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.GroupItem, "IsVariationTrue", x_ColumnName, AppResources.IsVariationTrue, AppResources.IsVariationToolTip);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListStockUnderRunIcon(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// Same pattern as the variation column, with "UnderRunning" as the list key and the
			// under-run image in the header.
			SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.StockItemUnderRun, "UnderRunning", x_ColumnName, AppResources.StockItemUnderRun, AppResources.StockItemUnderRunHeaderToolTip);
		}

		#region User Settings

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForSharedUserSettings(UltraGridLayout x_Layout, string x_ColumnName, bool x_Negate)
		{
			// x_Negate only swaps captions and hints to the unshare wording. Image keys and list
			// keys stay the same.
			if (!x_Negate)
			{
				// Both calls target the same column, so the second call's caption, header image
				// and list replace the first's.
				SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.UserSettingMadeSharedVariant, "UserSettingMadeSharedVariant", x_ColumnName, AppResources.HowTitleShareVariant, AppResources.HintTitleShareVariant);
				// This call runs after the variant call on the same column, so the folder caption,
				// the folder header image and the "UserSettingMadeSharedFolder" list are what
				// remain on the column.
				SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.UserSettingMadeSharedFolder, "UserSettingMadeSharedFolder", x_ColumnName, AppResources.HowFolderShareVariant, AppResources.HintFolderShareVariant);
			}
			else
			{
				// Same two keys and image keys as the non-negated branch. Only the caption and
				// hint resources differ.
				SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.UserSettingMadeSharedVariant, "UserSettingMadeSharedVariant", x_ColumnName, AppResources.HowTitleUnShareVariant, AppResources.HintTitleUnShareVariant);
				SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.UserSettingMadeSharedFolder, "UserSettingMadeSharedFolder", x_ColumnName, AppResources.HowFolderUnShareVariant, AppResources.HintFolderUnShareVariant);
			}
		}
		#endregion


		#endregion

		#region 16

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForLockUnlock(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForCanceledState(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForIsEbayPicture(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForEmailRuleConditions(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForEbayUserType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		#endregion

		#region 17

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForPaymentMorality(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The "PaymentMorality" list must already exist. The eight codes are added from
			// BadPayer to GoodPayer in this order.
			var x_ValueList = x_Layout.ValueLists["PaymentMorality"];

			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.BadPayer, AppResources.HintBadPayer);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.Reminded, AppResources.HintReminded);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.Undetermined, AppResources.HintPaymentMoralityUndetermied);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.Prepayment, AppResources.HintPrepayment);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.OpenInvoice, AppResources.HintOpenInvoice);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.SlowPayer, AppResources.HintSlowPayer);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.DebtorFreightForwarder, AppResources.freightForwarder);
			x_ValueList.ValueListItems.Add((int)DbUserMoralityCodeType.GoodPayer, AppResources.HintGoodPayer);

			// The caption is the debtor label, and its tooltip resource is passed separately along
			// with the morality header image.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.PaymentMoralityDebtor, AppResources.PaymentMoralityDebtorToolTip, ImageKeys.PaymentMorality);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForHasNotes(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The list key "HasNote" and the HasNote image feed the shared boolean column helper.
			SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.HasNote, "HasNote", x_ColumnName, AppResources.HasTransactionNotes, AppResources.Notes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForHasBuyerMessge(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The caption and tooltip are fixed English literals instead of resource lookups, so
			// they are not localized. Both are the same text.
			SetValueListForBooleanPictureColumn(x_Layout, ImageKeys.New, "HasNewMessge", x_ColumnName, "New message from buyer(s)", "New message from buyer(s)");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForBooleanPictureColumn(UltraGridLayout x_Layout, ImageKeys x_ImageKey, string x_Key, string x_ColumnName, string x_DefaultCaption, string x_HeaderToolTip)
		{
			// Each call adds a new list under x_Key. The column is always taken from band 0, so it
			// must exist there.
			var x_ValueList = x_Layout.ValueLists.Add(x_Key);

			// The true and false items have empty text, so only their icons show.
			AddValueListPictureItem(x_ValueList, true, "", ImageKeys.True);
			// Both items carry empty text, so the icon under ImageKeys.True or ImageKeys.False is
			// the only visible sign of the value.
			AddValueListPictureItem(x_ValueList, false, "", ImageKeys.False);

			// The lookup uses band 0 even if the layout has other bands, so a column of that name
			// that exists only in a child band is not found here.
			var x_Column = x_Layout.Bands[0].Columns[x_ColumnName];

			// The caption and the header image are overwritten on each call, so the last call for
			// a column decides what its header shows.
			x_Column.Header.Caption = x_DefaultCaption;
			// The header image comes from x_ImageKey, while the cell icons come from the fixed
			// True and False keys above.
			x_Column.Header.Appearance.Image = AppStyle.AppStyleLoader.GetImage(x_ImageKey);
			// Binding the new list replaces any list the column held before.
			x_Column.ValueList = x_ValueList;
			// DropDownValidate limits the cell to values in the list. The width of 26 is sized for
			// an icon-only column.
			x_Column.Style = ColumnStyle.DropDownValidate;
			x_Column.Width = 26;
			// MinWidth of 20 lets the user narrow the column slightly below its starting width of
			// 26, but no further.
			x_Column.MinWidth = 20;
		}

		#endregion

		#region 18

		/// <summary>
		/// The "PaymentTypeInPaymentsList" list must already exist. Its values are the transaction
		/// type enum cast to int.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForPaymentTypeInPaymentsList(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The values are integer casts of the PayPal transaction type enum, so they must match
			// the stored integers.
			var x_ValueList = x_Layout.ValueLists["PaymentTypeInPaymentsList"];

			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.Payment, AppResources.payment);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.Chargeback, AppResources.Chargeback);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.ChargebackReversal, AppResources.ChargebackReversal);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.DonationTransaction, AppResources.DonationTransaction);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.DuttyTransaction, AppResources.DuttyTransaction);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.ProcessorReversal, AppResources.ProcessorReversal);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.ProcessorTransfer, AppResources.ProcessorTransfer);
			x_ValueList.ValueListItems.Add((int)PayPalTransactionTypes.CreditBonusTransaction, AppResources.CreditBonusTransaction);

			// The same resource is passed as both caption and tooltip, and the header image is the
			// incoming-payment type image.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.PaymentType, AppResources.PaymentType, ImageKeys.InpaymentType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForPaymentType(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// This list is separate from the one above: it has its own key, "PaymentType", and its
			// own code enum.
			var x_ValueList = x_Layout.ValueLists["PaymentType"];

			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.Cash, AppResources.PaymentTypeCash);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.BankWire, AppResources.PaymentTypeBankWire);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.PayPal, AppResources.PaymentTypePayPal);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.Check, AppResources.PaymentTypeCheck);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.CreditCard, AppResources.PaymentTypeCreditCard);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.DirectDebit, AppResources.PaymentTypeDirectDebit);
			x_ValueList.ValueListItems.Add((int)PaymentTypesCodes.Other, AppResources.PaymentTypeOther);

			// Same caption and tooltip as above, but with the general payment type header image.
			AutoFormatValueListColumn(x_Layout, x_ColumnName, AppResources.PaymentType, AppResources.PaymentType, ImageKeys.PaymentType);
		}
		#endregion

		#region 19

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForOrderType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}
		#endregion

		#region 20

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForTransactionSourceType(UltraGridLayout x_Layout, string x_ColumnName)
		{
			// The "TransactionSourceType" list must already exist on the layout.
			var x_ValueList = x_Layout.ValueLists["TransactionSourceType"];

			// Unlike most methods here, no AutoFormatValueListColumn call follows these items. The
			// list is filled but is not attached to x_ColumnName in this method.
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.System, AppResources.TransactionSourceSystem);
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.Users, AppResources.AppSettingImportCustomerInformation);
			// This caption is built by joining two resources with a space, e.g. "Marketplace" + "
			// " + "Transactions".
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.eBay, AppResources.Marketplace + " " + AppResources.Transactions);
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.Amazon, AppResources.AmazonTransactions);
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.Phone, AppResources.Phone);
			x_ValueList.ValueListItems.Add((int)TransactionSourceTypeCodeType.FastSale, AppResources.FastSaleTransaction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForCommentTypeCodeType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForFeedbackType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForStockItemEntryType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForParcelShipmentState(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForAutoRelistType(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForRead(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForCheck(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForHighPriority(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForReplied(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForDbUser(UltraGridLayout x_Layout, string x_ColumnName, EntityCollection x_DbUserList)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForDbUser(UltraGridLayout x_Layout, UltraGridBand x_Band, string x_ColumnName, EntityCollection x_DbUserList)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetValueListForCurrency(UltraGridLayout x_Layout, string x_ColumnName)
		{
		}
		#endregion

		#region Helpers

		/// <summary>
		/// This overload takes an image set plus an image name. The other overload takes a single
		/// ImageKeys value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ValueListItem AddValueListPictureItem(ValueList x_ValueList, object x_Value, string x_Text, ImageSetKeys x_ImageSet, string x_ImageName)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ValueListItem AddValueListPictureItem(ValueList x_ValueList, object x_Value, string x_Text, ImageKeys x_ImageKey)
		{
			return null;
		}

		/// <summary>
		/// Since the value parameter is object, callers can pass enum codes directly or int-cast
		/// codes as in SetValueListForStockItemTypeID; either is boxed. Callers in this class
		/// ignore the returned item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ValueListItem AddValueListItem(ValueList x_ValueList, object x_Value, string x_Text)
		{
			return null;
		}

		/// <summary>
		/// Chosen by the relation type, country code and stock item type methods, which pass only a
		/// caption.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AutoFormatValueListColumn(UltraGridLayout x_Layout, string x_ColumnName, string x_DefaultCaption)
		{
		}

		/// <summary>
		/// Chosen by the listing type, duration, site, document type, payment morality and both
		/// payment type methods, which also pass a header tooltip and an image key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AutoFormatValueListColumn(UltraGridLayout x_Layout, string x_ColumnName, string x_DefaultCaption, string x_HeaderTooltip, ImageKeys x_HeaderImageKey)
		{
		}
		#endregion
	}
}
