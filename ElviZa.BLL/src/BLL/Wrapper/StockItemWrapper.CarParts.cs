using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Wrapper {
	// StockItemWrapper's constructor on the wrapped stock item (ElviZa CarPartsHelper, FCarPartsManualFitment); the stock item and
	// its car parts compatibility data are read in StockItemWrapper.cs.
	public partial class StockItemWrapper {
		public StockItemWrapper(StockItemEntity x_Entity) : base(x_Entity) {
		}
	}
}
