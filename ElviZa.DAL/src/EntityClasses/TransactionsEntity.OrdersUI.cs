using System.Collections.Generic;
using System.Linq;

namespace ElviZa.DAL.EntityClasses
{
    // The older order-line model FOrderFinalCheck's rows weigh a line by, over this DAL's: the line's stock item with its
    // weight where one is stored, the stock measure unit (this DAL sells whole stock items) and the listing's variants
    // (this DAL keeps no weight per variation).
    public partial class TransactionsEntity
    {
        /// <summary>The line's stock item as far as its weight goes; new (no weight) while the stock item is not loaded.</summary>
        public LineStockItem StockItemEntity => new LineStockItem { IsNew = StockItem == null || StockItem.IsNew, Weight = StockItem != null && StockItem.Weight > 0 ? StockItem.Weight : (double?)null };

        public StockItemMeasureUnitEntity StockItemMeasureUnitEntity => new StockItemMeasureUnitEntity();

        /// <summary>The listing the line was sold from (an empty one while it is not loaded).</summary>
        public ItemsEntity ItemEntity => Item ?? new ItemsEntity();

        public sealed class LineStockItem
        {
            public bool IsNew { get; set; }
            public double? Weight { get; set; }
        }
    }

    public partial class ItemsEntity
    {
        /// <summary>The listing's variations by SKU.</summary>
        public IEnumerable<VariantsEntity> VariantCollection => VariationEntities.Select(v => new VariantsEntity { SKU = v.Sku });
    }

    /// <summary>A variation of a listing, with its own weight where it has one.</summary>
    public class VariantsEntity
    {
        public string SKU { get; set; }
        public double? Weight { get; set; }
    }

    /// <summary>The unit a line's quantity counts in: one stock item.</summary>
    public class StockItemMeasureUnitEntity
    {
        public decimal UnitSize { get; set; } = 1;
    }
}
