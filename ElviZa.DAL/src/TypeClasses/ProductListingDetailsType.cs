/*
 * Maps product-listing details onto the PLD_ columns of an items entity. Every property reads from
 * and writes to the wrapped entity directly, with no copy held here.
 */
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.TypeClasses {
	public class ProductListingDetailsType {
		/// <summary>
		/// A null item makes every property access throw NullReferenceException.
		/// </summary>
		private ItemsEntity _Item;
		public ProductListingDetailsType(ItemsEntity x_Item) {
			this._Item = x_Item;
		}
		public string ProductID {
			get { return _Item.PLD_ProductID; }
			set { _Item.PLD_ProductID = value; }
		}
		public bool IncludeStockPhotoURL {
			get { return _Item.PLD_IncludeStockPhotoURL; }
			set { _Item.PLD_IncludeStockPhotoURL = value; }
		}
		public bool IncludePrefilledItemInformation {
			get { return _Item.PLD_IncludePrefilledItemInformation; }
			set { _Item.PLD_IncludePrefilledItemInformation = value; }
		}
		public bool UseStockPhotoURLAsGallery {
			get { return _Item.PLD_UseStockPhotoURLAsGallery; }
			set { _Item.PLD_UseStockPhotoURLAsGallery = value; }
		}
		public string StockPhotoURL {
			get { return _Item.PLD_StockPhotoURL; }
			set { _Item.PLD_StockPhotoURL = value; }
		}
	}
}
