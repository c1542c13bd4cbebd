using System;
using System.Collections;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Properties;


namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// For each object an id entity as well as a pid of the id entity is defined which is required for export / printing filters.
	/// </summary>
	public static class VelocityTypeHelper
	{
		/// <summary>
		/// Materialize the id entity type
		/// </summary>
		/// <param name="x_Element">Element Name</param>
		/// <returns>Entity Type</returns>
		public static string GetElementType(string x_Element)
		{
			// For BookStockInfoOrganizers
			if (x_Element.Contains("BookStockInfo")
				|| x_Element.Contains("ItemDeliveryInfo")
				|| x_Element.Contains("ItemStockLocationInfo")
				|| x_Element.Contains("OrganizerItems_")
				|| x_Element.Contains("TrackingLinkInfo"))
			{
				return "BookStockInfo";
			}
			// For SendingMethods
			else if(x_Element.Contains("SendingMethodsInfo"))
			{
				return "SendingMethodsInfo";
			}
			// For PackagingGroups
			else if (x_Element.Contains("PackagingGroupInfo")
				|| x_Element.Contains("PackagingGroupsInfo")
				|| x_Element.Contains("PackagingGroup"))
			{
				return "PackagingGroupInfo";
			}
			// For CustomShippingCostsTemplate
			else if (x_Element.Contains("CustomShippingCostsTemplateInfo")
				|| x_Element.Contains("CustomShippingCostsTemplateExportInfo"))
			{
				return "CustomShippingCostsTemplateInfo";
			}
            // For WarehouseCarrierLocations
            else if (x_Element.Contains("WarehouseCarrierLocationInfo")
                || x_Element.Contains("WarehouseCarrierLocationsInfo"))
            {
                return "WarehouseCarrierLocationInfo";
            }
			// For Items
			else if (x_Element.Contains("ItemInfo") && !x_Element.Contains("StockItemInfo"))
			{
				return "ItemInfo";
			}
			// For Stock
			else if (x_Element.Contains("StockItemInfo")
				|| x_Element.Contains("MasterStockItemInfo")
				|| x_Element.Contains("StockItemDetailsInfo"))
			{
				return "StockItemInfo";
			}
			// For Documents
			else if (x_Element.Contains("DocumentArchivedInfo"))
			{
				return "DocumentArchivedInfo";
			}
			// For Payments
			else if (x_Element.Contains("PaymentInfo"))
			{
				return "PaymentInfo";
			}
			// For ExternalPayments
			else if (x_Element.Contains("ExportInfo"))
			{
				return "ExportInfo";
			}
			// For Orders
			else if (x_Element.Contains("OrderInfo")
				|| x_Element.Contains("TransactionInfo"))
			{
				return "OrderInfo";
			}
			// For BankTransfer
			else if (x_Element.Contains("BankTransferInfo"))
			{
				return "BankTransferInfo";
			}

			return "";
		}

		/// <summary>
		/// Follows the same order as GetElementType. Every known element uses "ID" as its key
		/// field; unknown ones give "".
		/// </summary>
		public static string GetElementPIDType(string x_Element)
		{
			// For BookStockInfoOrganizers
			if (x_Element.Contains("BookStockInfo")
				|| x_Element.Contains("ItemDeliveryInfo")
				|| x_Element.Contains("ItemStockLocationInfo")
				|| x_Element.Contains("OrganizerItems_")
				|| x_Element.Contains("TrackingLinkInfo"))
			{
				return "ID";
			}
			// For SendingMethods
			else if(x_Element.Contains("SendingMethodsInfo"))
			{
				return "ID";
			}
			// For PackagingGroups
			else if (x_Element.Contains("PackagingGroupInfo")
				|| x_Element.Contains("PackagingGroupsInfo")
				|| x_Element.Contains("PackagingGroup"))
			{
				return "ID";
			}
			// For CustomShippingCostsTemplate
			else if (x_Element.Contains("CustomShippingCostsTemplateInfo")
				|| x_Element.Contains("CustomShippingCostsTemplateExportInfo"))
			{
				return "ID";
			}
			// For WarehouseCarrierLocations
		    else if (x_Element.Contains("WarehouseCarrierLocationInfo")
		        || x_Element.Contains("WarehouseCarrierLocationsInfo"))
		    {
		        return "ID";
		    }
			// For Items
			else if (x_Element.Contains("ItemInfo"))
			{
				return "ID";
			}
			// For Stock
			else if (x_Element.Contains("StockItemInfo")
				|| x_Element.Contains("MasterStockItemInfo")
				|| x_Element.Contains("StockItemDetailsInfo"))
			{
				return "ID";
			}
			// For Documents
			else if (x_Element.Contains("DocumentArchivedInfo"))
			{
				return "ID";
			}
			// For Payments
			else if (x_Element.Contains("PaymentInfo"))
			{
				return "ID";
			}
			// For ExternalPayments
			else if (x_Element.Contains("ExportInfo"))
			{
				return "ID";
			}
			// For Orders
			else if (x_Element.Contains("OrderInfo")
				|| x_Element.Contains("TransactionInfo"))
			{
				return "ID";
			}
			// For BankTransfer
			else if (x_Element.Contains("BankTransferInfo"))
			{
				return "ID";
			}

			return "";
		}


	}

    /// <summary>
    /// Abstract class for Velocity info (exporters)
    /// </summary>
    public abstract partial class VelocityInfoBase
    {
        #region Properties

		protected int prop_PId = 0;

		public int
			PID
		{
			get { return prop_PId; }
			set
			{
				prop_PId = value;
			}
		}

		#endregion Properties
		 
		#region Variables

		/// <summary>
		/// Extra values beside the entity fields. The stock row constructor may replace this table
		/// with a copy of the caller's table.
		/// </summary>
		protected Hashtable _HtAdditionalValues;

		#endregion

		#region Constructors

		public VelocityInfoBase()
		{
			_HtAdditionalValues = new Hashtable();
		}
		#endregion


		#region Properties/Methods

		/// <summary>
		/// Gets the value of the field specified in the formatted string
		/// </summary>
		/// <param name="x_Key">Search term</param>
		/// <returns>the value of the found field</returns>
		public virtual object GetValue(string x_Key)
		{
			return GetKeyValue(x_Key);
		}

		/// <summary>
		/// The value stored under the key among the additional values (null if none).
		/// </summary>
		protected virtual object GetKeyValue(string x_Key)
		{
			return _HtAdditionalValues[x_Key];
		}

		public virtual Hashtable GetAdditionalValues()
		{
			return _HtAdditionalValues;
		}
        #endregion // Properties/Methods
    }

    /// <summary>
    /// Abstract class for Velocity export rows (exporters)
    /// </summary>
    public interface IVelocityExportRow
    {
        /// <summary>
        /// Database key of the row. Export containers load rows by this value.
        /// </summary>
        int ID { get; set; }
    }
}
