/*
 * Reads and writes the serialized text columns of a StockItemEntity and queries its image rows.
 * EbayStoreDataElementList holds per-DbUser eBay store category settings, stored as an array in
 * EbayStoreCategoryData through GetEbayStoreData and SetEbayStoreData. Variation data has two
 * parts, per-site and per-listing-type specs and a dictionary of values;
 * GetItemVariationInstanceForItemsEntity combines both, and GetStockItemDescr writes the values
 * into the template-built description. Deserializing getters log errors and return null on
 * failure, and the serializing Set methods store an empty string for null input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ElviZa.BLL.Shared;
using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using ElviZa.DAL.DatabaseSpecific;
using Utils.DataTypes;
using ElviZa.Config;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.HelperClasses;
using System.Collections;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using Utils.Sys;
using Utils;
using ElviZa.Config.Data.Item;

namespace ElviZa.BLL.Wrapper {
	#region Collections, helpers



	/// <summary>
	/// Per-user eBay store category settings, serialized as an array into
	/// StockItem.EbayStoreCategoryData.
	/// </summary>
	public class EbayStoreDataElementList : List<EbayStoreDataElement> {

		/// <summary>
		/// Null input leaves the list empty, so a null array from GetEbayStoreData's deserializer
		/// gives an empty list.
		/// </summary>
		public EbayStoreDataElementList(IEnumerable<EbayStoreDataElement> x_EbayStoreDataList = null) {
			if (x_EbayStoreDataList != null) AddRange(x_EbayStoreDataList);
		}
		public EbayStoreDataElementList() {

		}

		/// <param name="x_AddNewIfNotExists">optional parameter, if set to true, 
		/// then a new EbayStoreDataElement is created in the list if x_DbUserDBID cannot be found</param>
		public EbayStoreDataElement GetEbayStoreDataElement(int x_DbUserDBID, bool x_AddNewIfNotExists = false) {
			var depiction = new {
				Function = MethodBase.GetCurrentMethod().FormatMethodSignature(new { x_DbUserDBID, x_AddNewIfNotExists })
			};

			// An invalid id returns null even when x_AddNewIfNotExists is true.
			if (!x_DbUserDBID.IsValidDBID($"{depiction.Function} error:")) return null;

			// The first element with that DBUserID wins; later duplicates are never returned.
			var e = this.FirstOrDefault(d => d.DBUserID == x_DbUserDBID);

			if (e != null || !x_AddNewIfNotExists) return e;

			// Only DBUserID and a null EbayUser are set; the list changes in memory only, so it
			// must go through SetEbayStoreData to persist.
			e = new EbayStoreDataElement() { DBUserID = x_DbUserDBID, EbayUser = null };

			Add(e);

			// The log line is written only for a non-zero id.
			if (x_DbUserDBID != 0) {
				new Logger(this).Write(
					$@"{depiction.Function} did not find an EbayStoreDataElement where x_DbUserDBID ({x_DbUserDBID}) is the DbUserID, adding new EbayStoreDataElement");
			}

			return e;
		}

		/// <summary>
		/// Used for legacy calls
		///   uses deprecated structures <see cref="EbayStoreDataElement"/> and a <see cref="System.Collections.Generic.List`1"/>
		/// </summary>
		public void Add(int x_DbUserId, int x_EbayUserDBID, string x_EbayUser, long x_StoreCategory1ID, long x_StoreCategory2ID) {
			var element = new EbayStoreDataElement() {
				DBUserID = x_DbUserId,
				EbayUserDBID = x_EbayUserDBID,
				EbayUser = x_EbayUser,
				EbayStoreCategory1ID = x_StoreCategory1ID,
				EbayStoreCategory2ID = x_StoreCategory2ID
			};
			// Example: categories 123 and 0 set SendAdToCat1StoreOnly to true; 123 and 456 leave
			// it as initialized.
			if (x_StoreCategory2ID == 0) {
				element.SendAdToCat1StoreOnly = true;
			}
			Add(element);
		}


	}

	#endregion Helpers




	/// <summary>
	/// delivers bussiness objects
	/// </summary>
	public partial class StockItemWrapper : EntityWrapperBase {

		/// <summary>
		/// NEW unified data model
		/// </summary>
		public StockItemEntity StockItem
		{
			get { return _Entity as StockItemEntity; }
		}


		public CarPartsCompatibilityData CarPartsComptibilityData
		{
			// A new object is built from the stored XML on every read, so edits persist only when
			// the object is assigned back through the setter.
			get { return new CarPartsCompatibilityData(StockItem.CarPartsComptibilityData); }
			set { StockItem.CarPartsComptibilityData = value.GetXml(); }
		}

		#region Variation Specifications

		/// <summary>
		/// new
		/// </summary>
		public List<ItemVariationSpec> GetItemVariationSpecs() {
			// Blank text yields null rather than an empty list; a logged deserialization error
			// also yields null.
			if (string.IsNullOrWhiteSpace(StockItem.VariationSpec)) {
				return null;
			}
			List<ItemVariationSpec> d = null;
			try {
				d = (List<ItemVariationSpec>) Serializer.Deserialize(StockItem.VariationSpec, typeof (List<ItemVariationSpec>));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing StockItemVariation: " + StockItem.VariationSpec, ex);
			}
			return d;
		}

		/// <summary>
		/// x_VariationSpecs may be null: sets empy string in this case
		/// </summary>
		public void SetItemVariationSpecs(List<ItemVariationSpec> x_VariationSpecs) {
			// Null and empty lists are both stored as an empty string, which reads back as null.
			StockItem.VariationSpec = (x_VariationSpecs == null || x_VariationSpecs.Count == 0)
				? ""
				: Serializer.Serialize(x_VariationSpecs);
		}

		/// <summary>
		/// Get an (empty) dictionary structure  - if no spec available or can't be deserialized...
		/// </summary>
		public StockItemVariationInstanceValueCaseInsensitiveDictionary GetVariationSpecificData() {
			// Blank text yields null, and so does a logged deserialization error, so callers must
			// check for null.
			if (string.IsNullOrWhiteSpace(StockItem.VariationSpecificsData)) {
				return null;
			}

			StockItemVariationInstanceValueCaseInsensitiveDictionary d = null;
			try {
				d = (StockItemVariationInstanceValueCaseInsensitiveDictionary) Serializer.Deserialize(StockItem.VariationSpecificsData, typeof (StockItemVariationInstanceValueCaseInsensitiveDictionary));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing StockItemVariationInstance: " + StockItem.VariationSpecificsData, ex);
			}
			return d;
		}

		/// <param name="x_MapUVPPrice">
		/// Pass true to map price to "UVP" if price is unspecified in item (some eBay sites like DE require at least one price)
		/// </param>
		public ItemVariationInstance GetItemVariationInstanceForItemsEntity(int x_SiteID, ListingTypeCodeType x_ListingType, bool x_MapUVPPrice) {

			// find suitable variation data based on x_SiteID and x_ListingTypeCodeType in StockItemType.VariationSpec
			var itemVariations = GetItemVariationSpecs();
			// No specs, or specs that could not be read, mean no instance.
			if (itemVariations == null || itemVariations.Count == 0) {
				return null;
			}

			// Read once before the loop; null here leaves each instance with only its price
			// fields.
			var variationSpecData = GetVariationSpecificData();

			// The first spec whose SiteID and ListingType both match decides the result; later
			// matches are ignored.
			foreach (var itemVariationSpec in itemVariations) {
				if (itemVariationSpec.SiteID != x_SiteID) {
					continue;
				}
				if (itemVariationSpec.ListingType != x_ListingType) {
					continue;
				}

				// The three price slots and their use flags are copied from the spec as they
				// stand.
				var d = new ItemVariationInstance() {
					PriceType1Use = itemVariationSpec.PriceType1Use,
					PriceType1 = itemVariationSpec.PriceType1,
					PriceType2Use = itemVariationSpec.PriceType2Use,
					PriceType2 = itemVariationSpec.PriceType2,
					PriceType3Use = itemVariationSpec.PriceType3Use,
					PriceType3 = itemVariationSpec.PriceType3,
				};
				// map all UV prices to "UVP" if currently not set
				// however: don't do this for Types==StoreFixedPrice and SiteID != 77, don't mess with multi-item-variation set
				if (x_MapUVPPrice) {
					// The helper is asked with StoreFixedPrice whatever x_ListingType is; when it
					// finds no price, slot 1 takes the spec's UVP and is enabled. A
					// NullReferenceException from the check is swallowed, leaving the copied
					// prices as they were.
					try {
						if (!eBay.LegacySupport.Helpers.PriceIsSpecifiedInItemVariationInstanceForSite(x_SiteID, ListingTypeCodeType.StoreFixedPrice, d)) {
							d.PriceType1 = itemVariationSpec.UVP;
							d.PriceType1Use = true;
						}
					} catch (NullReferenceException) {

					}
				}

				if (variationSpecData != null) {
					// can't set default values for buildings, as no default defined
					d.Buildings = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.Buildings).ToBool(true);
					d.NumberOfUnits = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.NumberOfUnits);
					d.Quantity = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.Quantity).ToInt(1);
					if (itemVariationSpec.VariationScrollableName) {
						d.ScrollableName = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.ScrollableName);
					}
					if (itemVariationSpec.VariationLot) {
						d.Lot = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.Lot);
					}
					if (itemVariationSpec.VariationUVP) {
						d.UVP = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.UVP).ToDecimal(0);
					}
                    // NetPrice, BasePrice, Rebate and the sale price fields are assigned straight
                    // from GetValues without conversion.
                    if (itemVariationSpec.VariationNettoPrice)
                        d.NetPrice = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.NettoPrice);
                    if (itemVariationSpec.VariationBasePrice) 
                        d.BasePrice = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.BasePrice);
                    if (itemVariationSpec.VariationRebate)
                        d.Rebate = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.Rebate);
                    if (itemVariationSpec.VariationSalePrice) 
                        d.SalePrice = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.SalePrice);
                    if (itemVariationSpec.VariationSalePriceStart)
                        d.SalePriceStart = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.SalePriceStart);
                    if (itemVariationSpec.VariationSalePriceEnd)
                        d.SalePriceEnd = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.SalePriceEnd);
                    if (itemVariationSpec.VariationPaymentMethods) {
						d.PaymentOption = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.PaymentOption);
					}
					if (itemVariationSpec.VariationGlobalShippingOption) {
						d.GlobalShippingOption = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.GlobalShippingOption);
					}
					if (itemVariationSpec.VariationShippingOptions) {
						d.ShippingOption = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.ShippingOption);
					}
					if (itemVariationSpec.VariationWarentyOption) {
						d.WarentyOption = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.WarentyOption);
					}
					if (itemVariationSpec.VariationReturnPolicy) {
						d.ReturnPolicyOption = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.ReturnPolicyOption);
					}
					if (itemVariationSpec.VariationINotes) {
						d.INotes = variationSpecData.GetValues(StockItemDB.VariationInstanceProperty.INotes);
					}
				}
				return d;
			}

			return null;
		}

		public StockItemDetailEntity GetStockItemDetailForSite(int x_SiteID) {
			// Null when no loaded detail has that SiteID; with several, the first in collection
			// order is returned.
			return StockItem.StockItemDetails.FirstOrDefault(x_Detail => x_SiteID == x_Detail.SiteID);
		}

		/// <summary>
		/// item.variationsDB settings, custom data
		/// </summary>
		public void SetVariationSpecificData(StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationData) {
			StockItem.VariationSpecificsData = x_VariationData == null || x_VariationData.Count == 0
				? ""
				: Serializer.Serialize(x_VariationData);
		}

		#endregion

		/// <summary>
		/// no single source of truth here  replaces GetEbayStockItemDescr()
		///  requires GetVariationSpecificData()
		/// </summary>
		public string GetStockItemDescr() {
			// The stored description is the fallback when template processing gives nothing.
			var desc = StockItem.Descr;

			// New stock data uses GenericTemplateManager on the entity; other items use
			// TemplateHelper keyed by ItemID.
			if (StockItem.IsNewStockData) {
				var d = new GenericTemplateManager();

				d.ApplyData(StockItem);

				if (d.ProcessedString.Trim() != "") {
					desc = d.ProcessedString;
				}
			} else {
				var d = new Shared.TemplateHelper(StockItem.ItemID);
				if (d.ApplyData()) {
					desc = d.ProcessedTemplate;
				}
			}

			// insert variation data
			var variationData = GetVariationSpecificData();


			// Substitution runs only when variation data exists and the description is not empty.
			if (variationData != null && desc != "") {
				try {
					foreach (var entry in variationData) {
						// Blank values are skipped, so their placeholders stay until the cleanup
						// step below.
						if (entry.Value.ToString().Trim().Length == 0) {
							continue;
						}
						// RightToLeft makes the last matching block win; group 1 is the opening
						// variationdata marker with trailing whitespace, and group 2 runs from the
						// key's begin marker through the closing variationdata marker. The key
						// goes into the pattern as it stands.
						var regex =
							new Regex(
								"(<!-- begin variationdata -->[\\n\\s]*)(<!-- begin " + entry.Key + " -->.*?<!-- end " + entry.Key +
								" -->[\\n\\s]*<!-- end variationdata -->)", RegexOptions.RightToLeft | RegexOptions.Multiline);
						// Example: with key Color and value Red, "<!-- begin variationdata --><!--
						// begin Color -->x<!-- end Color --><!-- end variationdata -->" becomes
						// the opening marker, then "<!-- begin Color -->Red<!-- end Color -->",
						// then the original group 2 unchanged.
						desc = regex.Replace(desc, "$1<!-- begin " + entry.Key + " -->" + entry.Value + "<!-- end " + entry.Key + " -->" + "$2");
					}
					{
						// if any variation data remains, remove what's around it, so it's not visible
						var regex = new Regex("<!-- begin variationdata -->[\n\\s]*<!-- begin .*?<!-- end variationdata -->[\n\\s]*",
							RegexOptions.RightToLeft | RegexOptions.Multiline);
						desc = regex.Replace(desc, "");
					}
				} catch (Exception ex) {
					throw new Exception("Error writing Variation Specific Data", ex);
				}
			}
			return desc;
		}

		/// <summary>
		/// updates associated genericimages (ApImages, shadow=2) like OffersWrapper, 
		/// </summary>
		public EntityCollection GetSortedImages() {
			// Starts as an empty collection, so an empty one is returned unless the fetch callback
			// replaces it.
			var images = new EntityCollection(new DAL.FactoryClasses.ApImagesEntityFactory());
			using (var pf = new ProlFeeder()) {
				pf.AddSort(ApImagesFields.DefaultSortPosition, SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending);
				// Only rows in the product-image folder whose FKItemId is this stock item's ID,
				// ordered by DefaultSortPosition ascending.
				pf.Filter.PredicateExpression.Add((ApImagesFields.SpecialFolder == (int)SpecialGenericImageFolder.ProductImages & ApImagesFields.FKItemId == StockItem.ID));
				pf.GetMultiAsCollection(x_C => images = x_C);
			}
			return images;
		}

		/// <summary>
		/// has new index for image (unlike EbayStockItem_Entity)
		/// </summary>
		public Dictionary<int, ApImagesEntity> GetImagesByIndex() {
			var images = new Dictionary<int, ApImagesEntity>();
			using (var pf = new ProlFeeder()) {
				pf.Filter.PredicateExpression.Add((ApImagesFields.SpecialFolder == (int)SpecialGenericImageFolder.ProductImages & ApImagesFields.FKItemId == StockItem.ID));
				pf.GetMultiAsCollection(x_Collection => {
					x_Collection.ToList().ForEach(x_Entity => {
						var entity = ((ApImagesEntity) x_Entity);
						// Positions are 1-based: position 1 becomes key 0, rows with position 0 or
						// below are left out, and a later row with a repeated position overwrites
						// the earlier one.
						if (entity.DefaultSortPosition > 0) {
							images[entity.DefaultSortPosition - 1] = entity;
						}
					});
				});
			}
			return images;
		}

		/// <summary>
		/// --> EbayStoreDataElementList
		/// </summary>
		public EbayStoreDataElementList GetEbayStoreData() {
			// Blank text gives an empty list; a logged deserialization error gives null.
			if (string.IsNullOrWhiteSpace(StockItem.EbayStoreCategoryData)) {
				return new EbayStoreDataElementList();
			}
			try {
				// The data is stored as an EbayStoreDataElement array, matching what
				// SetEbayStoreData writes.
				return new EbayStoreDataElementList((EbayStoreDataElement[]) Serializer.Deserialize(StockItem.EbayStoreCategoryData, typeof(EbayStoreDataElement[])));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing EbayStoreData: " + StockItem.EbayStoreCategoryData, ex);
			}
			return null;
		}

		public void SetEbayStoreData(EbayStoreDataElementList x_EbayStoreDataElements) {
			var depiction = new { Function = MethodBase.GetCurrentMethod().FormatMethodSignature(new { x_EbayStoreDataElements }) };
			// Null is logged and stored as an empty string, which reads back as an empty list.
			if (x_EbayStoreDataElements == null) {
				new Logger(this).Write(depiction.Function + ": x_EbayStoreDataElement is null");
			}
			StockItem.EbayStoreCategoryData = x_EbayStoreDataElements == null
				? ""
				: Serializer.Serialize(x_EbayStoreDataElements.ToArray());
		}

		/// <summary>
		/// temporary ID for AMS != AuctionStudio.BLL.Supplier.Detail.Id
		/// </summary>
		public int GetSupplierDBID() {
			// Reads the ID of the loaded Supplier entity, not the SupplierId column; 0 when no
			// supplier entity is attached.
			return (StockItem.Supplier == null) ? 0 : StockItem.Supplier.ID;
		}

		/// <summary>
		/// temporary ID for AMS
		/// </summary>
		public void SetSupplierDBID(int x_SupplierDBID) {
			// Writes only the foreign-key column; GetSupplierDBID and GetSupplier read the related
			// Supplier entity instead.
			StockItem.SupplierId = x_SupplierDBID;
	
		}

		public EbayuserEntity GetSupplier()
		{
			return StockItem.Supplier;
		}

		public StockItemScalePriceData GetScalePriceData() {
			if (string.IsNullOrWhiteSpace(StockItem.ScalePriceData)) {
				// Blank text gives an empty data set with default price titles, not null; a logged
				// deserialization error gives null.
				return StockItemScalePriceData.CreateEmptyDataWithDefaultPriceTitles();
			}
			try {
				return (StockItemScalePriceData) new XmlDataSerializer().DeserializeFromBase64String(StockItem.ScalePriceData, typeof (StockItemScalePriceData));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing StockItem.ScalePriceData: " + StockItem.ScalePriceData, ex);
			}
			return null;
		}

		public void SetScalePrices(StockItemScalePriceData x_ScalePriceData) {
			StockItem.ScalePriceData = x_ScalePriceData == null
				? ""
				: new XmlDataSerializer().SerializeToBase64String(x_ScalePriceData).UnsafeResult;
		}



		public CustomPropertyCollection GetCustomProperties() {
			try {
				// Parsing is left to CustomPropertyCollection.Deserialize; any exception it throws
				// is logged and null is returned.
				return CustomPropertyCollection.Deserialize(StockItem.CustomPropertiesData);
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing StockItem.CustomPropertyCollection: " + StockItem.CustomPropertiesData, ex);
			}
			return null;

		}

	}
}
