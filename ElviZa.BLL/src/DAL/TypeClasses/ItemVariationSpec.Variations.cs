using System;
using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.TypeClasses
{
	// The members ElviZa's StockItemAddVariationPane reads of an older generation's spec, which was a row of its own with an ID
	// and its linked stock items. Here a spec is known by its name (VariationSpecsPanel treats names case-insensitively),
	// and neither member is stored with the spec.
	public partial class ItemVariationSpec
	{
		private EntityCollection<StockItemEntity> _VariationStockItems;

		/// <summary>Specs of the same name (case ignored) have the same ID.</summary>
		[XmlIgnore()]
		public int ItemVariationSpecID
		{
			get { return StringComparer.OrdinalIgnoreCase.GetHashCode(VariationName ?? ""); }
		}

		/// <summary>The stock items holding this spec, as the caller collected them; empty at first.</summary>
		[XmlIgnore()]
		public EntityCollection<StockItemEntity> VariationStockItems
		{
			get { return _VariationStockItems ?? (_VariationStockItems = new EntityCollection<StockItemEntity>()); }
		}
	}
}
