/*
 * Copies one item record in both directions between a row of the typed items table and an
 * in-memory Item, including the nested ItemInfo parts. mapFromDataRow reads each nullable column
 * and either copies its value onto the item or resets the field to a blank marker; the marker
 * depends on the field: -1, null, a cleared Specified flag, ShippingOptionCodeType.None,
 * ItemDbStatus.NewItem, 0 or false. mapToDataRow reads the same markers back as null columns and
 * assigns a column only when its stored value differs. Enum names go through Enum.Parse, integer
 * flags through Convert, and amounts and packed lists through MappingUtils. The class keeps no
 * state, so either method can be called at any time.
 */
namespace eBay.Service.SDK.Integration.Mappings
{
	using System;
	using System.Data;
	using eBay.Service.Core.Soap;
	using eBay.Service.SDK.Integration.DataSets;

	/// <summary>
	/// Summary description for ItemMapper.
	/// </summary>
	internal class ItemMapper:IObjectMapper
	{
		/// <summary>
		/// ItemMapper declares no fields, so this constructor sets nothing up. One instance can map
		/// any number of rows, and each call works only on the two objects passed to it.
		/// </summary>
		public ItemMapper()
		{ }

		/// <summary>
		/// Maps members of itemsRow from database to the member
		/// of Item
		/// </summary>
		/// <param name="datarow">
		/// the source of the mapping
		/// must be an item of type DataSetItem.itemsRow
		/// </param>
		/// <param name="target">
		/// the destination of the mapping
		/// must be an item of type eBay.Service.SDK.Integration.Item
		/// </param>
		public void mapFromDataRow(DataRow datarow, object target)
		{
			// All three checks run before anything is read or written, so a rejected call throws
			// SdkIntegrationException and leaves target as it was. The null test comes first only
			// to give its own message; the type tests below would also fail for null, because is
			// yields false for a null reference.
			if(datarow == null || target == null)
				throw new SdkIntegrationException("datarow or target is null");
			if(!(target is Item))
				throw new SdkIntegrationException("target is not of type Item");
			if(!(datarow is DataSetItem.itemsRow))
				throw new SdkIntegrationException("datarow is not of type DataSetItem.itemsRow");
			
			// Both casts cannot fail after the checks above. From here on item is filled in place:
			// a field with no matching non-null column is reset to its blank marker, and nested
			// objects already on item are reused rather than replaced.
			Item item= (Item) target;
			DataSetItem.itemsRow campos= (DataSetItem.itemsRow)datarow; 

			#region item.DBId assignment.
			// ID is the only column copied without a null test, so item.DBID always takes the
			// row's ID and has no blank marker of its own.
			item.DBID = campos.ID;
			#endregion

			#region environment id blank/not blank info
			// Integer keys use -1 as the blank marker. A null EnvironmentID column gives -1,
			// otherwise the stored number is copied. The extra test against -1 only skips a
			// redundant assignment; the result is the same as assigning -1 outright. A stored 12
			// loads as 12, and mapToDataRow later reads -1 back as a null column.
			if (!campos.IsEnvironmentIDNull()) 
				item.EnvironmentDBID = campos.EnvironmentID;
			else if (item.EnvironmentDBID != -1)
				item.EnvironmentDBID = -1;
			#endregion

			#region site id blank/not blank info
			// SiteID uses the same -1 rule. A column that really holds -1 therefore loads exactly
			// like a null column, and mapToDataRow writes it back as null.
			if (!campos.IsSiteIDNull()) 
				item.SiteID = campos.SiteID;
			else if (item.SiteID != -1)
				item.SiteID = -1;
			#endregion

			#region item id blank/not blank info
			// String fields use null itself as the blank marker. An empty string stored in ItemID
			// is copied as an empty string and stays distinct from a null column.
			if (!campos.IsItemIDNull()) 
				item.ItemID = campos.ItemID;
			else if (item.ItemID!=null)
				item.ItemID = null;
			#endregion

			#region user info blank/not blank info
			// The column is DbUserID while the property is UserDBID. Both methods pair these two
			// names, so renaming one side means changing both mappings.
			if (!campos.IsDbUserIDNull())
				item.UserDBID = campos.DbUserID;
			else if (item.UserDBID != -1)
				item.UserDBID = -1;
			#endregion

			#region ListingDetails
			// This block and the three after it (selling status, seller, shipping details) copy
			// only the numeric keys of related records under the -1 rule. No related record is
			// read or created here.
			if (!campos.IsListingDetailsDBIDNull()) 
				item.ListingDetailDBID = campos.ListingDetailsDBID;
			else if (item.ListingDetailDBID != -1)
				item.ListingDetailDBID = -1;
			#endregion

			#region SellingStatus
			if (!campos.IsSellingStatusDBIDNull()) 
				item.SellingStatusDBID = campos.SellingStatusDBID;
			else if (item.SellingStatusDBID != -1)
				item.SellingStatusDBID = -1;
			#endregion

			#region item.SellerInfo blank/not blank info
			if (!campos.IsSellerDBIDNull()) 
				item.SellerDBID = campos.SellerDBID;
			else if (item.SellerDBID != -1)
				item.SellerDBID = -1;
			#endregion

			#region item.ShippingDetails blank/not blank info
			if (!campos.IsShippingDetailsDBIDNull()) 
				item.ShippingDetailDBID = campos.ShippingDetailsDBID;
			else if (item.ShippingDetailDBID != -1)
				item.ShippingDetailDBID = -1;
			#endregion 

			#region item.HighBidderUserID blank/not blank info
			// A null HighBidderUserID column clears any value left on item by an earlier load.
			// This matters when the same Item object is mapped from several rows in turn.
			if (!campos.IsHighBidderUserIDNull())
				item.HighBidderUserID= campos.HighBidderUserID;
			else if (item.HighBidderUserID!=null)
				item.HighBidderUserID = null;
			#endregion

			#region item.PrimaryCategoryID blank/not blank info
			// The column is named PrimaryCategory while the property is PrimaryCategoryID.
			// SecondaryCategory below is paired the same way, and mapToDataRow must use the same
			// pairs.
			if (!campos.IsPrimaryCategoryNull()) 
				item.PrimaryCategoryID = campos.PrimaryCategory;
			else if (item.PrimaryCategoryID!=null)
				item.PrimaryCategoryID = null;
			#endregion

			#region item.SecondaryCategoryID blank/not blank info
			if(!campos.IsSecondaryCategoryNull()) 
				item.SecondaryCategoryID = campos.SecondaryCategory;
			else if (item.SecondaryCategoryID!=null)
				item.SecondaryCategoryID = null;
			#endregion
				
			#region item.DBItemStatus blank/not blank info
			// The stored status number is cast straight to ItemDbStatus; a number with no named
			// member still casts without error. A null column maps to NewItem. mapToDataRow treats
			// NewItem as blank, so an item saved as NewItem comes back from a null column.
			if(!campos.IsDbItemStatusNull()) 
				item.DBItemStatus = (ItemDbStatus)campos.DbItemStatus;
			else if(item.DBItemStatus != ItemDbStatus.NewItem)
				item.DBItemStatus = ItemDbStatus.NewItem;
			#endregion

			#region item.ListingFee blank/not blank info
			if (!campos.IsListingFeeNull()) 
			{
				// The fee is wrapped by MappingUtils.convertDecimalToAmount with the fixed code
				// "USD"; the row's CurrencyCode column is not consulted here. mapToDataRow stores
				// only the amount's Value, so the code is not kept on the row.
				item.ListingFee = MappingUtils.convertDecimalToAmount(campos.ListingFee, "USD");
			}
			else if (item.ListingFee != null)
				item.ListingFee = null; 
			#endregion

			#region item.ErrorType blank/not blank info
			// ErrorType and ErrorMessage are plain strings copied unchanged, with null as the
			// blank marker when loading and when saving.
			if(!campos.IsErrorTypeNull()) 
				item.ErrorType = campos.ErrorType; 
			else if (item.ErrorType!=null)
				item.ErrorType = null;
			#endregion

			#region item.ErrorMessage blank/not blank info
			if(!campos.IsErrorMessageNull()) 
				item.ErrorMessage = campos.ErrorMessage;
			else if (item.ErrorMessage!=null)
				item.ErrorMessage = null;
			#endregion

			#region item.ItemInfo.ApplicationData blank/not blank info
			// ItemInfo is created lazily: the first non-null ItemInfo column on the row creates an
			// empty ItemType, and every later block reuses it. If all ItemInfo columns are null,
			// an item that arrived with ItemInfo null keeps it null. The else branches only clear
			// fields on an existing ItemInfo and never create one.
			if(!campos.IsApplicationDataNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.ApplicationData = campos.ApplicationData; 
			}
			else 
			{
				// ItemInfo may still be null at this point, so it is tested before clearing. An
				// ItemType left from an earlier load stays attached, with only this field emptied.
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ApplicationData = null;
				}
			}
			#endregion

			#region item.ItemInfo.AutoPay blank/not blank info
			if(!campos.IsAutoPayNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// AutoPay is stored as an integer flag. Convert.ToBoolean maps 0 to false and any
				// other value to true, so a stored 2 loads as true. mapToDataRow writes true back
				// as 1.
				item.ItemInfo.AutoPay = Convert.ToBoolean(campos.AutoPay); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					// A bool cannot hold a blank state, so the companion AutoPaySpecified flag is
					// cleared and the value is left as it was. mapToDataRow tests this flag to
					// decide between writing and nulling the column, and the other value-type
					// fields below follow the same pattern.
					item.ItemInfo.AutoPaySpecified = false;
				}
			}			
			#endregion

			#region item.ItemInfo.BuyerProtection blank/not blank info
			if(!campos.IsBuyerProtectionNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// BuyerProtection is stored as the enum member name. Enum.Parse is case-sensitive
				// and throws ArgumentException for a name that is not a member, which stops the
				// mapping partway with earlier fields already written to item. A numeric string is
				// accepted and yields that number as the enum value.
				item.ItemInfo.BuyerProtection = (BuyerProtectionCodeType)Enum.Parse(typeof(BuyerProtectionCodeType), campos.BuyerProtection);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.BuyerProtectionSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.BuyItNowPrice blank/not blank info
			if(!campos.IsBuyItNowPriceNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// BuyItNowPrice is an amount object, so null marks it blank and no Specified flag
				// is involved. Like the fee, it is built with the fixed code "USD".
				item.ItemInfo.BuyItNowPrice = MappingUtils.convertDecimalToAmount(campos.BuyItNowPrice, "USD");
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.BuyItNowPrice = null;
				}
			}
			#endregion

