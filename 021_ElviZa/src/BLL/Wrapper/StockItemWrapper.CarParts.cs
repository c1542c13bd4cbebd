using ElviZa.DAL.EntityClasses;
using ElviZa.Config.Data.Item;

namespace ElviZa.BLL.Wrapper {
	// The part of StockItemWrapper that reads this generation's StockItem (016 CarPartsHelper, FCarPartsManualFitment); the
	// rest (StockItemWrapper.cs) reads StockItem members of another generation and waits (ElviZa.BLL.csproj).
	/// <summary>
	/// delivers bussiness objects
	/// </summary>
	public partial class StockItemWrapper : EntityWrapperBase {
		public StockItemWrapper(StockItemEntity x_Entity) : base(x_Entity) {
		}


		/// <summary>
		/// NEW unified data model
		/// </summary>
		public StockItemEntity StockItem
		{
			get { return _Entity as StockItemEntity; }
		}


		public CarPartsCompatibilityData CarPartsComptibilityData
		{
			get { return new CarPartsCompatibilityData(StockItem.CarPartsComptibilityData); }
			set { StockItem.CarPartsComptibilityData = value.GetXml(); }
		}
	}
}
