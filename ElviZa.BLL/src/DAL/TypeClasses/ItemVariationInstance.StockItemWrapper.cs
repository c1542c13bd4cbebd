using System.Xml.Serialization;

namespace ElviZa.DAL.TypeClasses
{
	// The per-site listing members BLL's StockItemWrapper fills on an instance from its spec and the stock item's variation
	// data. They are kept in memory and left out of the stored instances.
	public partial class ItemVariationInstance
	{
		[XmlIgnore] public decimal PriceType1 { get; set; }
		[XmlIgnore] public bool PriceType1Use { get; set; }
		[XmlIgnore] public decimal PriceType2 { get; set; }
		[XmlIgnore] public bool PriceType2Use { get; set; }
		[XmlIgnore] public decimal PriceType3 { get; set; }
		[XmlIgnore] public bool PriceType3Use { get; set; }
		[XmlIgnore] public bool Buildings { get; set; }
		[XmlIgnore] public string NumberOfUnits { get; set; }
		[XmlIgnore] public string ScrollableName { get; set; }
		[XmlIgnore] public string Lot { get; set; }
		[XmlIgnore] public string NetPrice { get; set; }
		[XmlIgnore] public string BasePrice { get; set; }
		[XmlIgnore] public string Rebate { get; set; }
		[XmlIgnore] public string SalePrice { get; set; }
		[XmlIgnore] public string SalePriceStart { get; set; }
		[XmlIgnore] public string SalePriceEnd { get; set; }
		[XmlIgnore] public string PaymentOption { get; set; }
		[XmlIgnore] public string GlobalShippingOption { get; set; }
		[XmlIgnore] public string ShippingOption { get; set; }
		[XmlIgnore] public string WarentyOption { get; set; }
		[XmlIgnore] public string ReturnPolicyOption { get; set; }
		[XmlIgnore] public string INotes { get; set; }
	}
}