			#region item.ItemInfo.Charity.CharityName blank/not blank info
			// Charity is a second level of lazy creation: ItemInfo and then Charity are created
			// only when missing. The three charity columns therefore share one CharityType,
			// whichever of them is non-null first.
			if(!campos.IsCharity_NameNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Charity == null)
				{
					item.ItemInfo.Charity = new CharityType();
				}
				item.ItemInfo.Charity.CharityName = campos.Charity_Name; 
			}
			else 
			{
				// Both levels are tested before clearing, because a missing ItemInfo or Charity
				// leaves nothing to clear. The CharityType is kept even when all three of its
				// columns are null.
				if (item.ItemInfo != null && item.ItemInfo.Charity != null)
				{
					item.ItemInfo.Charity.CharityName = null;
				}
			}
			#endregion

			#region item.ItemInfo.Charity.CharityNumber blank/not blank info
			if(!campos.IsCharity_NumberNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Charity == null)
				{
					item.ItemInfo.Charity = new CharityType();
				}
				item.ItemInfo.Charity.CharityNumber = campos.Charity_Number; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Charity != null)
				{
					// CharityNumber is a value type, so a null column clears
					// CharityNumberSpecified and leaves the number in place, as with AutoPay.
					item.ItemInfo.Charity.CharityNumberSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.Charity.DonationPercent blank/not blank info
			if(!campos.IsCharity_DonationPercentNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Charity == null)
				{
					item.ItemInfo.Charity = new CharityType();
				}
				// The stored percent is cast to float. mapToDataRow casts the column the same way
				// before comparing, so a value loaded here and saved unchanged causes no write.
				item.ItemInfo.Charity.DonationPercent = (float)campos.Charity_DonationPercent; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Charity != null)
				{
					item.ItemInfo.Charity.DonationPercentSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.Country blank/not blank info
			if(!campos.IsCountryNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// Country holds the enum member name, like the other code-type columns. A stored
				// name that is not a CountryCodeType member makes Enum.Parse throw.
				item.ItemInfo.Country = (CountryCodeType)Enum.Parse(typeof(CountryCodeType), campos.Country);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.CountrySpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.CrossPromotion blank/not blank info
			if(!campos.IsCrossPromotionsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// CrossPromotions is kept on the row as one string and expanded by
				// MappingUtils.convertStringToCrossPromotionsType. mapToDataRow uses
				// convertCrossPromotionsTypeToString for the reverse, so the two helpers must
				// agree on the string layout.
				item.ItemInfo.CrossPromotion = MappingUtils.convertStringToCrossPromotionsType(campos.CrossPromotions);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.CrossPromotion = null;
				}
			}			
			#endregion

			#region item.ItemInfo.CurrencyType blank/not blank info
			if(!campos.IsCurrencyCodeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// The parsed currency code affects only the Currency field. Every amount in this
				// method is built with "USD", whatever this column holds.
				item.ItemInfo.Currency = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), campos.CurrencyCode);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.CurrencySpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.Description blank/not blank info
			if(!campos.IsDescriptionNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// Description, Location, PartnerCode, PartnerName, PayPalEmailAddress and the
				// other plain string fields below are copied without conversion. For each of them,
				// a null column sets the field to null on an existing ItemInfo.
				item.ItemInfo.Description = campos.Description; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.Description = null;
				}
			}
			#endregion

			#region item.ItemInfo.Escrow blank/not blank info
			if(!campos.IsEscrowNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.Escrow = (EscrowCodeType)Enum.Parse(typeof(EscrowCodeType), campos.Escrow);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.EscrowSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.GiftIcon blank/not blank info
			if(!campos.IsGiftIconNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// GiftIcon is copied without conversion; a null column clears GiftIconSpecified.
				// mapToDataRow compares and writes the number the same way.
				item.ItemInfo.GiftIcon = campos.GiftIcon; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.GiftIconSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.GiftServices blank/not blank info
			if(!campos.IsGiftServicesNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// GiftServices comes from a single integer column turned into a collection by
				// MappingUtils.convertIntToGiftServicesCodeTypeCollection.
				// convertGiftServicesCodeTypeCollectionToInt is the inverse used when saving.
				item.ItemInfo.GiftServices = MappingUtils.convertIntToGiftServicesCodeTypeCollection(campos.GiftServices);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.GiftServices = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.HitCounter blank/not blank info
			if(!campos.IsHitCounterNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.HitCounter = (HitCounterCodeType)Enum.Parse(typeof(HitCounterCodeType), campos.HitCounter);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.HitCounterSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.LookupAttributes blank/not blank info
			if(!campos.IsLookupAttributesNull())
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// LookupAttributes is a string column turned into a collection by MappingUtils. A
				// null column sets LookupAttributeArray to null, not to an empty collection, so
				// code reading the item must allow for null.
				item.ItemInfo.LookupAttributeArray = MappingUtils.convertStringToLookupAttributeTypeCollection(campos.LookupAttributes);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.LookupAttributeArray = null;
				}
			}
			#endregion

			#region item.ItemInfo.ListingType blank/not blank info
			if(!campos.IsListingTypeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ListingType uses the enum-name rule: the stored text must match a
				// ListingTypeCodeType member exactly, including case.
				item.ItemInfo.ListingType = (ListingTypeCodeType)Enum.Parse(typeof(ListingTypeCodeType), campos.ListingType);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ListingTypeSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			// ListingDesigner is created on demand like Charity. Its three columns (layout,
			// optimal picture size and theme) are handled by three separate blocks, and any one of
			// them may create it.
			if(!campos.IsDSN_LayoutIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ListingDesigner == null)
				{
					item.ItemInfo.ListingDesigner = new ListingDesignerType();
				}
				item.ItemInfo.ListingDesigner.LayoutID = campos.DSN_LayoutID; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ListingDesigner != null)
				{
					item.ItemInfo.ListingDesigner.LayoutIDSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			if(!campos.IsDSN_OptimalPictureSizeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ListingDesigner == null)
				{
					item.ItemInfo.ListingDesigner = new ListingDesignerType();
				}
				// OptimalPictureSize is an integer flag read through Convert.ToBoolean, so any
				// non-zero stored value becomes true.
				item.ItemInfo.ListingDesigner.OptimalPictureSize = Convert.ToBoolean(campos.DSN_OptimalPictureSize); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ListingDesigner != null)
				{
					item.ItemInfo.ListingDesigner.OptimalPictureSizeSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			if(!campos.IsDSN_ThemeIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ListingDesigner == null)
				{
					item.ItemInfo.ListingDesigner = new ListingDesignerType();
				}
				item.ItemInfo.ListingDesigner.ThemeID = campos.DSN_ThemeID; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ListingDesigner != null)
				{
					item.ItemInfo.ListingDesigner.ThemeIDSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ListingDuration blank/not blank info
			if(!campos.IsDurationNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// The Duration column feeds ListingDuration. The stored text is parsed by member
				// name and must match a ListingDurationCodeType member exactly.
				item.ItemInfo.ListingDuration = (ListingDurationCodeType)Enum.Parse(typeof(ListingDurationCodeType), campos.Duration);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ListingDurationSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ListingEnhancements blank/not blank info
			if(!campos.IsListingEnhancementsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ListingEnhancements is an integer column expanded into a collection by
				// MappingUtils. A null column sets the collection to null rather than clearing a
				// Specified flag.
				item.ItemInfo.ListingEnhancement = MappingUtils.convertIntToListingEnhancementsCodeTypeCollection(campos.ListingEnhancements);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ListingEnhancement = null;
				}
			}
			#endregion

			#region item.ItemInfo.Location blank/not blank info
			if(!campos.IsLocationNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.Location = campos.Location; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.Location = null;
				}
			}
			#endregion

			#region item.ItemInfo.PartnerCode blank/not blank info
			if(!campos.IsPartnerCodeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.PartnerCode = campos.PartnerCode; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.PartnerCode = null;
				}
			}
			#endregion

			#region item.ItemInfo.PartnerName blank/not blank info
			if(!campos.IsPartnerNameNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.PartnerName = campos.PartnerName; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.PartnerName = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.PaymentMethods blank/not blank info
			if(!campos.IsBuyerPaymentMethodsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// The column is named BuyerPaymentMethods while the property is PaymentMethods.
				// The integer is expanded into a collection here and rebuilt by
				// convertBuyerPaymentMethodCodeTypeCollectionToInt when saving.
				item.ItemInfo.PaymentMethods = MappingUtils.convertIntToBuyerPaymentMethodCodeTypeCollection(campos.BuyerPaymentMethods);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.PaymentMethods = null;
				}
			}
			#endregion

			#region item.ItemInfo.PayPalEmailAddress blank/not blank info
			if(!campos.IsPayPalEmailAddressNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.PayPalEmailAddress = campos.PayPalEmailAddress; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.PayPalEmailAddress = null;
				}
			}
			#endregion

			#region item.ItemInfo.PrivateListing blank/not blank info
			if(!campos.IsPrivateListingNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// PrivateListing follows the integer-flag rule: 0 gives false, any other number
				// gives true, and a null column clears PrivateListingSpecified.
				item.ItemInfo.PrivateListing = Convert.ToBoolean(campos.PrivateListing); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.PrivateListingSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.Quantity blank/not blank info
			if(!campos.IsQuantityNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// Quantity is copied without conversion. A null column clears QuantitySpecified
				// and leaves any earlier quantity in place, marked as absent.
				item.ItemInfo.Quantity = campos.Quantity; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.QuantitySpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.RegionID blank/not blank info
			if(!campos.IsRegionIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.RegionID = campos.RegionID; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.RegionID = null;
				}
			}
			#endregion

			#region item.ItemInfo.RelistLink blank/not blank info
			if(!campos.IsRelistLinkNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// RelistLink is another integer flag read through Convert.ToBoolean, with
				// RelistLinkSpecified cleared for a null column.
				item.ItemInfo.RelistLink = Convert.ToBoolean(campos.RelistLink); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.RelistLinkSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ReservePrice blank/not blank info
			if(!campos.IsReservePriceNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ReservePrice is built with "USD" like the other amounts and set to null when the
				// column is null.
				item.ItemInfo.ReservePrice = MappingUtils.convertDecimalToAmount(campos.ReservePrice, "USD");
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ReservePrice = null;
				}
			}
			#endregion

			#region item.ItemInfo.ReviseStatus blank/not blank info
			if(!campos.IsReviseStatusNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ReviseStatus is rebuilt from an integer column by
				// MappingUtils.convertIntToReviseStatusType. A null column removes the object
				// rather than a flag.
				item.ItemInfo.ReviseStatus = MappingUtils.convertIntToReviseStatusType(campos.ReviseStatus);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ReviseStatus = null;
				}
			}
				
			#endregion

			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			if(!campos.IsSHP_PhotoDisplayNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.SiteHostedPicture == null)
				{
					item.ItemInfo.SiteHostedPicture = new SiteHostedPictureType();
				}
				// SiteHostedPicture is created on demand, and three columns share it: photo
				// display, gallery type and picture list. The display and gallery values are
				// parsed by member name.
				item.ItemInfo.SiteHostedPicture.PhotoDisplay = (PhotoDisplayCodeType)Enum.Parse(typeof(PhotoDisplayCodeType), campos.SHP_PhotoDisplay);
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.SiteHostedPicture != null)
				{
					item.ItemInfo.SiteHostedPicture.PhotoDisplaySpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			if(!campos.IsSHP_GalleryNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.SiteHostedPicture == null)
				{
					item.ItemInfo.SiteHostedPicture = new SiteHostedPictureType();
				}
				item.ItemInfo.SiteHostedPicture.GalleryType = (GalleryTypeCodeType)Enum.Parse(typeof(GalleryTypeCodeType), campos.SHP_Gallery);
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.SiteHostedPicture != null)
				{
					item.ItemInfo.SiteHostedPicture.GalleryTypeSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			if(!campos.IsSHP_PictureURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.SiteHostedPicture == null)
				{
					item.ItemInfo.SiteHostedPicture = new SiteHostedPictureType();
				}
				// SHP_PictureURL keeps the picture list as one string, expanded by
				// convertStringToStringCollection. The vendor-hosted PictureURL further down is a
				// plain string and is copied without conversion.
				item.ItemInfo.SiteHostedPicture.PictureURL = MappingUtils.convertStringToStringCollection(campos.SHP_PictureURL); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.SiteHostedPicture != null)
				{
					item.ItemInfo.SiteHostedPicture.PictureURL = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.ShippingOption blank/not blank info
			if(!campos.IsShippingOptionNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.ShippingOption = (ShippingOptionCodeType)Enum.Parse(typeof(ShippingOptionCodeType), campos.ShippingOption);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					// ShippingOption has no Specified flag in this mapping: a null column sets the
					// value to None. mapToDataRow treats None as blank and nulls the column, so a
					// row that stores the name None loads as None and is saved back as null.
					item.ItemInfo.ShippingOption = ShippingOptionCodeType.None;
				}
			}
			#endregion
				
			#region item.ItemInfo.ShippingRegions blank/not blank info
			if(!campos.IsShippingRegionsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ShippingRegions is an integer column expanded into a collection, with null for a
				// null column.
				item.ItemInfo.ShippingRegions = MappingUtils.convertIntToShippingRegionCodeTypeCollection(campos.ShippingRegions);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ShippingRegions = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.StartPrice blank/not blank info
			if(!campos.IsStartPriceNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// StartPrice is built with the fixed "USD" code, like the other amounts.
				item.ItemInfo.StartPrice = MappingUtils.convertDecimalToAmount(campos.StartPrice, "USD");
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.StartPrice = null;
				}
			}
			#endregion

			#region item.ItemInfo.Storefront blank/not blank info
			if(!campos.IsStoreCategoryIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Storefront == null)
				{
					item.ItemInfo.Storefront = new StorefrontType();
				}
				item.ItemInfo.Storefront.StoreCategoryID = campos.StoreCategoryID; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Storefront != null)
				{
					// A null StoreCategoryID column sets -1 on an existing Storefront.
					// mapToDataRow checks for this -1 marker before writing the column; no
					// Specified flag is used.
					item.ItemInfo.Storefront.StoreCategoryID = -1; 
				}
			}
			#endregion

			#region item.ItemInfo.Storefront blank/not blank info
			if(!campos.IsStoreURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Storefront == null)
				{
					item.ItemInfo.Storefront = new StorefrontType();
				}
				// StoreURL shares the Storefront object with StoreCategoryID. Clearing one of them
				// leaves the other and the Storefront in place.
				item.ItemInfo.Storefront.StoreURL = campos.StoreURL; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Storefront != null)
				{
					item.ItemInfo.Storefront.StoreURL = null; 
				}
			}
			#endregion

			#region item.ItemInfo.SubTitle blank/not blank info
			if(!campos.IsSubTitleNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.SubTitle = campos.SubTitle; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.SubTitle = null;
				}
			}
			#endregion

			#region item.ItemInfo.TimeLeft blank/not blank info
			if(!campos.IsTimeLeftNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.TimeLeft = campos.TimeLeft; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.TimeLeft = null;
				}
			}
			#endregion

			#region item.ItemInfo.Title blank/not blank info
			if(!campos.IsTitleNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.Title = campos.Title; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.Title = null;
				}
			}
			#endregion
				
			#region uuid blank/not blank info
			if(!campos.IsUUIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// UUID is copied as a plain string, and a null column sets it to null.
				item.ItemInfo.UUID = campos.UUID; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.UUID = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.VATDetails blank/not blank info
			if(!campos.IsVAT_BusinessSellerNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VATDetails == null)
				{
					item.ItemInfo.VATDetails = new VATDetailsType();
				}
				// VATDetails is created on demand and shared by three columns: the two integer
				// flags read through Convert.ToBoolean and the percent.
				item.ItemInfo.VATDetails.BusinessSeller = Convert.ToBoolean(campos.VAT_BusinessSeller); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VATDetails != null)
				{
					item.ItemInfo.VATDetails.BusinessSellerSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.VATDetails blank/not blank info
			if(!campos.IsVAT_RestrictedToBusinessNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VATDetails == null)
				{
					item.ItemInfo.VATDetails = new VATDetailsType();
				}
				item.ItemInfo.VATDetails.RestrictedToBusiness = Convert.ToBoolean(campos.VAT_RestrictedToBusiness); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VATDetails != null)
				{
					item.ItemInfo.VATDetails.RestrictedToBusinessSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.VATDetails blank/not blank info
			if(!campos.IsVAT_PercentNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VATDetails == null)
				{
					item.ItemInfo.VATDetails = new VATDetailsType();
				}
				// The VAT percent is cast to float as the donation percent is. mapToDataRow
				// compares with the same cast, so an unchanged value is not rewritten.
				item.ItemInfo.VATDetails.VATPercent = (float)campos.VAT_Percent; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VATDetails != null)
				{
					item.ItemInfo.VATDetails.VATPercentSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.VendorHostedPicture blank/not blank info
			if(!campos.IsVHP_GalleryNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VendorHostedPicture == null)
				{
					item.ItemInfo.VendorHostedPicture = new VendorHostedPictureType();
				}
				// The vendor gallery type is parsed into the same GalleryTypeCodeType as the
				// site-hosted gallery. It lives on a separate VendorHostedPictureType that is
				// created on demand.
				item.ItemInfo.VendorHostedPicture.GalleryType = (GalleryTypeCodeType)Enum.Parse(typeof(GalleryTypeCodeType), campos.VHP_Gallery);
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VendorHostedPicture != null)
				{
					item.ItemInfo.VendorHostedPicture.GalleryTypeSpecified = false;
				}
			}
			#endregion

			#region  item.ItemInfo.VendorHostedPicture.PictureURL blank/not blank info
			if(!campos.IsVHP_PictureURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VendorHostedPicture == null)
				{
					item.ItemInfo.VendorHostedPicture = new VendorHostedPictureType();
				}
				// The vendor PictureURL is a single string, unlike the site-hosted picture list,
				// so it is copied without a MappingUtils conversion.
				item.ItemInfo.VendorHostedPicture.PictureURL = campos.VHP_PictureURL; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VendorHostedPicture != null)
				{
					item.ItemInfo.VendorHostedPicture.PictureURL = null;
				}
			}
			#endregion

			#region  item.ItemInfo.VendorHostedPicture.GalleryURL blank/not blank info
			if(!campos.IsVHP_GalleryURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.VendorHostedPicture == null)
				{
					item.ItemInfo.VendorHostedPicture = new VendorHostedPictureType();
				}
				item.ItemInfo.VendorHostedPicture.GalleryURL = campos.VHP_GalleryURL; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.VendorHostedPicture != null)
				{
					item.ItemInfo.VendorHostedPicture.GalleryURL = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.ScheduleTime blank/not blank info
			if(!campos.IsScheduleTimeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ScheduleTime is copied as-is. A null column clears ScheduleTimeSpecified and
				// leaves the time value in place.
				item.ItemInfo.ScheduleTime = campos.ScheduleTime; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ScheduleTimeSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.ApplyShippingDiscount blank/not blank info
			if(!campos.IsApplyShippingDiscountNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ApplyShippingDiscount follows the integer-flag rule, with its Specified flag
				// cleared for a null column.
				item.ItemInfo.ApplyShippingDiscount = Convert.ToBoolean(campos.ApplyShippingDiscount); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ApplyShippingDiscountSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if(!campos.IsBD_ConvertedMaxBidNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.BiddingDetails == null)
				{
					item.ItemInfo.BiddingDetails = new BiddingDetailsType();
				}
				// BiddingDetails is created on demand and shared by five columns: two amounts
				// built with "USD", two quantities and a winning flag.
				item.ItemInfo.BiddingDetails.ConvertedMaxBid = MappingUtils.convertDecimalToAmount(campos.BD_ConvertedMaxBid, "USD");
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.BiddingDetails != null)
				{
					item.ItemInfo.BiddingDetails.ConvertedMaxBid = null;
				}
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if(!campos.IsBD_MaxBidNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.BiddingDetails == null)
				{
					item.ItemInfo.BiddingDetails = new BiddingDetailsType();
				}
				item.ItemInfo.BiddingDetails.MaxBid =  MappingUtils.convertDecimalToAmount(campos.BD_MaxBid, "USD") ; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.BiddingDetails != null)
				{
					item.ItemInfo.BiddingDetails.MaxBid = null;
				}
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if(!campos.IsBD_QuantityBidNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.BiddingDetails == null)
				{
					item.ItemInfo.BiddingDetails = new BiddingDetailsType();
				}
				// The stored quantity is cast to int, which drops any fraction, so a stored 3.9
				// loads as 3. mapToDataRow compares with the same cast, so that row is not
				// rewritten while the item still holds 3.
				item.ItemInfo.BiddingDetails.QuantityBid = (int)campos.BD_QuantityBid; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.BiddingDetails != null)
				{
					item.ItemInfo.BiddingDetails.QuantityBidSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if(!campos.IsBD_QuantityWonNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.BiddingDetails == null)
				{
					item.ItemInfo.BiddingDetails = new BiddingDetailsType();
				}
				item.ItemInfo.BiddingDetails.QuantityWon = (int)campos.BD_QuantityWon; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.BiddingDetails != null)
				{
					item.ItemInfo.BiddingDetails.QuantityWonSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if(!campos.IsBD_WinningNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.BiddingDetails == null)
				{
					item.ItemInfo.BiddingDetails = new BiddingDetailsType();
				}
				// Winning is an integer flag; a null column clears WinningSpecified.
				item.ItemInfo.BiddingDetails.Winning = Convert.ToBoolean(campos.BD_Winning); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.BiddingDetails != null)
				{
					item.ItemInfo.BiddingDetails.WinningSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.MotorsGermanySearchable blank/not blank info
			if(!campos.IsMotorsGermanySearchableNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// MotorsGermanySearchable follows the integer-flag rule with its own Specified
				// flag.
				item.ItemInfo.MotorsGermanySearchable = Convert.ToBoolean(campos.MotorsGermanySearchable); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.MotorsGermanySearchableSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.CategoryMappingAllowed blank/not blank info
			if(!campos.IsCategoryMappingAllowedNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.CategoryMappingAllowed = Convert.ToBoolean(campos.CategoryMappingAllowed); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					// CategoryMappingAllowed has no Specified flag in this mapping, so a null
					// column sets false on an existing ItemInfo. mapToDataRow writes this column
					// whenever ItemInfo exists, so such a null column is saved back as 0.
					item.ItemInfo.CategoryMappingAllowed = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.Distance blank/not blank info
			if(!campos.IsDistance_MeasureNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Distance == null)
				{
					item.ItemInfo.Distance = new DistanceType();
				}
				item.ItemInfo.Distance.DistanceMeasurement = campos.Distance_Measure; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Distance != null)
				{
					// DistanceMeasurement uses -1 as its blank marker, like StoreCategoryID, and
					// mapToDataRow skips the column when it finds -1.
					item.ItemInfo.Distance.DistanceMeasurement = -1;
				}
			}
			#endregion

			#region item.ItemInfo.Distance blank/not blank info
			if(!campos.IsDistance_UnitNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.Distance == null)
				{
					item.ItemInfo.Distance = new DistanceType();
				}
				// DistanceUnit shares the Distance object with the measurement. Its blank marker
				// is null, not -1.
				item.ItemInfo.Distance.DistanceUnit = campos.Distance_Unit; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.Distance != null)
				{
					item.ItemInfo.Distance.DistanceUnit = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.FinanceOfferID blank/not blank info
			if(!campos.IsFinanceOfferIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// FinanceOfferID and SellerVacationNote below are plain strings with null as the
				// blank marker.
				item.ItemInfo.FinanceOfferID = campos.FinanceOfferID; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.FinanceOfferID = null;
				}
			}
			#endregion

			#region item.ItemInfo.SellerVacationNote blank/not blank info
			if(!campos.IsSellerVacationNoteNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.SellerVacationNote = campos.SellerVacationNote; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.SellerVacationNote = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.ShippingTerms blank/not blank info
			if(!campos.IsShippingTermsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// ShippingTerms is parsed by member name and cleared through
				// ShippingTermsSpecified.
				item.ItemInfo.ShippingTerms = (ShippingTermsCodeType)Enum.Parse(typeof(ShippingTermsCodeType), campos.ShippingTerms);
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ShippingTermsSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.ShipToLocations blank/not blank info
			if(!campos.IsShipToLocationsNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				item.ItemInfo.ShipToLocations = MappingUtils.convertStringToStringCollection(campos.ShipToLocations); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.ShipToLocations = null;
				}
			}
			#endregion
				
			#region item.ItemInfo.LotSize blank/not blank info
			if(!campos.IsLotSizeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// LotSize is copied without conversion; a null column clears LotSizeSpecified.
				item.ItemInfo.LotSize = campos.LotSize; 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.LotSizeSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.NowAndNew blank/not blank info
			if(!campos.IsNowAndNewNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				// NowAndNew follows the integer-flag rule.
				item.ItemInfo.NowAndNew = Convert.ToBoolean(campos.NowAndNew); 
			}
			else 
			{
				if (item.ItemInfo != null)
				{
					item.ItemInfo.NowAndNewSpecified = false;
				}
			}
			#endregion
				
			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_ProductIDNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.ProductID = campos.PLD_ProductID; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.ProductID = null; 
				}
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_IncludeStockPhotoURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.IncludeStockPhotoURL = Convert.ToBoolean(campos.PLD_IncludeStockPhotoURL); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.IncludeStockPhotoURLSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_IncludePrefilledItemInformationNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformation = Convert.ToBoolean(campos.PLD_IncludePrefilledItemInformation); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformationSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_UseStockPhotoURLAsGalleryNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallery = Convert.ToBoolean(campos.PLD_UseStockPhotoURLAsGallery); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallerySpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_StockPhotoURLNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.StockPhotoURL = campos.PLD_StockPhotoURL; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.StockPhotoURL = null; 
				}
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if(!campos.IsPLD_CopyrightNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProductListingDetails == null)
				{
					item.ItemInfo.ProductListingDetails = new ProductListingDetailsType();
				}
				item.ItemInfo.ProductListingDetails.Copyright = MappingUtils.convertStringToStringCollection(campos.PLD_Copyright); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProductListingDetails != null)
				{
					item.ItemInfo.ProductListingDetails.Copyright = null;
				}
			}
			#endregion

			#region item.ItemInfo.ProximitySearchDetails blank/not blank info
			if(!campos.IsPSD_IncludeInProximitySearchNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProximitySearchDetails == null)
				{
					item.ItemInfo.ProximitySearchDetails = new ProximitySearchDetailsType();
				}
				// ProximitySearchDetails is created on demand and shared by the inclusion flag and
				// the postal code.
				item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearch = Convert.ToBoolean(campos.PSD_IncludeInProximitySearch); 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProximitySearchDetails != null)
				{
					item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearchSpecified = false;
				}
			}
			#endregion

			#region item.ItemInfo.ProximitySearchDetails blank/not blank info
			if(!campos.IsPSD_PostalCodeNull()) 
			{
				if (item.ItemInfo == null)
				{
					item.ItemInfo = new ItemType();
				}
				if (item.ItemInfo.ProximitySearchDetails == null)
				{
					item.ItemInfo.ProximitySearchDetails = new ProximitySearchDetailsType();
				}
				item.ItemInfo.ProximitySearchDetails.PostalCode = campos.PSD_PostalCode; 
			}
			else 
			{
				if (item.ItemInfo != null && item.ItemInfo.ProximitySearchDetails != null)
				{
					item.ItemInfo.ProximitySearchDetails.PostalCode = null; 
				}
			}
			#endregion

			#region appOriginalItemID blank/not blank info
			// The remaining fields sit directly on Item, so they go back to the single if/else-if
			// form used at the top. Each block reads one column and sets one field, so the order
			// of the blocks does not change the result.
			if (!campos.IsAppOriginalItemIDNull()) 
				item.AppOriginalItemID = campos.AppOriginalItemID;
			else if (item.AppOriginalItemID != -1)
				item.AppOriginalItemID = -1;
			#endregion

			#region appRecipientUserID blank/not blank info
			if (!campos.IsAppRecipientUserIDNull()) 
				item.AppRecipientUserID = campos.AppRecipientUserID;
			else if (item.AppRecipientUserID != -1)
				item.AppRecipientUserID = -1;
			#endregion

			#region recipientUserID blank/not blank info
			// RecipientUserID is a string with null as its blank marker. The two App fields above
			// use -1 instead.
			if(!campos.IsRecipientUserIDNull()) 
				item.RecipientUserID = campos.RecipientUserID;
			else if (item.RecipientUserID != null)
				item.RecipientUserID = null;
			#endregion

			#region copyEmailToSeller blank/not blank info
			// CopyEmailToSeller uses 0 as its blank marker, so a stored 0 and a null column both
			// load as 0. mapToDataRow then saves 0 as a null column.
			if(!campos.IsCopyEmailToSellerNull()) 
				item.CopyEmailToSeller = campos.CopyEmailToSeller;
			else if (item.CopyEmailToSeller != 0)
				item.CopyEmailToSeller = 0;
			#endregion

			#region sellerUserID blank/not blank info
			// SellerUserID is the last field. Any column not mapped above keeps whatever value it
			// had on item.
			if(!campos.IsSellerUserIDNull()) 
				item.SellerUserID = campos.SellerUserID;
			else if (item.SellerUserID != null)
				item.SellerUserID = null;   
			#endregion

		}//mapFromDataRow

		/// <summary>
		/// Maps members of the Item to the columns of itemsRow in 
		/// local database 
		/// </summary>
		/// <param name="source">
		/// the source of the mapping
		/// must be an item of type eBay.Service.SDK.Integration.Item
		/// </param>
		/// <param name="datarow">
		/// the destination of the mapping
		/// must be an item of type DataSetItem.itemsRow
		/// </param>
		public void mapToDataRow(object source, DataRow datarow)
		{
			// These are the same checks as in mapFromDataRow with the roles swapped, so a rejected
			// call leaves the row untouched. From here on item is only read; no object on it is
			// created or changed.
			if(datarow == null || source == null)
				throw new SdkIntegrationException("datarow or source is null");
			if(!(source is Item))
				throw new SdkIntegrationException("source is not of type Item");
			if(!(datarow is DataSetItem.itemsRow))
				throw new SdkIntegrationException("datarow is not of type DataSetItem.itemsRow");
			
			Item item = (Item)source;
			DataSetItem.itemsRow campos = (DataSetItem.itemsRow)datarow;

			#region campos.Id assignment/modification.
			// Each column is assigned only when its value differs from the item's, so a row that
			// already matches the item gets no assignments. ID follows this rule too, although it
			// has no null case.
			if (item.DBID != campos.ID)
				campos.ID = item.DBID;
			#endregion

			#region environment id blank/not blank info
			// Integer keys reverse the -1 rule in three cases. With -1 and a stored value, the
			// column is set to null. With 4 and a null column, or a column holding 9, the column
			// becomes 4. With -1 and a null column, or 4 and a stored 4, nothing is assigned.
			if (item.EnvironmentDBID == -1 && !campos.IsEnvironmentIDNull())
				campos.SetEnvironmentIDNull();
			else if (item.EnvironmentDBID != -1) 
			{
				// The null test comes before the stored value is read, and || stops at the first
				// true test. The typed value is therefore read only when the column holds one.
				if (campos.IsEnvironmentIDNull()
					|| item.EnvironmentDBID != campos.EnvironmentID)
					campos.EnvironmentID = item.EnvironmentDBID; 
			}
			#endregion

			#region site id blank/not blank info
			if (item.SiteID == -1 && !campos.IsSiteIDNull())
				campos.SetSiteIDNull();
			else if (item.SiteID != -1) 
			{
				if (campos.IsSiteIDNull()
					|| item.SiteID != campos.SiteID)
					campos.SiteID = item.SiteID; 
			}
			#endregion

			#region item.DTitemID assignment/modification blank/not blank info
			if (item.ItemID == null && !campos.IsItemIDNull())
				campos.SetItemIDNull();
			else if (item.ItemID != null) 
			{
				// When both sides are strings, Equals compares them ordinally and
				// case-sensitively, so an ItemID that changes only in letter case still rewrites
				// the column.
				if (campos.IsItemIDNull()
					|| !item.ItemID.Equals(campos.ItemID))
					campos.ItemID = item.ItemID; 
			}
			#endregion

			#region user id blank/not blank info
			if (item.UserDBID == -1 && !campos.IsDbUserIDNull())
				campos.SetDbUserIDNull();
			else if (item.UserDBID != -1) 
			{
				if (campos.IsDbUserIDNull()
					|| item.UserDBID != campos.DbUserID)
					campos.DbUserID = item.UserDBID; 
			}
			#endregion

			#region ListingDetails
			// This block and the three after it use the same -1 rule for related-record keys. Only
			// the numbers are written; no related row is looked up or created.
			if (item.ListingDetailDBID == -1 && 
				!campos.IsListingDetailsDBIDNull()) 
				campos.SetListingDetailsDBIDNull();
			else if (item.ListingDetailDBID != -1) 
			{
				if (campos.IsListingDetailsDBIDNull() || 
					item.ListingDetailDBID != 
					campos.ListingDetailsDBID) 
					campos.ListingDetailsDBID = 
						item.ListingDetailDBID; 
			}
			#endregion

			#region SellingStatus
			if (item.SellingStatusDBID == -1 && 
				!campos.IsSellingStatusDBIDNull()) 
				campos.SetSellingStatusDBIDNull();
			else if (item.SellingStatusDBID != -1) 
			{
				if (campos.IsSellingStatusDBIDNull() || 
					item.SellingStatusDBID != 
					campos.SellingStatusDBID) 
					campos.SellingStatusDBID = 
						item.SellingStatusDBID; 
			}
			#endregion
			
			#region item.SellerInfo blank/not blank info
			if (item.SellerDBID == -1 && !campos.IsSellerDBIDNull())
				campos.SetSellerDBIDNull();
			else if (item.SellerDBID != -1) 
			{
				if (campos.IsSellerDBIDNull()
					|| item.SellerDBID != campos.SellerDBID)
					campos.SellerDBID = item.SellerDBID; 
			}
			#endregion

			#region item.ShippingDetails blank/not blank info
			if (item.ShippingDetailDBID == -1 && 
				!campos.IsShippingDetailsDBIDNull()) 
				campos.SetShippingDetailsDBIDNull();
			else if (item.ShippingDetailDBID != -1) 
			{
				if (campos.IsShippingDetailsDBIDNull() || 
					item.ShippingDetailDBID != 
					campos.ShippingDetailsDBID) 
					campos.ShippingDetailsDBID = 
						item.ShippingDetailDBID; 
			}
			#endregion

			#region item.HighBidderUserID blank/not blank info
			// HighBidderUserID reverses the null convention: null on the item nulls the column,
			// and a different string replaces it.
			if (item.HighBidderUserID == null 
				&& !campos.IsHighBidderUserIDNull())
				campos.SetHighBidderUserIDNull();
			else if (item.HighBidderUserID != null) 
			{
				if (campos.IsHighBidderUserIDNull() || 
					!item.HighBidderUserID.Equals(campos.HighBidderUserID))
					campos.HighBidderUserID = item.HighBidderUserID;
			}
			#endregion

			#region item.PrimaryCategoryID blank/not blank info
			if (item.PrimaryCategoryID == null && !campos.IsPrimaryCategoryNull())
				campos.SetPrimaryCategoryNull();
			else if (item.PrimaryCategoryID != null) 
			{
				if (campos.IsPrimaryCategoryNull()
					|| !item.PrimaryCategoryID.Equals(campos.PrimaryCategory))
					campos.PrimaryCategory = item.PrimaryCategoryID;
			}
			#endregion

			#region item.SecondaryCategoryID blank/not blank info
			if (item.SecondaryCategoryID == null && 
				!campos.IsSecondaryCategoryNull())
				campos.SetSecondaryCategoryNull();
			else if (item.SecondaryCategoryID != null) 
			{
				if (campos.IsSecondaryCategoryNull()
					|| !item.SecondaryCategoryID.Equals(
					campos.SecondaryCategory))
					campos.SecondaryCategory = item.SecondaryCategoryID;
			}
			#endregion
				
			#region item.DBItemStatus blank/not blank info
			// NewItem is the blank marker for the status: an item still at NewItem nulls the
			// column, and any other status is stored as its byte value. Both sides are cast to
			// byte before comparing, so the comparison is numeric.
			if (item.DBItemStatus == ItemDbStatus.NewItem 
				&& !campos.IsDbItemStatusNull()) 
				campos.SetDbItemStatusNull();
			else if (item.DBItemStatus != ItemDbStatus.NewItem)  
			{
				if (campos.IsDbItemStatusNull()
						|| (byte)item.DBItemStatus != (byte)campos.DbItemStatus)
					campos.DbItemStatus = (byte)item.DBItemStatus; 
			}
			#endregion

			#region item.ListingFee blank/not blank info
			if (item.ListingFee == null && !campos.IsListingFeeNull()) 
				campos.SetListingFeeNull();
			else if (item.ListingFee != null) 
			{
				// The fee is compared by rebuilding an amount from the stored decimal with "USD"
				// and calling Equals on the two amount objects. When they differ, only the
				// amount's Value, cast to decimal, is stored.
				if (campos.IsListingFeeNull()
					|| !item.ListingFee.Equals(
					MappingUtils.convertDecimalToAmount(
					campos.ListingFee,"USD")))
					campos.ListingFee = (decimal)item.ListingFee.Value; 
			}
			#endregion

			#region item.ErrorType blank/not blank info
			if (item.ErrorType == null && !campos.IsErrorTypeNull()) 
				campos.SetErrorTypeNull();
			else if (item.ErrorType != null) 
			{
				if (campos.IsErrorTypeNull()
					|| !item.ErrorType.Equals(campos.ErrorType))
					campos.ErrorType = item.ErrorType; 
			}
			#endregion

			#region item.ErrorMessage blank/not blank info
			if (item.ErrorMessage == null && !campos.IsErrorMessageNull()) 
				campos.SetErrorMessageNull();
			else if (item.ErrorMessage != null) 
			{
				if (campos.IsErrorMessageNull()
					|| !item.ErrorMessage.Equals(campos.ErrorMessage))
					campos.ErrorMessage = item.ErrorMessage;
			}
			#endregion

			#region item.ItemInfo.ApplicationData blank/not blank info
			// From here on each ItemInfo field is handled by two complementary tests instead of
			// if/else. The first nulls the column when ItemInfo or the field is missing; the
			// second writes when both are present. Only one of the two bodies can run, and an item
			// without ItemInfo nulls every ItemInfo column.
			if (item.ItemInfo == null
				|| item.ItemInfo.ApplicationData == null) 
			{
				if (!campos.IsApplicationDataNull()) 
					campos.SetApplicationDataNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ApplicationData != null) 
			{
				if (campos.IsApplicationDataNull()
					|| !item.ItemInfo.ApplicationData.Equals(campos.ApplicationData))
					campos.ApplicationData = item.ItemInfo.ApplicationData;
			}
			#endregion

			#region item.ItemInfo.AutoPay blank/not blank info
			// For value-type fields the Specified flag decides whether the column is blank. The
			// value itself is not checked when the flag is false, so a cleared flag with AutoPay
			// true still nulls the column.
			if (item.ItemInfo == null
				|| !item.ItemInfo.AutoPaySpecified) 
			{
				if (!campos.IsAutoPayNull()) 
					campos.SetAutoPayNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.AutoPaySpecified) 
			{
				// The stored integer is compared as a boolean, so a stored 2 and an item value of
				// true count as equal and the 2 is kept. A mismatch is written as 1 or 0 by
				// Convert.ToInt32.
				if (campos.IsAutoPayNull()
					|| item.ItemInfo.AutoPay != Convert.ToBoolean(campos.AutoPay))
					campos.AutoPay = Convert.ToInt32(item.ItemInfo.AutoPay); 
			}
			#endregion
				
			#region item.ItemInfo.BuyerProtection blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.BuyerProtectionSpecified) 
			{
				if (!campos.IsBuyerProtectionNull()) 
					campos.SetBuyerProtectionNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BuyerProtectionSpecified) 
			{
				// The stored name is parsed only when the column is not null. A stored name that
				// is not a member makes Enum.Parse throw here, so saving stops partway with
				// earlier columns already assigned. A new value is stored as its member name from
				// ToString.
				if (campos.IsBuyerProtectionNull()
					|| item.ItemInfo.BuyerProtection != 
					(BuyerProtectionCodeType)Enum.Parse(
					typeof(BuyerProtectionCodeType)
					, campos.BuyerProtection) )
					campos.BuyerProtection = 
						item.ItemInfo.BuyerProtection.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.BuyItNowPrice blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BuyItNowPrice == null) 
			{
				if (!campos.IsBuyItNowPriceNull()) 
					campos.SetBuyItNowPriceNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BuyItNowPrice != null) 
			{
				// BuyItNowPrice is compared the same way as the fee: Equals against an amount
				// rebuilt with "USD", then only the decimal Value is stored.
				if (campos.IsBuyItNowPriceNull()
					|| !item.ItemInfo.BuyItNowPrice.Equals(
					MappingUtils.convertDecimalToAmount(
					campos.BuyItNowPrice,
					"USD") ))
					campos.BuyItNowPrice = (decimal)item.ItemInfo.BuyItNowPrice.Value; 
			}
			#endregion

			#region item.ItemInfo.Charity.CharityName blank/not blank info  
			// Nested fields are written only when all three levels are present. A Charity whose
			// CharityName is null nulls only the name column; the number and percent columns are
			// settled by their own blocks.
			if (item.ItemInfo == null
				|| item.ItemInfo.Charity == null
				|| item.ItemInfo.Charity.CharityName == null) 
			{
				if (!campos.IsCharity_NameNull()) 
					campos.SetCharity_NameNull();
			}
			
			if (item.ItemInfo != null 
				&& item.ItemInfo.Charity != null 
				&& item.ItemInfo.Charity.CharityName != null) 
			{
				if (campos.IsCharity_NameNull()
					|| !item.ItemInfo.Charity.CharityName.Equals(campos.Charity_Name))
					campos.Charity_Name = item.ItemInfo.Charity.CharityName; 
			}
			#endregion
				
			#region item.ItemInfo.Charity.Number blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Charity == null
				|| !item.ItemInfo.Charity.CharityNumberSpecified) 
			{
				if (!campos.IsCharity_NumberNull()) 
					campos.SetCharity_NumberNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Charity != null 
				&& item.ItemInfo.Charity.CharityNumberSpecified) 
			{
				// CharityNumber is compared directly with the stored number, and a differing value
				// replaces it.
				if (campos.IsCharity_NumberNull()
					|| item.ItemInfo.Charity.CharityNumber != campos.Charity_Number)
					campos.Charity_Number = item.ItemInfo.Charity.CharityNumber; 
			}
			#endregion
				
			#region item.ItemInfo.Charity.Donation blank/not blank info	
			if (item.ItemInfo == null
				|| item.ItemInfo.Charity == null
				|| !item.ItemInfo.Charity.DonationPercentSpecified) 
			{
				if (!campos.IsCharity_DonationPercentNull()) 
					campos.SetCharity_DonationPercentNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Charity != null 
				&& item.ItemInfo.Charity.DonationPercentSpecified) 
			{
				// The stored percent is cast to float before comparing with the item's float, and
				// the float is assigned back unchanged. A stored 12.5 and an item value of 12.5f
				// compare equal, so no write occurs.
				if (campos.IsCharity_DonationPercentNull()
					|| item.ItemInfo.Charity.DonationPercent != (float)campos.Charity_DonationPercent)
					campos.Charity_DonationPercent = item.ItemInfo.Charity.DonationPercent; 
			}
			#endregion

			#region item.ItemInfo.CountryCode blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.CountrySpecified) 
			{
				if (!campos.IsCountryNull()) 
					campos.SetCountryNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.CountrySpecified) 
			{
				// Country is compared by parsing the stored name, and written back as the member
				// name from ToString.
				if (campos.IsCountryNull()
					|| item.ItemInfo.Country != (CountryCodeType)Enum.Parse(
					typeof(CountryCodeType)
					, campos.Country) )
					campos.Country = 
						item.ItemInfo.Country.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.CrossPromotion blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.CrossPromotion == null) 
			{
				if (!campos.IsCrossPromotionsNull()) 
					campos.SetCrossPromotionsNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.CrossPromotion != null) 
			{
				// CrossPromotion is compared by turning the stored string back into an object with
				// convertStringToCrossPromotionsType and calling Equals. When they differ,
				// convertCrossPromotionsTypeToString rebuilds the whole string, which replaces the
				// column.
				if (campos.IsCrossPromotionsNull()
					|| !item.ItemInfo.CrossPromotion.Equals(
					MappingUtils.convertStringToCrossPromotionsType(
					campos.CrossPromotions))) 
					campos.CrossPromotions = 
						MappingUtils.convertCrossPromotionsTypeToString(
						item.ItemInfo.CrossPromotion);
			}
			#endregion
				
			#region item.ItemInfo.Currency blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.CurrencySpecified) 
			{
				if (!campos.IsCurrencyCodeNull()) 
					campos.SetCurrencyCodeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.CurrencySpecified) 
			{
				// Currency is written as its member name. It has no effect on the amount columns,
				// which store only numbers.
				if (campos.IsCurrencyCodeNull()
					|| item.ItemInfo.Currency != (CurrencyCodeType)Enum.Parse(
					typeof(CurrencyCodeType)
					, campos.CurrencyCode) )
					campos.CurrencyCode = 
						item.ItemInfo.Currency.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.Description blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Description == null) 
			{
				if (!campos.IsDescriptionNull()) 
					campos.SetDescriptionNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Description != null) 
			{
				if (campos.IsDescriptionNull()
					|| !item.ItemInfo.Description.Equals(campos.Description))
					campos.Description = item.ItemInfo.Description; 
			}
			#endregion
				
			#region item.ItemInfo.Escrow blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.EscrowSpecified) 
			{
				if (!campos.IsEscrowNull()) 
					campos.SetEscrowNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.EscrowSpecified) 
			{
				if (campos.IsEscrowNull()
					|| item.ItemInfo.Escrow != (EscrowCodeType)Enum.Parse(
					typeof(EscrowCodeType)
					, campos.Escrow) )
					campos.Escrow = 
						item.ItemInfo.Escrow.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.GiftIcon blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.GiftIconSpecified) 
			{
				if (!campos.IsGiftIconNull()) 
					campos.SetGiftIconNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.GiftIconSpecified) 
			{
				// GiftIcon is compared directly with the stored number, with no conversion in
				// either direction.
				if (campos.IsGiftIconNull()
					|| item.ItemInfo.GiftIcon != campos.GiftIcon)
					campos.GiftIcon = item.ItemInfo.GiftIcon; 
			}
			#endregion

			#region item.ItemInfo.GiftServices blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.GiftServices == null) 
			{
				if (!campos.IsGiftServicesNull()) 
					campos.SetGiftServicesNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.GiftServices != null) 
			{
				// GiftServices are compared against a collection rebuilt from the stored integer
				// and, when different, packed back into one integer by
				// convertGiftServicesCodeTypeCollectionToInt.
				if (campos.IsGiftServicesNull()
					|| !item.ItemInfo.GiftServices.Equals(
					MappingUtils.convertIntToGiftServicesCodeTypeCollection(
					campos.GiftServices)))
					campos.GiftServices = 
						MappingUtils.convertGiftServicesCodeTypeCollectionToInt(
						item.ItemInfo.GiftServices);
			}
			#endregion
				
			#region item.ItemInfo.HitCounter blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.HitCounterSpecified) 
			{
				if (!campos.IsHitCounterNull()) 
					campos.SetHitCounterNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.HitCounterSpecified) 
			{
				// HitCounter follows the enum-name rule: parse the stored name only when present,
				// and store ToString on a change.
				if (campos.IsHitCounterNull()
					|| item.ItemInfo.HitCounter != (HitCounterCodeType)Enum.Parse(
					typeof(HitCounterCodeType), campos.HitCounter) )
					campos.HitCounter = item.ItemInfo.HitCounter.ToString(); 
			}
			#endregion

			#region item.ItemInfo.LookupAttributes blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.LookupAttributeArray == null) 
			{
				if (!campos.IsLookupAttributesNull()) 
					campos.SetLookupAttributesNull();
			}

			if (item.ItemInfo != null 
				&& item.ItemInfo.LookupAttributeArray != null) 
			{
				// LookupAttributeArray is compared with a collection rebuilt from the stored
				// string. When they differ, convertLookupAttributeTypeCollectionToString replaces
				// the whole column.
				if (campos.IsLookupAttributesNull()
					|| !item.ItemInfo.LookupAttributeArray.Equals(
					MappingUtils.convertStringToLookupAttributeTypeCollection(
					campos.LookupAttributes)))
					campos.LookupAttributes = MappingUtils.convertLookupAttributeTypeCollectionToString(
						item.ItemInfo.LookupAttributeArray);
			}
			#endregion
				
			#region item.ItemInfo.ListingType blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.ListingTypeSpecified) 
			{
				if (!campos.IsListingTypeNull()) 
					campos.SetListingTypeNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingTypeSpecified) 
			{
				if (campos.IsListingTypeNull()
					|| item.ItemInfo.ListingType != (ListingTypeCodeType)Enum.Parse(
					typeof(ListingTypeCodeType), campos.ListingType) )
					campos.ListingType = item.ItemInfo.ListingType.ToString(); 
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			// The three ListingDesigner blocks each test ItemInfo, ListingDesigner and their own
			// Specified flag. A ListingDesigner with only the theme specified nulls the layout and
			// picture-size columns.
			if (item.ItemInfo == null
				|| item.ItemInfo.ListingDesigner == null
				|| !item.ItemInfo.ListingDesigner.LayoutIDSpecified) 
			{
				if (!campos.IsDSN_LayoutIDNull()) 
					campos.SetDSN_LayoutIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingDesigner != null 
				&& item.ItemInfo.ListingDesigner.LayoutIDSpecified) 
			{
				if (campos.IsDSN_LayoutIDNull()
					|| item.ItemInfo.ListingDesigner.LayoutID != campos.DSN_LayoutID)
					campos.DSN_LayoutID = item.ItemInfo.ListingDesigner.LayoutID; 
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ListingDesigner == null
				|| !item.ItemInfo.ListingDesigner.OptimalPictureSizeSpecified) 
			{
				if (!campos.IsDSN_OptimalPictureSizeNull()) 
					campos.SetDSN_OptimalPictureSizeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingDesigner != null 
				&& item.ItemInfo.ListingDesigner.OptimalPictureSizeSpecified) 
			{
				// OptimalPictureSize is compared as a boolean and stored as 1 or 0.
				if (campos.IsDSN_OptimalPictureSizeNull()
					|| item.ItemInfo.ListingDesigner.OptimalPictureSize != 
					Convert.ToBoolean(campos.DSN_OptimalPictureSize))
					campos.DSN_OptimalPictureSize = 
						Convert.ToInt32(item.ItemInfo.ListingDesigner.OptimalPictureSize); 
			}
			#endregion

			#region item.ItemInfo.ListingDesigner blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ListingDesigner == null
				|| !item.ItemInfo.ListingDesigner.ThemeIDSpecified) 
			{
				if (!campos.IsDSN_ThemeIDNull()) 
					campos.SetDSN_ThemeIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingDesigner != null 
				&& item.ItemInfo.ListingDesigner.ThemeIDSpecified) 
			{
				if (campos.IsDSN_ThemeIDNull()
					|| item.ItemInfo.ListingDesigner.ThemeID != campos.DSN_ThemeID)
					campos.DSN_ThemeID = item.ItemInfo.ListingDesigner.ThemeID; 
			}
			#endregion
				
			#region item.ItemInfo.ListingDuration blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.ListingDurationSpecified) 
			{
				if (!campos.IsDurationNull()) 
					campos.SetDurationNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingDurationSpecified) 
			{
				// ListingDuration is stored in the Duration column under its member name.
				if (campos.IsDurationNull()
					|| item.ItemInfo.ListingDuration != (ListingDurationCodeType)Enum.Parse(
					typeof(ListingDurationCodeType), campos.Duration) )
					campos.Duration = item.ItemInfo.ListingDuration.ToString();
			}
			#endregion

			#region item.ItemInfo.ListingEnhancements blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ListingEnhancement == null) 
			{
				if (!campos.IsListingEnhancementsNull()) 
					campos.SetListingEnhancementsNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ListingEnhancement != null) 
			{
				// ListingEnhancement is compared with a collection rebuilt from the stored integer
				// and packed back with convertListingEnhancementsCodeTypeCollectionToInt when
				// different.
				if (campos.IsListingEnhancementsNull()
					|| !item.ItemInfo.ListingEnhancement.Equals(
					MappingUtils.convertIntToListingEnhancementsCodeTypeCollection(
					campos.ListingEnhancements)))
					campos.ListingEnhancements = MappingUtils.convertListingEnhancementsCodeTypeCollectionToInt(item.ItemInfo.ListingEnhancement); 
			}
			#endregion

			#region item.ItemInfo.Location blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Location == null) 
			{
				if (!campos.IsLocationNull()) 
					campos.SetLocationNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Location != null) 
			{
				if (campos.IsLocationNull()
					|| !item.ItemInfo.Location.Equals(campos.Location))
					campos.Location = item.ItemInfo.Location; 
			}
			#endregion

			#region item.ItemInfo.PartnerCode blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.PartnerCode == null) 
			{
				if (!campos.IsPartnerCodeNull()) 
					campos.SetPartnerCodeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.PartnerCode != null) 
			{
				if (campos.IsPartnerCodeNull()
					|| !item.ItemInfo.PartnerCode.Equals(campos.PartnerCode))
					campos.PartnerCode = item.ItemInfo.PartnerCode; 
			}
			#endregion

			#region item.ItemInfo.PartnerName blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.PartnerName == null) 
			{
				if (!campos.IsPartnerNameNull()) 
					campos.SetPartnerNameNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.PartnerName != null) 
			{
				if (campos.IsPartnerNameNull()
					|| !item.ItemInfo.PartnerName.Equals(campos.PartnerName))
					campos.PartnerName = item.ItemInfo.PartnerName; 
			}
			#endregion
				
			#region item.ItemInfo.PaymentMethods blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.PaymentMethods == null) 
			{
				if (!campos.IsBuyerPaymentMethodsNull()) 
					campos.SetBuyerPaymentMethodsNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.PaymentMethods != null) 
			{
				// PaymentMethods is saved into the BuyerPaymentMethods column, using the same
				// rebuild, compare and pack steps as the other integer-packed collections.
				if (campos.IsBuyerPaymentMethodsNull()
					|| !item.ItemInfo.PaymentMethods.Equals(
					MappingUtils.convertIntToBuyerPaymentMethodCodeTypeCollection(
					campos.BuyerPaymentMethods))) 
					campos.BuyerPaymentMethods = MappingUtils.convertBuyerPaymentMethodCodeTypeCollectionToInt(
						item.ItemInfo.PaymentMethods);
			}
			#endregion
				
			#region item.ItemInfo.PayPalEmailAddress blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.PayPalEmailAddress == null) 
			{
				if (!campos.IsPayPalEmailAddressNull()) 
					campos.SetPayPalEmailAddressNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.PayPalEmailAddress != null) 
			{
				if (campos.IsPayPalEmailAddressNull()
					|| !item.ItemInfo.PayPalEmailAddress.Equals(campos.PayPalEmailAddress))
					campos.PayPalEmailAddress = 
						item.ItemInfo.PayPalEmailAddress; 
			}
			#endregion
				
			#region item.ItemInfo.PrivateListing blank/not blank info
			if (item.ItemInfo == null 
				|| !item.ItemInfo.PrivateListingSpecified) 
			{
				if (!campos.IsPrivateListingNull()) 
					campos.SetPrivateListingNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.PrivateListingSpecified) 
			{
				// PrivateListing is compared as a boolean, so any non-zero stored value matches
				// true and is kept.
				if (campos.IsPrivateListingNull()
					|| item.ItemInfo.PrivateListing != 
					Convert.ToBoolean(campos.PrivateListing))
					campos.PrivateListing = Convert.ToInt32(item.ItemInfo.PrivateListing); 
			}
			#endregion
				
			#region item.ItemInfo.Quantity blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.QuantitySpecified) 
			{
				if (!campos.IsQuantityNull()) 
					campos.SetQuantityNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.QuantitySpecified) 
			{
				// Quantity is compared directly; QuantitySpecified alone decides whether the
				// column is nulled.
				if (campos.IsQuantityNull()
					|| item.ItemInfo.Quantity != campos.Quantity)
					campos.Quantity = item.ItemInfo.Quantity; 
			}
			#endregion
				
			#region item.ItemInfo.RegionID blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.RegionID == null) 
			{
				if (!campos.IsRegionIDNull()) 
					campos.SetRegionIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.RegionID != null) 
			{
				if (campos.IsRegionIDNull()
					|| !item.ItemInfo.RegionID.Equals(campos.RegionID))
					campos.RegionID = item.ItemInfo.RegionID; 
			}
			#endregion
				
			#region item.ItemInfo.RelistLink blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.RelistLinkSpecified) 
			{
				if (!campos.IsRelistLinkNull()) 
					campos.SetRelistLinkNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.RelistLinkSpecified) 
			{
				if (campos.IsRelistLinkNull()
					|| item.ItemInfo.RelistLink != Convert.ToBoolean(campos.RelistLink))
					campos.RelistLink = Convert.ToInt32(item.ItemInfo.RelistLink); 
			}
			#endregion
				
			#region item.ItemInfo.ReservePrice blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ReservePrice == null) 
			{
				if (!campos.IsReservePriceNull()) 
					campos.SetReservePriceNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ReservePrice != null) 
			{
				// ReservePrice is compared as an amount rebuilt with "USD", and only its decimal
				// Value is stored.
				if (campos.IsReservePriceNull()
					|| !item.ItemInfo.ReservePrice.Equals(
					MappingUtils.convertDecimalToAmount(
					campos.ReservePrice,
					"USD")))
					campos.ReservePrice = (decimal)item.ItemInfo.ReservePrice.Value; 
			}
			#endregion
				
			#region item.ItemInfo.ReviseStatus blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ReviseStatus == null) 
			{
				if (!campos.IsReviseStatusNull()) 
					campos.SetReviseStatusNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ReviseStatus != null) 
			{
				// ReviseStatus is compared with an object rebuilt from the stored integer and
				// written back through convertReviseStatusTypeToInt.
				if (campos.IsReviseStatusNull()
					|| !item.ItemInfo.ReviseStatus.Equals(
					MappingUtils.convertIntToReviseStatusType(
					campos.ReviseStatus))) 
					campos.ReviseStatus = MappingUtils.convertReviseStatusTypeToInt(item.ItemInfo.ReviseStatus);
			}
			#endregion

			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			// The three SiteHostedPicture blocks are independent. A present SiteHostedPicture with
			// only PhotoDisplaySpecified set nulls the gallery column, and nulls the picture list
			// column unless PictureURL is present.
			if (item.ItemInfo == null
				|| item.ItemInfo.SiteHostedPicture == null
				|| !item.ItemInfo.SiteHostedPicture.PhotoDisplaySpecified) 
			{
				if (!campos.IsSHP_PhotoDisplayNull()) 
					campos.SetSHP_PhotoDisplayNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.SiteHostedPicture != null 
				&& item.ItemInfo.SiteHostedPicture.PhotoDisplaySpecified) 
			{
				if (campos.IsSHP_PhotoDisplayNull()
					|| item.ItemInfo.SiteHostedPicture.PhotoDisplay != 
					(PhotoDisplayCodeType)Enum.Parse(
					typeof(PhotoDisplayCodeType)
					, campos.SHP_PhotoDisplay) )
					campos.SHP_PhotoDisplay = 
						item.ItemInfo.SiteHostedPicture.PhotoDisplay.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.SiteHostedPicture == null
				|| !item.ItemInfo.SiteHostedPicture.GalleryTypeSpecified) 
			{
				if (!campos.IsSHP_GalleryNull()) 
					campos.SetSHP_GalleryNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.SiteHostedPicture != null 
				&& item.ItemInfo.SiteHostedPicture.GalleryTypeSpecified) 
			{
				if (campos.IsSHP_GalleryNull()
					|| item.ItemInfo.SiteHostedPicture.GalleryType != 
					(GalleryTypeCodeType)Enum.Parse(
					typeof(GalleryTypeCodeType)
					, campos.SHP_Gallery) )
					campos.SHP_Gallery = 
						item.ItemInfo.SiteHostedPicture.GalleryType.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.SiteHostedPicture blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.SiteHostedPicture == null
				|| item.ItemInfo.SiteHostedPicture.PictureURL == null) 
			{
				if (!campos.IsSHP_PictureURLNull()) 
					campos.SetSHP_PictureURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.SiteHostedPicture != null 
				&& item.ItemInfo.SiteHostedPicture.PictureURL != null) 
			{
				// The picture list is compared as a collection rebuilt from the stored string and
				// stored back as one string by convertStringCollectionToString.
				if (campos.IsSHP_PictureURLNull()
					|| !item.ItemInfo.SiteHostedPicture.PictureURL.Equals(
					MappingUtils.convertStringToStringCollection(campos.SHP_PictureURL)))
					campos.SHP_PictureURL = MappingUtils.convertStringCollectionToString(
						item.ItemInfo.SiteHostedPicture.PictureURL); 
			}
			#endregion

			#region item.ItemInfo.ShippingOption blank/not blank info
			// ShippingOption uses None as its blank marker instead of a Specified flag. An item
			// with None nulls the column, and any other option is stored as its member name.
			if (item.ItemInfo == null
				|| item.ItemInfo.ShippingOption == ShippingOptionCodeType.None) 
			{
				if (!campos.IsShippingOptionNull()) 
					campos.SetShippingOptionNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ShippingOption != ShippingOptionCodeType.None) 
			{
				if (campos.IsShippingOptionNull()
					|| item.ItemInfo.ShippingOption != (ShippingOptionCodeType)Enum.Parse(
					typeof(ShippingOptionCodeType)
					, campos.ShippingOption) )
					campos.ShippingOption = 
						item.ItemInfo.ShippingOption.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.ShippingRegions blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ShippingRegions == null) 
			{
				if (!campos.IsShippingRegionsNull()) 
					campos.SetShippingRegionsNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ShippingRegions != null) 
			{
				// ShippingRegions uses the integer-packed collection rule, with
				// convertShippingRegionCodeTypeCollectionToInt for the write.
				if (campos.IsShippingRegionsNull()
					|| !item.ItemInfo.ShippingRegions.Equals(
					MappingUtils.convertIntToShippingRegionCodeTypeCollection(
					campos.ShippingRegions)) )
					campos.ShippingRegions = MappingUtils.convertShippingRegionCodeTypeCollectionToInt(item.ItemInfo.ShippingRegions); 
			}
			#endregion
				
			#region item.ItemInfo.StartPrice blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.StartPrice == null) 
			{
				if (!campos.IsStartPriceNull()) 
					campos.SetStartPriceNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.StartPrice != null) 
			{
				// StartPrice is compared as an amount rebuilt with "USD"; only the decimal Value
				// is stored.
				if (campos.IsStartPriceNull()
					|| !item.ItemInfo.StartPrice.Equals(
					MappingUtils.convertDecimalToAmount(
					campos.StartPrice,
					"USD") ))
					campos.StartPrice = (decimal)item.ItemInfo.StartPrice.Value; 
			}
			#endregion

			#region item.ItemInfo.Storefront blank/not blank info
			// StoreCategoryID uses -1 as its blank marker. A Storefront holding -1 nulls the
			// column, and any other number is written when it differs from the stored one.
			if (item.ItemInfo == null
				|| item.ItemInfo.Storefront == null
				|| item.ItemInfo.Storefront.StoreCategoryID == -1) 
			{
				if (!campos.IsStoreCategoryIDNull()) 
					campos.SetStoreCategoryIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Storefront != null 
				&& item.ItemInfo.Storefront.StoreCategoryID != -1) 
			{
				if (campos.IsStoreCategoryIDNull()
					|| item.ItemInfo.Storefront.StoreCategoryID != campos.StoreCategoryID)
					campos.StoreCategoryID = 
						item.ItemInfo.Storefront.StoreCategoryID; 
			}
			#endregion
				
			#region item.ItemInfo.Storefront blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Storefront == null
				|| item.ItemInfo.Storefront.StoreURL == null) 
			{
				if (!campos.IsStoreURLNull()) 
					campos.SetStoreURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Storefront != null 
				&& item.ItemInfo.Storefront.StoreURL != null) 
			{
				// StoreURL is settled independently of StoreCategoryID, so a Storefront can have
				// one column set and the other null.
				if (campos.IsStoreURLNull()
					|| !item.ItemInfo.Storefront.StoreURL.Equals(campos.StoreURL))
					campos.StoreURL = item.ItemInfo.Storefront.StoreURL; 
			}
			#endregion
				
			#region item.ItemInfo.SubTitle blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.SubTitle == null) 
			{
				if (!campos.IsSubTitleNull()) 
					campos.SetSubTitleNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.SubTitle != null) 
			{
				if (campos.IsSubTitleNull()
					|| !item.ItemInfo.SubTitle.Equals(campos.SubTitle))
					campos.SubTitle = item.ItemInfo.SubTitle; 
			}
			#endregion
				
			#region item.ItemInfo.TimeLeft blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.TimeLeft == null) 
			{
				if (!campos.IsTimeLeftNull()) 
					campos.SetTimeLeftNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.TimeLeft != null) 
			{
				if (campos.IsTimeLeftNull()
					|| !item.ItemInfo.TimeLeft.Equals(campos.TimeLeft))
					campos.TimeLeft = item.ItemInfo.TimeLeft; 
			}
			#endregion

			#region item.ItemInfo.Title blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Title == null) 
			{
				if (!campos.IsTitleNull()) 
					campos.SetTitleNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Title != null) 
			{
				if (campos.IsTitleNull()
					|| !item.ItemInfo.Title.Equals(campos.Title))
					campos.Title = item.ItemInfo.Title; 
			}
			#endregion

			#region item.ItemInfo.UUID blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.UUID == null) 
			{
				if (!campos.IsUUIDNull()) 
					campos.SetUUIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.UUID != null) 
			{
				if (campos.IsUUIDNull()
					|| !item.ItemInfo.UUID.Equals(campos.UUID))
					campos.UUID = item.ItemInfo.UUID; 
			}
			#endregion
				
			#region item.ItemInfo.VATDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VATDetails == null
				|| !item.ItemInfo.VATDetails.BusinessSellerSpecified) 
			{
				if (!campos.IsVAT_BusinessSellerNull()) 
					campos.SetVAT_BusinessSellerNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VATDetails != null 
				&& item.ItemInfo.VATDetails.BusinessSellerSpecified) 
			{
				// The VAT business-seller flag is compared as a boolean and stored as 1 or 0.
				if (campos.IsVAT_BusinessSellerNull()
					|| item.ItemInfo.VATDetails.BusinessSeller != Convert.ToBoolean(campos.VAT_BusinessSeller))
					campos.VAT_BusinessSeller = 
						Convert.ToInt32(item.ItemInfo.VATDetails.BusinessSeller); 
			}
			#endregion

			#region item.ItemInfo.VATDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VATDetails == null
				|| !item.ItemInfo.VATDetails.RestrictedToBusinessSpecified) 
			{
				if (!campos.IsVAT_RestrictedToBusinessNull()) 
					campos.SetVAT_RestrictedToBusinessNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VATDetails != null 
				&& item.ItemInfo.VATDetails.RestrictedToBusinessSpecified) 
			{
				if (campos.IsVAT_RestrictedToBusinessNull()
					|| item.ItemInfo.VATDetails.RestrictedToBusiness != Convert.ToBoolean(campos.VAT_RestrictedToBusiness))
					campos.VAT_RestrictedToBusiness = 
						Convert.ToInt32(item.ItemInfo.VATDetails.RestrictedToBusiness); 
			}
			#endregion
				
			#region item.ItemInfo.VATDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VATDetails == null
				|| !item.ItemInfo.VATDetails.VATPercentSpecified) 
			{
				if (!campos.IsVAT_PercentNull()) 
					campos.SetVAT_PercentNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VATDetails != null 
				&& item.ItemInfo.VATDetails.VATPercentSpecified) 
			{
				// The VAT percent is compared after casting the stored value to float, as the
				// donation percent is, so a value loaded by mapFromDataRow and left unchanged is
				// not rewritten.
				if (campos.IsVAT_PercentNull()
					|| item.ItemInfo.VATDetails.VATPercent != (float)campos.VAT_Percent)
					campos.VAT_Percent = item.ItemInfo.VATDetails.VATPercent; 
			}
			#endregion

			#region item.ItemInfo.VendorHostedPicture blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VendorHostedPicture == null
				|| !item.ItemInfo.VendorHostedPicture.GalleryTypeSpecified) 
			{
				if (!campos.IsVHP_GalleryNull()) 
					campos.SetVHP_GalleryNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VendorHostedPicture != null 
				&& item.ItemInfo.VendorHostedPicture.GalleryTypeSpecified) 
			{
				// The vendor gallery type is stored by member name in its own column, separate
				// from the site-hosted gallery column.
				if (campos.IsVHP_GalleryNull()
					|| item.ItemInfo.VendorHostedPicture.GalleryType != (GalleryTypeCodeType)Enum.Parse(
					typeof(GalleryTypeCodeType)
					, campos.VHP_Gallery) )
					campos.VHP_Gallery = 
						item.ItemInfo.VendorHostedPicture.GalleryType.ToString(); 
			}
			#endregion

			#region item.ItemInfo.VendorHostedPicture blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VendorHostedPicture == null
				|| item.ItemInfo.VendorHostedPicture.PictureURL == null) 
			{
				if (!campos.IsVHP_PictureURLNull()) 
					campos.SetVHP_PictureURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VendorHostedPicture != null 
				&& item.ItemInfo.VendorHostedPicture.PictureURL != null) 
			{
				// The vendor PictureURL is a single string compared with Equals, with no
				// collection conversion.
				if (campos.IsVHP_PictureURLNull()
					|| !item.ItemInfo.VendorHostedPicture.PictureURL.Equals(campos.VHP_PictureURL))
					campos.VHP_PictureURL = item.ItemInfo.VendorHostedPicture.PictureURL; 
			}
			#endregion

			#region item.ItemInfo.VendorHostedPicture blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.VendorHostedPicture == null
				|| item.ItemInfo.VendorHostedPicture.GalleryURL == null) 
			{
				if (!campos.IsVHP_GalleryURLNull()) 
					campos.SetVHP_GalleryURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.VendorHostedPicture != null 
				&& item.ItemInfo.VendorHostedPicture.GalleryURL != null) 
			{
				if (campos.IsVHP_GalleryURLNull()
					|| !item.ItemInfo.VendorHostedPicture.GalleryURL.Equals(campos.VHP_GalleryURL))
					campos.VHP_GalleryURL = item.ItemInfo.VendorHostedPicture.GalleryURL; 
			}
			#endregion
				
			#region item.ItemInfo.ScheduleTime blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.ScheduleTimeSpecified) 
			{
				if (!campos.IsScheduleTimeNull()) 
					campos.SetScheduleTimeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ScheduleTimeSpecified) 
			{
				// ScheduleTime is compared with the stored value using !=, and its Specified flag
				// alone decides whether the column is nulled.
				if (campos.IsScheduleTimeNull()
					|| item.ItemInfo.ScheduleTime != campos.ScheduleTime)
					campos.ScheduleTime = item.ItemInfo.ScheduleTime; 
			}
			#endregion
				
			#region item.ItemInfo.ApplyShippingDiscount blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.ApplyShippingDiscountSpecified) 
			{
				if (!campos.IsApplyShippingDiscountNull()) 
					campos.SetApplyShippingDiscountNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ApplyShippingDiscountSpecified) 
			{
				// ApplyShippingDiscount is compared as a boolean and stored as 1 or 0.
				if (campos.IsApplyShippingDiscountNull()
					|| item.ItemInfo.ApplyShippingDiscount != Convert.ToBoolean(campos.ApplyShippingDiscount))
					campos.ApplyShippingDiscount = Convert.ToInt32(item.ItemInfo.ApplyShippingDiscount); 
			}
			#endregion
				
			#region item.ItemInfo.BiddingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BiddingDetails == null
				|| item.ItemInfo.BiddingDetails.ConvertedMaxBid == null) 
			{
				if (!campos.IsBD_ConvertedMaxBidNull()) 
					campos.SetBD_ConvertedMaxBidNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BiddingDetails != null 
				&& item.ItemInfo.BiddingDetails.ConvertedMaxBid != null) 
			{
				// The two bid amounts are compared by rebuilding amounts with "USD"; a change
				// stores only the decimal Value.
				if (campos.IsBD_ConvertedMaxBidNull()
					|| !item.ItemInfo.BiddingDetails.ConvertedMaxBid.Equals(
					MappingUtils.convertDecimalToAmount(
					campos.BD_ConvertedMaxBid,
					"USD") ))
					campos.BD_ConvertedMaxBid = 
						(decimal)item.ItemInfo.BiddingDetails.ConvertedMaxBid.Value; 
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BiddingDetails == null
				|| item.ItemInfo.BiddingDetails.MaxBid == null) 
			{
				if (!campos.IsBD_MaxBidNull()) 
					campos.SetBD_MaxBidNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BiddingDetails != null 
				&& item.ItemInfo.BiddingDetails.MaxBid != null) 
			{
				if (campos.IsBD_MaxBidNull()
					|| !item.ItemInfo.BiddingDetails.MaxBid.Equals( 
					MappingUtils.convertDecimalToAmount(
					campos.BD_MaxBid,
					"USD") ))
					campos.BD_MaxBid = 
						(decimal)item.ItemInfo.BiddingDetails.MaxBid.Value; 
			}
			#endregion
				
			#region item.ItemInfo.BiddingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BiddingDetails == null
				|| !item.ItemInfo.BiddingDetails.QuantityBidSpecified) 
			{
				if (!campos.IsBD_QuantityBidNull()) 
					campos.SetBD_QuantityBidNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BiddingDetails != null 
				&& item.ItemInfo.BiddingDetails.QuantityBidSpecified) 
			{
				// QuantityBid is compared after truncating the stored decimal to int and written
				// back as a decimal. A stored 2.5 and an item value of 2 compare equal, so the
				// column keeps 2.5.
				if (campos.IsBD_QuantityBidNull()
					|| item.ItemInfo.BiddingDetails.QuantityBid != (int)campos.BD_QuantityBid)
					campos.BD_QuantityBid = 
						(decimal)item.ItemInfo.BiddingDetails.QuantityBid; 
			}
			#endregion

			#region item.ItemInfo.BiddingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BiddingDetails == null
				|| !item.ItemInfo.BiddingDetails.QuantityWonSpecified) 
			{
				if (!campos.IsBD_QuantityWonNull()) 
					campos.SetBD_QuantityWonNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BiddingDetails != null 
				&& item.ItemInfo.BiddingDetails.QuantityWonSpecified) 
			{
				// QuantityWon uses the same truncating comparison as QuantityBid.
				if (campos.IsBD_QuantityWonNull()
					|| item.ItemInfo.BiddingDetails.QuantityWon != (int)campos.BD_QuantityWon)
					campos.BD_QuantityWon = 
						(decimal)item.ItemInfo.BiddingDetails.QuantityWon; 
			}
			#endregion
				
			#region item.ItemInfo.BiddingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.BiddingDetails == null
				|| !item.ItemInfo.BiddingDetails.WinningSpecified) 
			{
				if (!campos.IsBD_WinningNull()) 
					campos.SetBD_WinningNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.BiddingDetails != null 
				&& item.ItemInfo.BiddingDetails.WinningSpecified) 
			{
				// Winning is compared as a boolean and stored as 1 or 0.
				if (campos.IsBD_WinningNull()
					|| item.ItemInfo.BiddingDetails.Winning != Convert.ToBoolean(campos.BD_Winning))
					campos.BD_Winning = 
						Convert.ToInt32(item.ItemInfo.BiddingDetails.Winning); 
			}
			#endregion

			#region item.ItemInfo.MotorsGermanySearchable blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.MotorsGermanySearchableSpecified) 
			{
				if (!campos.IsMotorsGermanySearchableNull()) 
					campos.SetMotorsGermanySearchableNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.MotorsGermanySearchableSpecified) 
			{
				// MotorsGermanySearchable follows the integer-flag rule, gated by its Specified
				// flag.
				if (campos.IsMotorsGermanySearchableNull()
					|| item.ItemInfo.MotorsGermanySearchable != 
					Convert.ToBoolean(campos.MotorsGermanySearchable))
					campos.MotorsGermanySearchable = 
						Convert.ToInt32(item.ItemInfo.MotorsGermanySearchable); 
			}
			#endregion
				
			#region item.ItemInfo.CategoryMappingAllowed blank/not blank info
			// CategoryMappingAllowed has no Specified flag here. It is nulled only when ItemInfo
			// is missing, and otherwise written as 1 or 0 whenever it differs, false included.
			if (item.ItemInfo == null) 
			{
				if (!campos.IsCategoryMappingAllowedNull()) 
					campos.SetCategoryMappingAllowedNull();
			}
			if (item.ItemInfo != null) 
			{
				if (campos.IsCategoryMappingAllowedNull()
					|| item.ItemInfo.CategoryMappingAllowed != 
					Convert.ToBoolean(campos.CategoryMappingAllowed))
					campos.CategoryMappingAllowed = 
						Convert.ToInt32(item.ItemInfo.CategoryMappingAllowed); 
			}
			#endregion

			#region item.ItemInfo.Distance blank/not blank info
			// DistanceMeasurement uses -1 as its blank marker, matching the -1 that mapFromDataRow
			// sets for a null column.
			if (item.ItemInfo == null
				|| item.ItemInfo.Distance == null
				|| item.ItemInfo.Distance.DistanceMeasurement == -1) 
			{
				if (!campos.IsDistance_MeasureNull()) 
					campos.SetDistance_MeasureNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Distance != null 
				&& item.ItemInfo.Distance.DistanceMeasurement != -1) 
			{
				if (campos.IsDistance_MeasureNull()
					|| item.ItemInfo.Distance.DistanceMeasurement != campos.Distance_Measure)
					campos.Distance_Measure = 
						item.ItemInfo.Distance.DistanceMeasurement; 
			}
			#endregion

			#region item.ItemInfo.Distance blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.Distance == null
				|| item.ItemInfo.Distance.DistanceUnit == null) 
			{
				if (!campos.IsDistance_UnitNull()) 
					campos.SetDistance_UnitNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.Distance != null 
				&& item.ItemInfo.Distance.DistanceUnit != null) 
			{
				// DistanceUnit uses null as its blank marker and is settled independently of the
				// measurement.
				if (campos.IsDistance_UnitNull()
					|| !item.ItemInfo.Distance.DistanceUnit.Equals(campos.Distance_Unit))
					campos.Distance_Unit = item.ItemInfo.Distance.DistanceUnit; 
			}
			#endregion
				
			#region item.ItemInfo.FinanceOfferID blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.FinanceOfferID == null) 
			{
				if (!campos.IsFinanceOfferIDNull()) 
					campos.SetFinanceOfferIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.FinanceOfferID != null) 
			{
				// FinanceOfferID is compared with Equals and replaced when it differs.
				if (campos.IsFinanceOfferIDNull()
					|| !item.ItemInfo.FinanceOfferID.Equals(campos.FinanceOfferID))
					campos.FinanceOfferID = item.ItemInfo.FinanceOfferID; 
			}
			#endregion
				
			#region item.ItemInfo.SellerVacationNote blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.SellerVacationNote == null) 
			{
				if (!campos.IsSellerVacationNoteNull()) 
					campos.SetSellerVacationNoteNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.SellerVacationNote != null) 
			{
				if (campos.IsSellerVacationNoteNull()
					|| !item.ItemInfo.SellerVacationNote.Equals(campos.SellerVacationNote))
					campos.SellerVacationNote = item.ItemInfo.SellerVacationNote; 
			}
			#endregion
				
			#region item.ItemInfo.ShippingTerms blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.ShippingTermsSpecified) 
			{
				if (!campos.IsShippingTermsNull()) 
					campos.SetShippingTermsNull();				
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ShippingTermsSpecified) 
			{
				// ShippingTerms follows the enum-name rule, gated by ShippingTermsSpecified.
				if (campos.IsShippingTermsNull()
					|| item.ItemInfo.ShippingTerms != (ShippingTermsCodeType)Enum.Parse(
					typeof(ShippingTermsCodeType)
					, campos.ShippingTerms) )
					campos.ShippingTerms = item.ItemInfo.ShippingTerms.ToString(); 
			}
			#endregion
				
			#region item.ItemInfo.ShipToLocations blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ShipToLocations == null) 
			{
				if (!campos.IsShipToLocationsNull()) 
					campos.SetShipToLocationsNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ShipToLocations != null) 
			{
				// ShipToLocations is compared as a collection rebuilt from the stored string and
				// saved back as one string.
				if (campos.IsShipToLocationsNull()
					|| !item.ItemInfo.ShipToLocations.Equals(
					MappingUtils.convertStringToStringCollection(
					campos.ShipToLocations)) )
					campos.ShipToLocations = MappingUtils.convertStringCollectionToString(
						item.ItemInfo.ShipToLocations); 
			}
			#endregion
				
			#region item.ItemInfo.LotSize blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.LotSizeSpecified) 
			{
				if (!campos.IsLotSizeNull()) 
					campos.SetLotSizeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.LotSizeSpecified) 
			{
				// LotSize is compared directly, gated by LotSizeSpecified.
				if (campos.IsLotSizeNull()
					|| item.ItemInfo.LotSize != campos.LotSize)
					campos.LotSize = item.ItemInfo.LotSize; 
			}
			#endregion

			#region item.ItemInfo.NowAndNew blank/not blank info
			if (item.ItemInfo == null
				|| !item.ItemInfo.NowAndNewSpecified) 
			{
				if (!campos.IsNowAndNewNull()) 
					campos.SetNowAndNewNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.NowAndNewSpecified) 
			{
				// NowAndNew is compared as a boolean and stored as 1 or 0.
				if (campos.IsNowAndNewNull()
					|| item.ItemInfo.NowAndNew != Convert.ToBoolean(campos.NowAndNew))
					campos.NowAndNew = Convert.ToInt32(item.ItemInfo.NowAndNew); }
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			// The six ProductListingDetails blocks each test the object and their own field. A
			// present object with only ProductID set nulls the other five columns.
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| item.ItemInfo.ProductListingDetails.ProductID == null) 
			{
				if (!campos.IsPLD_ProductIDNull()) 
					campos.SetPLD_ProductIDNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.ProductID != null) 
			{
				if (campos.IsPLD_ProductIDNull()
					|| !item.ItemInfo.ProductListingDetails.ProductID.Equals(campos.PLD_ProductID))
					campos.PLD_ProductID = item.ItemInfo.ProductListingDetails.ProductID; 
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| !item.ItemInfo.ProductListingDetails.IncludeStockPhotoURLSpecified) 
			{
				if (!campos.IsPLD_IncludeStockPhotoURLNull()) 
					campos.SetPLD_IncludeStockPhotoURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.IncludeStockPhotoURLSpecified) 
			{
				// The three stock-photo and prefill flags are compared as booleans and stored as 1
				// or 0, each gated by its own Specified flag.
				if (campos.IsPLD_IncludeStockPhotoURLNull()
					|| item.ItemInfo.ProductListingDetails.IncludeStockPhotoURL != Convert.ToBoolean(campos.PLD_IncludeStockPhotoURL))
					campos.PLD_IncludeStockPhotoURL = 
						Convert.ToInt32(item.ItemInfo.ProductListingDetails.IncludeStockPhotoURL); 
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| !item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformationSpecified) 
			{
				if (!campos.IsPLD_IncludePrefilledItemInformationNull()) 
					campos.SetPLD_IncludePrefilledItemInformationNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformationSpecified) 
			{
				if (campos.IsPLD_IncludePrefilledItemInformationNull()
					|| item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformation != Convert.ToBoolean(campos.PLD_IncludePrefilledItemInformation))
					campos.PLD_IncludePrefilledItemInformation = 
						Convert.ToInt32(item.ItemInfo.ProductListingDetails.IncludePrefilledItemInformation); 
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| !item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallerySpecified) 
			{
				if (!campos.IsPLD_UseStockPhotoURLAsGalleryNull()) 
					campos.SetPLD_UseStockPhotoURLAsGalleryNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallerySpecified) 
			{
				if (campos.IsPLD_UseStockPhotoURLAsGalleryNull()
					|| item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallery != Convert.ToBoolean(campos.PLD_UseStockPhotoURLAsGallery))
					campos.PLD_UseStockPhotoURLAsGallery = 
						Convert.ToInt32(item.ItemInfo.ProductListingDetails.UseStockPhotoURLAsGallery); 
			}
			#endregion

			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| item.ItemInfo.ProductListingDetails.StockPhotoURL == null) 
			{
				if (!campos.IsPLD_StockPhotoURLNull()) 
					campos.SetPLD_StockPhotoURLNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.StockPhotoURL != null) 
			{
				if (campos.IsPLD_StockPhotoURLNull()
					|| !item.ItemInfo.ProductListingDetails.StockPhotoURL.Equals(campos.PLD_StockPhotoURL))
					campos.PLD_StockPhotoURL = item.ItemInfo.ProductListingDetails.StockPhotoURL; 
			}
			#endregion
				
			#region item.ItemInfo.ProductListingDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProductListingDetails == null
				|| item.ItemInfo.ProductListingDetails.Copyright == null) 
			{
				if (!campos.IsPLD_CopyrightNull()) 
					campos.SetPLD_CopyrightNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProductListingDetails != null 
				&& item.ItemInfo.ProductListingDetails.Copyright != null) 
			{
				if (campos.IsPLD_CopyrightNull()
					|| !item.ItemInfo.ProductListingDetails.Copyright.Equals(
					MappingUtils.convertStringToStringCollection(campos.PLD_Copyright)))
					campos.PLD_Copyright = MappingUtils.convertStringCollectionToString(
						item.ItemInfo.ProductListingDetails.Copyright); 
			}
			#endregion
				
			#region item.ItemInfo.ProximitySearchDetails blank/not blank info
			// ProximitySearchDetails is settled by two blocks: the inclusion flag, gated by its
			// Specified flag, and the postal code, with null as blank.
			if (item.ItemInfo == null
				|| item.ItemInfo.ProximitySearchDetails == null
				|| !item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearchSpecified) 
			{
				if (!campos.IsPSD_IncludeInProximitySearchNull()) 
					campos.SetPSD_IncludeInProximitySearchNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProximitySearchDetails != null 
				&& item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearchSpecified) 
			{
				if (campos.IsPSD_IncludeInProximitySearchNull()
					|| item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearch != 
					Convert.ToBoolean(campos.PSD_IncludeInProximitySearch))
					campos.PSD_IncludeInProximitySearch = 
						Convert.ToInt32(item.ItemInfo.ProximitySearchDetails.IncludeInProximitySearch); 
			}
			#endregion
				
			#region item.ItemInfo.ProximitySearchDetails blank/not blank info
			if (item.ItemInfo == null
				|| item.ItemInfo.ProximitySearchDetails == null
				|| item.ItemInfo.ProximitySearchDetails.PostalCode == null) 
			{
				if (!campos.IsPSD_PostalCodeNull()) 
					campos.SetPSD_PostalCodeNull();
			}
			if (item.ItemInfo != null 
				&& item.ItemInfo.ProximitySearchDetails != null 
				&& item.ItemInfo.ProximitySearchDetails.PostalCode != null) 
			{
				if (campos.IsPSD_PostalCodeNull()
					|| !item.ItemInfo.ProximitySearchDetails.PostalCode.Equals(campos.PSD_PostalCode))
					campos.PSD_PostalCode = item.ItemInfo.ProximitySearchDetails.PostalCode; 
			}
			#endregion
				
			#region item.AppOriginalItemID assignment/modification.
			// The fields on Item itself return to the single if/else-if form. AppOriginalItemID
			// and AppRecipientUserID use -1 as their blank marker.
			if (item.AppOriginalItemID == -1 && !campos.IsAppOriginalItemIDNull())
				campos.SetAppOriginalItemIDNull();
			else if (item.AppOriginalItemID != -1) 
			{
				if (campos.IsAppOriginalItemIDNull()
					|| item.AppOriginalItemID != campos.AppOriginalItemID)
					campos.AppOriginalItemID = item.AppOriginalItemID; 
			}
			#endregion

			#region item.AppRecipientUserID assignment/modification.
			if (item.AppRecipientUserID == -1 && !campos.IsAppRecipientUserIDNull())
				campos.SetAppRecipientUserIDNull();
			else if (item.AppRecipientUserID != -1) 
			{
				if (campos.IsAppRecipientUserIDNull()
					|| item.AppRecipientUserID != campos.AppRecipientUserID)
					campos.AppRecipientUserID = item.AppRecipientUserID; 
			}
			#endregion

			#region item.RecipientUserID assignment/modification.
			if (item.RecipientUserID == null && !campos.IsRecipientUserIDNull())
				campos.SetRecipientUserIDNull();
			else if (item.RecipientUserID != null) 
			{
				// RecipientUserID uses null as its blank marker, and a differing string replaces
				// the column.
				if (campos.IsRecipientUserIDNull()
					|| !item.RecipientUserID.Equals(campos.RecipientUserID))
					campos.RecipientUserID = item.RecipientUserID; 
			}
			#endregion

			#region item.CopyEmailToSeller assignment/modification.
			// CopyEmailToSeller uses 0 as its blank marker. An item holding 0 nulls the column,
			// and any other number is written when it differs from the stored one.
			if (item.CopyEmailToSeller == 0 &&  !campos.IsCopyEmailToSellerNull())
				campos.SetCopyEmailToSellerNull();
			else if (item.CopyEmailToSeller != 0) 
			{
				if (campos.IsCopyEmailToSellerNull()
					|| item.CopyEmailToSeller != campos.CopyEmailToSeller)
					campos.CopyEmailToSeller = item.CopyEmailToSeller; 
			}
			#endregion

			#region item.SellerUserID blank/not blank info
			// SellerUserID is the last column settled. Columns not handled above keep their
			// existing values on the row.
			if (item.SellerUserID == null && !campos.IsSellerUserIDNull())
				campos.SetSellerUserIDNull();
			else if (item.SellerUserID != null) 
			{
				if (campos.IsSellerUserIDNull()
					|| !item.SellerUserID.Equals(campos.SellerUserID))
					campos.SellerUserID = item.SellerUserID; 
			}
			#endregion

		}   //mapToDataRow()

	}//end class
}//end namespace
