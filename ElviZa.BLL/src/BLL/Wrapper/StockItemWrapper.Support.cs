using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using ElviZa.BLL.Shared;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.BLL.Wrapper {
	// The names StockItemWrapper.cs reads besides the wrapper's own. Nothing calls the
	// wrapper's variation, image, store, supplier, scale price and custom property members. The stock item's values with
	// no column here are kept in memory (ElviZa.DAL StockItemEntity.StockItemWrapper.cs), as are the per-site spec and instance
	// members (ItemVariationSpec/ItemVariationInstance.StockItemWrapper.cs) and the image's sort position.

	/// <summary>The values a stock item's variation data holds, by key (the key is the member's name).</summary>
	public static class StockItemDB {
		public enum VariationInstanceProperty {
			Buildings, NumberOfUnits, Quantity, ScrollableName, Lot, UVP, NettoPrice, BasePrice, Rebate, SalePrice,
			SalePriceStart, SalePriceEnd, PaymentOption, GlobalShippingOption, ShippingOption, WarentyOption,
			ReturnPolicyOption, INotes
		}
	}

	/// <summary>The generic image folders; the stock item's images are in ProductImages.</summary>
	public enum SpecialGenericImageFolder {
		ProductImages
	}

	public static class StockItemWrapperSupport {
		/// <summary>The value stored under the property's name; null when none is stored.</summary>
		public static string GetValues(this StockItemVariationInstanceValueCaseInsensitiveDictionary x_Data, StockItemDB.VariationInstanceProperty x_Property) {
			string value;
			return x_Data.TryGetValue(x_Property.ToString(), out value) ? value : null;
		}

		/// <summary>x_Default when the text is no bool.</summary>
		public static bool ToBool(this string x_Value, bool x_Default) {
			bool value;
			return bool.TryParse(x_Value, out value) ? value : x_Default;
		}

		/// <summary>x_Default when the text is no number.</summary>
		public static int ToInt(this string x_Value, int x_Default) {
			int value;
			return int.TryParse(x_Value, out value) ? value : x_Default;
		}

		/// <summary>x_Default when the text is no number.</summary>
		public static decimal ToDecimal(this string x_Value, decimal x_Default) {
			decimal value;
			return decimal.TryParse(x_Value, out value) ? value : x_Default;
		}

		/// <summary>"Type.Method { argument = value, ... }".</summary>
		public static string FormatMethodSignature(this MethodBase x_Method, object x_Arguments) {
			return x_Method.DeclaringType.Name + "." + x_Method.Name + " " + x_Arguments;
		}

		/// <summary>A database id is valid from 0 up; an invalid one is logged after x_ErrorPrefix.</summary>
		public static bool IsValidDBID(this int x_DBID, string x_ErrorPrefix) {
			if (x_DBID >= 0) return true;
			new Logger(typeof(StockItemWrapperSupport)).Write(x_ErrorPrefix + " " + x_DBID);
			return false;
		}
	}

	/// <summary>
	/// Fetches the entities its filter and sorts name (the entity of their first field) with a new adapter. The stock
	/// item's images: ApImages has no item, folder or sort position column here, so their query fails at runtime.
	/// </summary>
	public class ProlFeeder : IDisposable {
		private readonly SortExpression _Sorter = new SortExpression();

		public RelationPredicateBucket Filter { get; } = new RelationPredicateBucket();

		public void AddSort(EntityField2 x_Field, SortOperator x_Operator) {
			_Sorter.Add(x_Field | x_Operator);
		}

		public void GetMultiAsCollection(Action<EntityCollection> x_Handler) {
			string entityName = _Sorter.Count > 0 ? _Sorter[0].FieldToSortCore.ContainingObjectName : EntityName(Filter.PredicateExpression);
			var collection = new EntityCollection(DAL.FactoryClasses.EntityFactoryFactory.GetFactory((EntityType)Enum.Parse(typeof(EntityType), entityName)));
			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntityCollection(collection, Filter, 0, _Sorter);
			}
			x_Handler(collection);
		}

		private static string EntityName(IPredicate x_Predicate) {
			var expression = x_Predicate as PredicateExpression;
			if (expression != null) return EntityName(expression[0].Contents);
			return ((FieldPredicate)x_Predicate).FieldCore.ContainingObjectName;
		}

		public void Dispose() {
		}
	}

	/// <summary>XML serialization carried as base64 text.</summary>
	public class XmlDataSerializer {
		public object DeserializeFromBase64String(string x_Base64, Type x_Type) {
			using (var reader = new StringReader(Encoding.UTF8.GetString(System.Convert.FromBase64String(x_Base64)))) {
				return new XmlSerializer(x_Type).Deserialize(reader);
			}
		}

		public XmlDataSerializerResult SerializeToBase64String(object x_Object) {
			using (var writer = new StringWriter()) {
				new XmlSerializer(x_Object.GetType()).Serialize(writer, x_Object);
				return new XmlDataSerializerResult { UnsafeResult = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(writer.ToString())) };
			}
		}
	}

	public partial class XmlDataSerializerResult {
		public string UnsafeResult { get; set; }
	}

	/// <summary>The stock item's generic template; it holds no text, so it yields none.</summary>
	public class GenericTemplateManager {
		public string ProcessedString { get; private set; } = "";

		public void ApplyData(StockItemEntity x_StockItem) {
		}
	}

	public partial class StockItemScalePriceData {
		/// <summary>No scale prices, and so no default titles.</summary>
		public static StockItemScalePriceData CreateEmptyDataWithDefaultPriceTitles() {
			return new StockItemScalePriceData { ScalePrices = new List<StockItemScalePriceEntry>() };
		}
	}

	public partial class EbayStoreDataElement {
		/// <summary>The ad goes to store category 1 only (no second category).</summary>
		public bool SendAdToCat1StoreOnly { get; set; }
	}
}

namespace ElviZa.BLL.Shared {
	/// <summary>The item's legacy template; it holds no text, so none is applied.</summary>
	public class TemplateHelper {
		public TemplateHelper(int x_ItemID) {
		}

		public string ProcessedTemplate { get; private set; } = "";

		public bool ApplyData() {
			return false;
		}
	}
}

namespace eBay.LegacySupport {
	public static class Helpers {
		/// <summary>Whether the variation instance has a price of its own set (one of its three price types in use).</summary>
		public static bool PriceIsSpecifiedInItemVariationInstanceForSite(int x_SiteID, eBay.Service.Core.Soap.ListingTypeCodeType x_ListingType, ElviZa.DAL.TypeClasses.ItemVariationInstance x_Instance) {
			return x_Instance.PriceType1Use || x_Instance.PriceType2Use || x_Instance.PriceType3Use;
		}
	}
}
