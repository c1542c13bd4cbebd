/*
 * Converts local upload, category, image and order-state data into the Virtuemart web-service
 * objects that the upload commands send. MapToProduct builds a full product with price, validity
 * window, category and quantity field. When it refuses an item it returns null and puts the reason
 * in its out message. The status and stock variants build slim products that carry only the stock
 * value plus the product and category IDs split out of the stored external item ID. The remaining
 * methods are small one-to-one mappers for shipped order status, shop categories and media
 * records.
 */
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Virtuemart_Categories;
using ElviZa.Virtuemart_Orders;
using ElviZa.Virtuemart_Products;
using ElviZa.Virtuemart_Users;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	/// <summary>
	/// Contains static helper methods for mapping AuctionStudio objects to Virtuemart objects
	/// </summary>
	public static partial class VirtuemartMapping
	{
		/// <summary>
		/// Maps the given auction upload data to a Virtuemart Product entity
		/// </summary>
		/// <param name="x_UploadData"></param>
		/// <param name="x_ExternalCategoryIDs"></param>
		/// <param name="x_MappingInfo"></param>
		/// <param name="x_ErrorMsg"></param>
		/// <returns></returns>
		public static Product MapToProduct(UploadItemCommandData x_UploadData, List<string> x_ExternalCategoryIDs, VirtuemartHelper.VirtuemartProductMappingInfo x_MappingInfo, out string x_ErrorMsg)
		{
			// Callers treat any non-empty message as failure, so this must start as an empty
			// string and not null.
			x_ErrorMsg = "";

			VirtuemartUploadProduct l_Product = x_UploadData.GetProduct();

			Product l_ShopProduct = new Product();
		
			l_ShopProduct.product_name = l_Product.Title;
			// An empty Url falls back to the title, so the product still gets a slug.
			l_ShopProduct.slug = l_Product.Url == "" ? l_Product.Title : l_Product.Url;
			l_ShopProduct.product_sku = l_Product.Product_SKU;
			// Plain line breaks are turned into HTML breaks because the shop renders the
			// description as HTML.
			l_ShopProduct.product_desc = l_Product.Description.Replace("\n", "<br />");
			// A large stock number stands for "active"; MapToProductForStatusUpload uses the same
			// value for active and "0" for inactive.
			l_ShopProduct.product_in_stock = "1000000"; // will be uploaded by StatusUpload

			#region Price

			decimal? l_Money = l_Product.GetPrice();
			string l_CurrencyID;

			// Prices under one cent count as missing. For example, 0.005 is rejected with the same
			// message as a null price.
			if (l_Money == null || l_Money.Value < 0.01M)
			{
				x_ErrorMsg = "Invalid or no price";
				return null;
			}
			
			// The EUR lookup only checks that the shop knows EUR. The currency actually written to
			// the price comes from the configured ProductCurrencyID.
			if (!x_MappingInfo.CurrencyExists(eBay.Service.Core.Soap.CurrencyCodeType.EUR))
			{
				x_ErrorMsg = "No EUR-currency found!";
				return null;
			}

			// Checking the configured tax ID against the shop's positive tax rates here stops a
			// product from being sent with an unknown tax reference.
			if (!x_MappingInfo.TaxDiscountExists(Program.GetConfigInstance().Synchronizer.Virtuemart.DefaultTaxDiscountID))
			{
				x_ErrorMsg = "No default tax/discount found!";
				return null;
			}
		

			// The invariant culture keeps a dot as the decimal separator whatever the machine's
			// culture. For example, 12.50M becomes "12.50" and not "12,50".
			l_ShopProduct.prices = new ProductPrice[] { new ProductPrice() { product_price = l_Money.Value.ToString(CultureInfo.InvariantCulture) } }; // net price


			l_CurrencyID = Program.GetConfigInstance().Synchronizer.Virtuemart.ProductCurrencyID;
			l_ShopProduct.prices[0].product_currency = l_CurrencyID;
			l_ShopProduct.prices[0].product_tax_id = Program.GetConfigInstance().Synchronizer.Virtuemart.DefaultTaxDiscountID;

			// PreviousPrice is written as the override price, also in invariant format.
			l_ShopProduct.prices[0].product_override_price = l_Product.PreviousPrice.ToString(CultureInfo.InvariantCulture);
			#endregion

			l_ShopProduct.prices[0].product_price_vdate = l_Product.StartsOn.ToString("yyyy-MM-dd HH:mm:ss");
			// The price stays valid from StartsOn for the configured DaysUpload days. With
			// DaysUpload 30, the end time is StartsOn plus 30 days in the same "yyyy-MM-dd
			// HH:mm:ss" format.
			l_ShopProduct.prices[0].product_price_edate = l_Product.StartsOn.AddDays(Program.GetConfigInstance().Synchronizer.Virtuemart.DaysUpload).ToString("yyyy-MM-dd HH:mm:ss");

			#region Category

			// Only the first category ID is used. A non-numeric ID is silently dropped, and the
			// product is then sent without a category.
			if (x_ExternalCategoryIDs.Count > 0)
			{
				int l_ShopCategoryID = -1;
				// Parsing and reformatting normalises the ID. For example, "007" becomes "7".
				if (int.TryParse(x_ExternalCategoryIDs[0], out l_ShopCategoryID))
				{
					l_ShopProduct.product_categories = l_ShopCategoryID.ToString();
				}							
			}
						

			#endregion

			#region Property values

			// Number of items
			if (l_Product.IsQuantityEditable)
			{
				// The quantity field is sent only for items whose quantity the buyer may edit.
				// Otherwise Property stays null.
				l_ShopProduct.Property = new Product_Fields.Field[1];

				l_ShopProduct.Property[0] = new Product_Fields.Field();
				l_ShopProduct.Property[0].Product_Field_Name = l_Product.QuantityLabel;
				l_ShopProduct.Property[0].Product_Field_Value = l_Product.Quantity.ToString();
			}

			#endregion

			return l_ShopProduct;
		}

		/// <summary>
		/// MapToProductForStatusUpload
		/// </summary>
		/// <param name="x_ExternalItemID"></param>
		/// <param name="x_Active"></param>
		/// <returns></returns>
		public static Product MapToProductForStatusUpload(string x_ExternalItemID, bool x_Active)
		{
			Product l_ShopProduct = new Product();

			// This uses the same stock values as MapToProduct: 1000000 for active, 0 for inactive.
			if (x_Active)
				l_ShopProduct.product_in_stock = "1000000";
			else
				l_ShopProduct.product_in_stock = "0";

			// split into parts a la 1/2/3
			const char c_Separator = '/';
			// The external ID is split on '/' and read from the end. For "1/2/3" the product ID is
			// "3" and the category is "2". An ID with fewer than two parts throws
			// IndexOutOfRangeException, and a non-numeric part throws FormatException.
			string[] l_IdParts = x_ExternalItemID.Split(c_Separator);
			l_ShopProduct.product_id = int.Parse(l_IdParts[l_IdParts.Length - 1]).ToString();
			l_ShopProduct.product_categories = int.Parse(l_IdParts[l_IdParts.Length - 2]).ToString();

			return l_ShopProduct;
		}

		/// <summary>
		/// MapToProductForStockUpload
		/// </summary>
		/// <param name="x_UploadData"></param>
		/// <param name="x_ShopProductName"></param>
		/// <returns></returns>
		public static Product MapToProductForStockUpload(IUploadItemStockCommandData x_UploadData, string x_ShopProductName)
		{
			Product l_ShopProduct = new Product();

			l_ShopProduct.product_name = x_ShopProductName;
			// Name and SKU are sent along with the stock value so the product record keeps them on
			// update.
			l_ShopProduct.product_sku = x_UploadData.RefCode;

			// on stock upload, always set to active...
			l_ShopProduct.product_in_stock = "1000000";

			// split into parts a la 1/2/3
			const char c_Separator = '/';
			string[] l_IdParts = x_UploadData.ExternalItemID.Split(c_Separator);
			l_ShopProduct.product_id = int.Parse(l_IdParts[l_IdParts.Length - 1]).ToString();
			l_ShopProduct.product_categories = int.Parse(l_IdParts[l_IdParts.Length - 2]).ToString();
			
			return l_ShopProduct;
		}

		/// <summary>
		/// Maps the given auction upload data to a Virtuemart Order-Status 
		/// </summary>
		/// <param name="x_UploadData"></param>
		/// <returns></returns>
		public static UpdateOrderStatusParam MapToShippedOrderStatus(UploadOrderStateData x_UploadData)
		{
			UpdateOrderStatusParam l_Status = new UpdateOrderStatusParam();

			// The upload data is not read; every call produces the same shipped status.
			l_Status.status = "S"; // always set to shipped
			l_Status.comment = "Order was flagged as shipped from the seller.";

			const int c_CustomerNotified = 1;

			// "1" asks the shop to notify the customer about the status change.
			l_Status.notify = c_CustomerNotified.ToString();

			return l_Status;
		}

		/// <summary>
		/// Converts the given category data to a shop category entity
		/// </summary>
		/// <param name="x_Category"></param>
		/// <returns></returns>
		public static Categorie MapToCategory(CategoryMappingUtil.CategoryData x_Category)
		{
			Categorie l_Category = new Categorie();

			// The category name is reused as description and slug, so two categories with the same
			// name get the same slug.
			l_Category.Category_Name = x_Category.Name;
			l_Category.Category_Description = x_Category.Name;
			l_Category.Slug = x_Category.Name;
			l_Category.Category_Parent_ID = x_Category.ParentCategoryID;

			return l_Category;
		}

		/// <summary>
		/// MapToMedia
		/// </summary>
		/// <param name="x_Image"></param>
		/// <param name="x_Pos"></param>
		/// <returns></returns>
		public static Virtuemart_Products.Media MapToMedia(ApImagesEntity x_Image, int x_Pos)
		{ 
			Virtuemart_Products.Media l_Media = new Virtuemart_Products.Media();

			l_Media.file_url_thumb = "";
			// The title is the file name without its extension, with characters invalid in file
			// names replaced. For example, "shoe.jpg" becomes "shoe".
			l_Media.file_title = Utils.Data.ReplaceInvalidFilenameChar(Path.GetFileNameWithoutExtension(x_Image.Filename));
			l_Media.File_Image_height = x_Image.Height.ToString();
			l_Media.File_Image_width = x_Image.Width.ToString();
			l_Media.file_description = x_Image.Comment;

			return l_Media;
		}

		/// <summary>
		/// MapToExistingMedia
		/// </summary>
		/// <param name="x_MediaID"></param>
		/// <param name="x_Pos"></param>
		/// <returns></returns>
		public static Virtuemart_Products.Media MapToExistingMedia(string x_MediaID, int x_Pos)
		{
			Virtuemart_Products.Media l_Media = new Virtuemart_Products.Media();

			// Only the ID and position are set, so the shop links media it already holds instead
			// of uploading a new file.
			l_Media.virtuemart_media_id = x_MediaID;
			l_Media.ordering = x_Pos.ToString();

			return l_Media;
		}
	}
}
