using System.Xml.Serialization;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.TypeClasses
{
	// The per-site listing members BLL's StockItemWrapper reads of a spec (its site and listing type, three price types, the
	// UVP, and which variation values the listing takes). A spec here is a name with values; these are kept in memory and
	// left out of the stored specs.
	public partial class ItemVariationSpec
	{
		[XmlIgnore] public int SiteID { get; set; }
		[XmlIgnore] public ListingTypeCodeType ListingType { get; set; }
		[XmlIgnore] public decimal PriceType1 { get; set; }
		[XmlIgnore] public bool PriceType1Use { get; set; }
		[XmlIgnore] public decimal PriceType2 { get; set; }
		[XmlIgnore] public bool PriceType2Use { get; set; }
		[XmlIgnore] public decimal PriceType3 { get; set; }
		[XmlIgnore] public bool PriceType3Use { get; set; }
		[XmlIgnore] public decimal UVP { get; set; }
		[XmlIgnore] public bool VariationScrollableName { get; set; }
		[XmlIgnore] public bool VariationLot { get; set; }
		[XmlIgnore] public bool VariationUVP { get; set; }
		[XmlIgnore] public bool VariationNettoPrice { get; set; }
		[XmlIgnore] public bool VariationBasePrice { get; set; }
		[XmlIgnore] public bool VariationRebate { get; set; }
		[XmlIgnore] public bool VariationSalePrice { get; set; }
		[XmlIgnore] public bool VariationSalePriceStart { get; set; }
		[XmlIgnore] public bool VariationSalePriceEnd { get; set; }
		[XmlIgnore] public bool VariationPaymentMethods { get; set; }
		[XmlIgnore] public bool VariationGlobalShippingOption { get; set; }
		[XmlIgnore] public bool VariationShippingOptions { get; set; }
		[XmlIgnore] public bool VariationWarentyOption { get; set; }
		[XmlIgnore] public bool VariationReturnPolicy { get; set; }
		[XmlIgnore] public bool VariationINotes { get; set; }
	}
}
