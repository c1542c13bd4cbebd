/*
 * Wraps a ShopConnectorStockItemMappingsEntity whose ListingError_Data column stores a serialized
 * list of StockItemListingError.
 */
using System;
using ElviZa.DAL.EntityClasses;
using System.Collections.Generic;
using ElviZa.Config;
using Utils.DataManipulation;
using Utils.Sys;

namespace ElviZa.BLL.Wrapper {
	public partial class ShopConnectorStockItemMappingsWrapper : EntityWrapperBase {
		public ShopConnectorStockItemMappingsWrapper(ShopConnectorStockItemMappingsEntity x_Entity) : base(x_Entity) {
		}

		public ShopConnectorStockItemMappingsEntity Mapping
		{
			get { return _Entity as ShopConnectorStockItemMappingsEntity; }
		}

		public List<StockItemListingError> GetStockItemListingErrors() {
			try {
				// A null column throws NullReferenceException on Trim, caught below; null, empty
				// or blank data all give an empty list.
				if (Mapping.ListingError_Data.Trim() == "") {
					return new List<StockItemListingError>();
				}
			} catch (NullReferenceException) {
            return new List<StockItemListingError>();
         }

         // Deserialization errors go to the handler, which logs them with DbWriteOrRetrievalError
         // severity and the raw text.
         var s = Serializer.Deserialize<List<StockItemListingError>>(
            Mapping.ListingError_Data, x_HandleException: x_Ex =>
            new Logger(this).Write(Severity.DbWriteOrRetrievalError,
               $@"Error deserializing from ShopConnectorStockItemMappingsEntity.StockItemListingErrors: [{Mapping.ListingError_Data}] {x_Ex}"));

         // Never returns null.
         return s ?? new List<StockItemListingError>();
      }

      public void SetStockItemListingErrors(List<StockItemListingError> x_StockItemListingErrors) {
			// The handler rethrows serialization errors wrapped, so the column keeps its old value
			// when serializing fails.
			Mapping.ListingError_Data = Serializer.Serialize(x_StockItemListingErrors, x_HandleException: x_Ex =>
            { throw new Exception("Error serializing StockItemListingErrors", x_Ex); });
      }
   }
}
