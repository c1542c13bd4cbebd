using eBay.Service.Core.Soap;
using System;
using System.Data;

using IntegrationDSO=eBay.Service.SDK.Integration.DataSets.DataSetOrder;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Implements the transformation between
    /// a Order object and 
    /// a datarow of type DataSetOrder.ordersRow
    /// p:The properties - 
    ///	- DBID
    ///	- UserDBID
    ///	- EnvironmentDBID
    ///	- DbOrderStatus
    ///	- CurrencyCode
    ///	- AppBuyerID
    ///	- ErrorMessage
    ///	- ErrorType
    ///	- TransactionIDs
    ///	- AppModDate
    ///	- AppNotes
    ///	- AppShippingCarrier
    ///	- AppShippingDate
    ///	- AppShippingTrackingNumber
    ///	- OrderStatus
    ///	- AmountPaid
    ///	- AdjustmentAmount
    ///	- BuyerUserID
    ///	- AmountSaved
    ///	- CS_PaymentStatus
    ///	- CS_LastModifiedTime
    ///	- CS_PaymentMethod
    ///	- CS_Status
    ///	- CreatingUserRole
    ///	- CreatedTime
    ///	- FinanceOfferID
    ///	- OrderID
    ///	- PaymentMethods
    ///	- SellerEmail
    ///	- ShippingAddressDBID
    ///	- ShippingDetailsDBID
    ///	- SSS_ShippingInsuranceCost
    ///	- SSS_ShippingService
    ///	- SSS_ShippingServiceCost
    ///	- SSS_ShippingServiceAdditionalCost
    ///	- Subtotal
    ///	- Total
    /// of Order
    /// correspond to the columns of ordersRow -
    /// ID
    /// DbUserID
    /// EnvironmentID
    /// DbOrderStatus
    /// CurrencyCode
    /// AppBuyerID
    /// ErrorMessage
    /// ErrorType
    /// TransactionIDs
    /// AppModDate
    /// AppNotes
    /// AppShippingCarrier
    /// AppShippingDate
    /// AppShippingTrackingNumber
    /// OrderStatus
    /// AmountPaid
    /// AdjustmentAmount
    /// BuyerUserID
    /// AmountSaved
    /// CS_PaymentStatus
    /// CS_LastModifiedTime
    /// CS_PaymentMethod
    /// CS_Status
    /// CreatingUserRole
    /// CreatedTime
    /// FinanceOfferID
    /// OrderID
    /// PaymentMethods
    /// SellerEmail
    /// ShippingAddressDBID
    /// ShippingDetailsDBID
    /// SSS_ShippingInsuranceCost
    /// SSS_ShippingService
    /// SSS_ShippingServiceCost
    /// SSS_ShippingServiceAdditionalCost
    /// Subtotal
    /// Total
    /// </summary>
	internal class OrderMapper : IObjectMapper
	{
		/// <summary>
		/// This is an empty constructor.
		/// A default constructor is required for
		/// all IObjectMappers.
		/// </summary>
		public OrderMapper() 
		{
			// Nothing to do
		}

		/// <summary>
		/// Map a datarow of type DataSetOrder.ordersRow to
		/// an object of the type Order
		/// </summary>
		/// <param name="datarow">The datarow object containing the data in read-only mode.</param>
		/// <param name="target">The object being translated</param>
		/// <exception cref="SdkIntegrationException">Can throw a <c>SdkIntegrationException</c> when the 
		/// source parameter is null or target parameter is null</exception>
		/// <exception cref="SdkIntegrationException">Can throw if the <c>source</c> is not of the type 
		/// DataSetOrder.ordersRow</exception>
		/// <exception cref="SdkIntegrationException">Can throw if the <c>target</c> is not of the type Order</exception>
		public void mapFromDataRow(System.Data.DataRow datarow, object target)
        {           
			// Check if source or datarow are not null
			if ((datarow == null) || (target == null))
			{
				// Both arguments are checked before either is cast. A failing check throws
				// SdkIntegrationException and leaves the target untouched.
				throw new SdkIntegrationException("datarow or target is null");
			}
			// Check if the target object is of the Type Order
			if (!(target is Order))
			{
				// The is test accepts Order or any type derived from it. Anything else is rejected
				// before the cast below can throw InvalidCastException.
				throw new SdkIntegrationException("target is not of type Order");
			}
			// Check if the row is of the Type sdkOrdersRow
			if (!(datarow is IntegrationDSO.ordersRow))
			{
				// A plain DataRow from some other table fails this test even if its columns have
				// the same names, because only the generated ordersRow type passes.
				throw new SdkIntegrationException("datarow is not of type DataSetOrder.ordersRow");
			}
			// Perform the mapping
			Order castTarget = (Order)target;
			// From here on the target is changed in place. ID is copied first without a null
			// check, so the row must already hold an ID. If a later Enum.Parse throws, the
			// properties already assigned keep their new values.
			IntegrationDSO.ordersRow castDatarow = (IntegrationDSO.ordersRow)datarow;
			
			// Map DBID
			castTarget.DBID = castDatarow.ID;

			// Map UserDBID
			if (!castDatarow.IsDbUserIDNull())
			{
				// Every block below has the same shape. A non-null column is copied; otherwise the
				// property is reset to its marker, here -1. The else-if only skips the assignment
				// when the property already holds the marker.
				castTarget.UserDBID = castDatarow.DbUserID;
			}
			else if(castTarget.UserDBID != -1)
			{
				// -1 is the value that mapToDataRow turns back into a null DbUserID, so a row with
				// a null DbUserID keeps it null through a round trip.
				castTarget.UserDBID = -1;
			}
				
			// Map EnvironmentDBID
			if (!castDatarow.IsEnvironmentIDNull())
			{
				// EnvironmentID uses the same -1 convention as DbUserID, in both directions.
				castTarget.EnvironmentDBID = castDatarow.EnvironmentID;
			}
			else if(castTarget.EnvironmentDBID != -1)
			{
				castTarget.EnvironmentDBID = -1;
			}
				
			// Map DbOrderStatus
			if (!castDatarow.IsDbOrderStatusNull())
			{
				// The stored byte is cast straight to OrderDbStatus. The cast does not validate,
				// so a byte that names no member still yields an enum value.
				castTarget.DbOrderStatus = (OrderDbStatus)castDatarow.DbOrderStatus;
			}
			else if(castTarget.DbOrderStatus != OrderDbStatus.New)
			{
				// New doubles as the null marker. mapToDataRow stores New as a null column, so a
				// row never holds New explicitly, and reading null gives New back.
				castTarget.DbOrderStatus = OrderDbStatus.New;
			}
				
			// Map CurrencyCode
			if (!castDatarow.IsCurrencyCodeNull())
			{
				// String columns map null to null, so CurrencyCode and the other text fields need
				// no separate marker. Any non-null text, whatever its content, is copied
				// unchanged.
				castTarget.CurrencyCode = castDatarow.CurrencyCode;
			}
			else if(castTarget.CurrencyCode != null)
			{
				castTarget.CurrencyCode = null;
			}
				
			// Map AppBuyerID
			if (!castDatarow.IsAppBuyerIDNull())
			{
				castTarget.AppBuyerID = castDatarow.AppBuyerID;
			}
			else if(castTarget.AppBuyerID != -1)
			{
				castTarget.AppBuyerID = -1;
			}
				
			// Map ErrorMessage
			if (!castDatarow.IsErrorMessageNull())
			{
				castTarget.ErrorMessage = castDatarow.ErrorMessage;
			}
			else if(castTarget.ErrorMessage != null)
			{
				castTarget.ErrorMessage = null;
			}
				
			// Map ErrorType
			if (!castDatarow.IsErrorTypeNull())
			{
				castTarget.ErrorType = castDatarow.ErrorType;
			}
			else if(castTarget.ErrorType != null)
			{
				castTarget.ErrorType = null;
			}
				
			// Map TransactionIDs
			if (!castDatarow.IsTransactionIDsNull())
			{
				// The column holds all TransactionIDs in one string, which
				// MappingUtils.convertStringToStringCollection rebuilds into a collection.
				// mapToDataRow uses the matching convertStringCollectionToString to store it.
				castTarget.TransactionIDs = MappingUtils.convertStringToStringCollection(castDatarow.TransactionIDs);
			}
			else if(castTarget.TransactionIDs != null)
			{
				castTarget.TransactionIDs = null;
			}
				
			// Map AppModDate
			if (!castDatarow.IsAppModDateNull())
			{
				// Dates use DateTime.MinValue as the null marker, so a stored date equal to
				// MinValue cannot be told apart from a missing one once it reaches the object.
				castTarget.AppModDate = castDatarow.AppModDate;
			}
			else if(castTarget.AppModDate != DateTime.MinValue)
			{
				castTarget.AppModDate = DateTime.MinValue;
			}
				
			// Map AppNotes
			if (!castDatarow.IsAppNotesNull())
			{
				castTarget.AppNotes = castDatarow.AppNotes;
			}
			else if(castTarget.AppNotes != null)
			{
				castTarget.AppNotes = null;
			}
				
			// Map AppShippingCarrier
			if (!castDatarow.IsAppShippingCarrierNull())
			{
				// AppShippingCarrier is an integer code held on Order itself, with -1 meaning
				// none, the same as the id fields.
				castTarget.AppShippingCarrier = castDatarow.AppShippingCarrier;
			}
			else if(castTarget.AppShippingCarrier != -1)
			{
				castTarget.AppShippingCarrier = -1;
			}
				
			// Map AppShippingDate
			if (!castDatarow.IsAppShippingDateNull())
			{
				castTarget.AppShippingDate = castDatarow.AppShippingDate;
			}
			else if(castTarget.AppShippingDate != DateTime.MinValue)
			{
				castTarget.AppShippingDate = DateTime.MinValue;
			}
				
			// Map AppShippingTrackingNumber
			if (!castDatarow.IsAppShippingTrackingNumberNull())
			{
				castTarget.AppShippingTrackingNumber = castDatarow.AppShippingTrackingNumber;
			}
			else if(castTarget.AppShippingTrackingNumber != null)
			{
				castTarget.AppShippingTrackingNumber = null;
			}
				
			// Map OrderStatus
			if (!castDatarow.IsOrderStatusNull())
			{
				// OrderInfo is created lazily, only when a column under it is non-null. If every
				// OrderInfo column is null, a target whose OrderInfo was null keeps it null.
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// Enum.Parse matches the stored member name, the form mapToDataRow writes with
				// ToString. Text that names no member throws ArgumentException and stops the
				// mapping partway through.
				castTarget.OrderInfo.OrderStatus = (OrderStatusCodeType)Enum.Parse(typeof(OrderStatusCodeType), castDatarow.OrderStatus);
			}
			else if(castTarget.OrderInfo != null)
			{
				// Only the Specified flag is cleared and the OrderStatus value itself is kept.
				// mapToDataRow reads the flag, not the value, when it decides whether to null the
				// column.
				castTarget.OrderInfo.OrderStatusSpecified = false;
			}
				
			// Map AmountPaid
			if (!castDatarow.IsAmountPaidNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// Every amount in this method is passed to convertDecimalToAmount with the literal
				// currency USD, not the row's CurrencyCode column. For example, a column holding
				// 12.50 becomes an amount built from 12.50 and USD.
				castTarget.OrderInfo.AmountPaid = MappingUtils.convertDecimalToAmount(castDatarow.AmountPaid,"USD");
			}
			else if(castTarget.OrderInfo != null)
			{
				// When the column is null and OrderInfo exists, the amount is dropped. When
				// OrderInfo is absent, nothing is created just to hold a null.
				castTarget.OrderInfo.AmountPaid = null;
			}
				
			// Map AdjustmentAmount
			if (!castDatarow.IsAdjustmentAmountNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.AdjustmentAmount = MappingUtils.convertDecimalToAmount(castDatarow.AdjustmentAmount,"USD");
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.AdjustmentAmount = null;
			}
				
			// Map BuyerUserID
			if (!castDatarow.IsBuyerUserIDNull())
			{
				// BuyerUserID sits on Order itself, not under OrderInfo, so it needs no lazy
				// creation and uses null as its marker.
				castTarget.BuyerUserID = castDatarow.BuyerUserID;
			}
			else if(castTarget.BuyerUserID != null)
			{
				castTarget.BuyerUserID = null;
			}
				
			// Map AmountSaved
			if (!castDatarow.IsAmountSavedNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.AmountSaved = MappingUtils.convertDecimalToAmount(castDatarow.AmountSaved,"USD");
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.AmountSaved = null;
			}
				
			// Map CS_PaymentStatus
			if (!castDatarow.IsCS_PaymentStatusNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// CheckoutStatus is created lazily one level down. This check must follow the
				// OrderInfo check above because it dereferences OrderInfo.
				if (castTarget.OrderInfo.CheckoutStatus == null)
				{
					castTarget.OrderInfo.CheckoutStatus = new Core.Soap.CheckoutStatusType();
				}
				// The column holds a PaymentStatusCodeType member name, as written by mapToDataRow
				// with ToString.
				castTarget.OrderInfo.CheckoutStatus.eBayPaymentStatus = (PaymentStatusCodeType)Enum.Parse(typeof(PaymentStatusCodeType), castDatarow.CS_PaymentStatus);
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.CheckoutStatus != null)
			{
				// CustomCode is the null marker for all three checkout enums. mapToDataRow treats
				// CustomCode as missing and nulls the column, so a real CustomCode value never
				// reaches the row.
				castTarget.OrderInfo.CheckoutStatus.eBayPaymentStatus = PaymentStatusCodeType.CustomCode;
			}
				
			// Map CS_LastModifiedTime
			if (!castDatarow.IsCS_LastModifiedTimeNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.CheckoutStatus == null)
				{
					castTarget.OrderInfo.CheckoutStatus = new Core.Soap.CheckoutStatusType();
				}
				castTarget.OrderInfo.CheckoutStatus.LastModifiedTime = castDatarow.CS_LastModifiedTime;
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.CheckoutStatus != null)
			{
				// A null CS_LastModifiedTime resets the time to DateTime.MinValue, which
				// mapToDataRow in turn reads as null.
				castTarget.OrderInfo.CheckoutStatus.LastModifiedTime = DateTime.MinValue;
			}
				
			// Map CS_PaymentMethod
			if (!castDatarow.IsCS_PaymentMethodNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.CheckoutStatus == null)
				{
					castTarget.OrderInfo.CheckoutStatus = new Core.Soap.CheckoutStatusType();
				}
				castTarget.OrderInfo.CheckoutStatus.PaymentMethod = (BuyerPaymentMethodCodeType)Enum.Parse(typeof(BuyerPaymentMethodCodeType), castDatarow.CS_PaymentMethod);
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.CheckoutStatus != null)
			{
				// Same CustomCode marker as the payment status, here for the
				// BuyerPaymentMethodCodeType column.
				castTarget.OrderInfo.CheckoutStatus.PaymentMethod = BuyerPaymentMethodCodeType.CustomCode;
			}
				
			// Map CS_Status
			if (!castDatarow.IsCS_StatusNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.CheckoutStatus == null)
				{
					castTarget.OrderInfo.CheckoutStatus = new Core.Soap.CheckoutStatusType();
				}
				castTarget.OrderInfo.CheckoutStatus.Status = (CompleteStatusCodeType)Enum.Parse(typeof(CompleteStatusCodeType), castDatarow.CS_Status);
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.CheckoutStatus != null)
			{
				castTarget.OrderInfo.CheckoutStatus.Status = CompleteStatusCodeType.CustomCode;
			}
				
			// Map CreatingUserRole
			if (!castDatarow.IsCreatingUserRoleNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.CreatingUserRole = (TradingRoleCodeType)Enum.Parse(typeof(TradingRoleCodeType), castDatarow.CreatingUserRole);
			}
			else if(castTarget.OrderInfo != null)
			{
				// CreatingUserRole and CreatedTime are governed by their Specified flags, not by a
				// value marker. Clearing the flag is the only thing mapToDataRow checks.
				castTarget.OrderInfo.CreatingUserRoleSpecified = false;
			}
				
			// Map CreatedTime
			if (!castDatarow.IsCreatedTimeNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.CreatedTime = castDatarow.CreatedTime;
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.CreatedTimeSpecified = false;
			}
				
			// Map FinanceOfferID
			if (!castDatarow.IsFinanceOfferIDNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.FinanceOfferID = castDatarow.FinanceOfferID;
			}
			else if(castTarget.OrderInfo != null)
			{
				// FinanceOfferID, OrderID and SellerEmail are plain strings under OrderInfo, reset
				// to null when their column is null.
				castTarget.OrderInfo.FinanceOfferID = null;
			}
				
			// Map OrderID
			if (!castDatarow.IsOrderIDNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.OrderID = castDatarow.OrderID;
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.OrderID = null;
			}
				
			// Map PaymentMethods
			if (!castDatarow.IsPaymentMethodsNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// PaymentMethods is stored as a single integer, which MappingUtils expands into a
				// collection of BuyerPaymentMethodCodeType. The reverse conversion is
				// convertBuyerPaymentMethodCodeTypeCollectionToInt.
				castTarget.OrderInfo.PaymentMethods = MappingUtils.convertIntToBuyerPaymentMethodCodeTypeCollection(castDatarow.PaymentMethods);
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.PaymentMethods = null;
			}
				
			// Map SellerEmail
			if (!castDatarow.IsSellerEmailNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				castTarget.OrderInfo.SellerEmail = castDatarow.SellerEmail;
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.SellerEmail = null;
			}
				
			// Map ShippingAddressDBID
			if (!castDatarow.IsShippingAddressDBIDNull())
			{
				// ShippingAddressDBID and ShippingDetailsDBID live on Order directly and use -1
				// for none, like UserDBID.
				castTarget.ShippingAddressDBID = castDatarow.ShippingAddressDBID;
			}
			else if(castTarget.ShippingAddressDBID != -1)
			{
				castTarget.ShippingAddressDBID = -1;
			}
				
			// Map ShippingDetailsDBID
			if (!castDatarow.IsShippingDetailsDBIDNull())
			{
				castTarget.ShippingDetailsDBID = castDatarow.ShippingDetailsDBID;
			}
			else if(castTarget.ShippingDetailsDBID != -1)
			{
				castTarget.ShippingDetailsDBID = -1;
			}
				
			// Map SSS_ShippingInsuranceCost
			if (!castDatarow.IsSSS_ShippingInsuranceCostNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// ShippingServiceSelected is the third lazily built object. The four SSS_ columns
				// share it, and each checks OrderInfo first, then this level.
				if (castTarget.OrderInfo.ShippingServiceSelected == null)
				{
					castTarget.OrderInfo.ShippingServiceSelected = new Core.Soap.ShippingServiceOptionsType();
				}
				// Shipping costs use the same decimal-to-amount conversion with USD as the order
				// amounts.
				castTarget.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost = MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingInsuranceCost,"USD");
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.ShippingServiceSelected != null)
			{
				castTarget.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost = null;
			}
				
			// Map SSS_ShippingService
			if (!castDatarow.IsSSS_ShippingServiceNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.ShippingServiceSelected == null)
				{
					castTarget.OrderInfo.ShippingServiceSelected = new Core.Soap.ShippingServiceOptionsType();
				}
				castTarget.OrderInfo.ShippingServiceSelected.ShippingService = (ShippingServiceCodeType)Enum.Parse(typeof(ShippingServiceCodeType), castDatarow.SSS_ShippingService);
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.ShippingServiceSelected != null)
			{
				// ShippingService follows the Specified-flag convention, so only the flag is
				// cleared and the previous enum value stays in place.
				castTarget.OrderInfo.ShippingServiceSelected.ShippingServiceSpecified = false;
			}
				
			// Map SSS_ShippingServiceCost
			if (!castDatarow.IsSSS_ShippingServiceCostNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.ShippingServiceSelected == null)
				{
					castTarget.OrderInfo.ShippingServiceSelected = new Core.Soap.ShippingServiceOptionsType();
				}
				castTarget.OrderInfo.ShippingServiceSelected.ShippingServiceCost = MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingServiceCost,"USD");
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.ShippingServiceSelected != null)
			{
				castTarget.OrderInfo.ShippingServiceSelected.ShippingServiceCost = null;
			}
				
			// Map SSS_ShippingServiceAdditionalCost
			if (!castDatarow.IsSSS_ShippingServiceAdditionalCostNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				if (castTarget.OrderInfo.ShippingServiceSelected == null)
				{
					castTarget.OrderInfo.ShippingServiceSelected = new Core.Soap.ShippingServiceOptionsType();
				}
				castTarget.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingServiceAdditionalCost,"USD");
			}
			else if(castTarget.OrderInfo != null && castTarget.OrderInfo.ShippingServiceSelected != null)
			{
				castTarget.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost = null;
			}
				
			// Map Subtotal
			if (!castDatarow.IsSubtotalNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// Subtotal and Total sit directly on OrderInfo and follow the same amount rules as
				// AmountPaid.
				castTarget.OrderInfo.Subtotal = MappingUtils.convertDecimalToAmount(castDatarow.Subtotal,"USD");
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.Subtotal = null;
			}
				
			// Map Total
			if (!castDatarow.IsTotalNull())
			{
				if (castTarget.OrderInfo == null)
				{
					castTarget.OrderInfo = new Core.Soap.OrderType();
				}
				// Total is the last column mapped. After it, every column handled here is
				// reflected on the target, either as a value or as its marker.
				castTarget.OrderInfo.Total = MappingUtils.convertDecimalToAmount(castDatarow.Total,"USD");
			}
			else if(castTarget.OrderInfo != null)
			{
				castTarget.OrderInfo.Total = null;
			}
		}

		/// <summary>
		/// Map to a datarow of the type ordersRow from
		/// an object of the type Order
		/// </summary>
		/// <param name="source">The object to be mapped.</param>
		/// <param name="datarow">The datarow object </param>
		/// <exception cref="SdkIntegrationException">Can throw a <c>SdkIntegrationException</c> when the 
		/// source parameter is null or target parameter is null</exception>
		/// <exception cref="SdkIntegrationException">Can throw if the <c>source</c> is not of the type Order</exception>
		/// <exception cref="SdkIntegrationException">Can throw if the <c>target</c> is not of the type 
		/// DataSetOrder.ordersRow</exception>
		public void mapToDataRow(object source, System.Data.DataRow datarow)
		{
			// Check if source or datarow are not null
			if ((datarow == null) || (source == null))
			{
				// This is the same validation as in mapFromDataRow, with source in place of
				// target. The row is not modified when a check fails.
				throw new SdkIntegrationException("datarow or source is null");
			}
			// Check if the source object is of the Type Order
			if (!(source is Order))
			{
				throw new SdkIntegrationException("source is not of type Order");
			}
			// Check if the row is of the Type sdkOrdersRow
			if (!(datarow is IntegrationDSO.ordersRow))
			{
				throw new SdkIntegrationException("datarow is not of type DataSetOrder.ordersRow");
			}
			// Perform the mapping
			Order castsource = (Order)source;
			// The source Order is only read and all writes go to the row. Each block below either
			// nulls a column, writes a changed value, or leaves the column as it is.
			IntegrationDSO.ordersRow castDatarow = (IntegrationDSO.ordersRow)datarow;

			// Map DBID
			if (castsource.DBID != castDatarow.ID)
			{
				// ID has no marker, so any differing DBID is written as is.
				castDatarow.ID = castsource.DBID;
			}
				
			// Map UserDBID
			if (castsource.UserDBID == -1 && !castDatarow.IsDbUserIDNull())
			{
				// Example: UserDBID -1 with DbUserID 42 in the row nulls the column. UserDBID 7
				// with a null column, or with 42, writes 7. UserDBID -1 with a column that is
				// already null does nothing.
				castDatarow.SetDbUserIDNull();
			}
			else if (castsource.UserDBID != -1)
			{
				if (castDatarow.IsDbUserIDNull() ||
					(castsource.UserDBID != castDatarow.DbUserID))
				{
					// The null test comes first in the || so DbUserID is never read while null,
					// because the typed getter throws StrongTypingException on a null column.
					castDatarow.DbUserID = castsource.UserDBID;
				}
			}
				
			// Map EnvironmentDBID
			if (castsource.EnvironmentDBID == -1 && !castDatarow.IsEnvironmentIDNull())
			{
				castDatarow.SetEnvironmentIDNull();
			}
			else if (castsource.EnvironmentDBID != -1)
			{
				if (castDatarow.IsEnvironmentIDNull() ||
					(castsource.EnvironmentDBID != castDatarow.EnvironmentID))
				{
					castDatarow.EnvironmentID = castsource.EnvironmentDBID;
				}
			}
				
			// Map DbOrderStatus
			if (castsource.DbOrderStatus == OrderDbStatus.New && !castDatarow.IsDbOrderStatusNull())
			{
				// OrderDbStatus.New is stored as null, the counterpart of mapFromDataRow turning a
				// null column into New.
				castDatarow.SetDbOrderStatusNull();
			}
			else if (castsource.DbOrderStatus != OrderDbStatus.New)
			{
				if (castDatarow.IsDbOrderStatusNull() ||
					(!castsource.DbOrderStatus.Equals((OrderDbStatus)castDatarow.DbOrderStatus)))
				{
					// The enum is narrowed to byte for the column, and mapFromDataRow casts that
					// byte straight back to OrderDbStatus.
					castDatarow.DbOrderStatus = (byte)castsource.DbOrderStatus;
				}
			}
				
			// Map CurrencyCode
			if (castsource.CurrencyCode == null && !castDatarow.IsCurrencyCodeNull())
			{
				castDatarow.SetCurrencyCodeNull();
			}
			else if (castsource.CurrencyCode != null)
			{
				if (castDatarow.IsCurrencyCodeNull() ||
					(!castsource.CurrencyCode.Equals(castDatarow.CurrencyCode)))
				{
					// String.Equals compares ordinally and is case-sensitive, so a change only in
					// letter case still counts as different and is written.
					castDatarow.CurrencyCode = castsource.CurrencyCode;
				}
			}
				
			// Map AppBuyerID
			if (castsource.AppBuyerID == -1 && !castDatarow.IsAppBuyerIDNull())
			{
				castDatarow.SetAppBuyerIDNull();
			}
			else if (castsource.AppBuyerID != -1)
			{
				if (castDatarow.IsAppBuyerIDNull() ||
					(castsource.AppBuyerID != castDatarow.AppBuyerID))
				{
					castDatarow.AppBuyerID = castsource.AppBuyerID;
				}
			}
				
			// Map ErrorMessage
			if (castsource.ErrorMessage == null && !castDatarow.IsErrorMessageNull())
			{
				castDatarow.SetErrorMessageNull();
			}
			else if (castsource.ErrorMessage != null)
			{
				if (castDatarow.IsErrorMessageNull() ||
					(!castsource.ErrorMessage.Equals(castDatarow.ErrorMessage)))
				{
					castDatarow.ErrorMessage = castsource.ErrorMessage;
				}
			}
				
			// Map ErrorType
			if (castsource.ErrorType == null && !castDatarow.IsErrorTypeNull())
			{
				castDatarow.SetErrorTypeNull();
			}
			else if (castsource.ErrorType != null)
			{
				if (castDatarow.IsErrorTypeNull() ||
					(!castsource.ErrorType.Equals(castDatarow.ErrorType)))
				{
					castDatarow.ErrorType = castsource.ErrorType;
				}
			}
				
			// Map TransactionIDs
			if (castsource.TransactionIDs == null && !castDatarow.IsTransactionIDsNull())
			{
				castDatarow.SetTransactionIDsNull();
			}
			else if (castsource.TransactionIDs != null)
			{
				// The stored string is rebuilt into a collection and compared with the source
				// collection through that collection type's Equals. When Equals reports a
				// difference, the whole collection is serialized back into one string.
				if (castDatarow.IsTransactionIDsNull() ||
					(!castsource.TransactionIDs.Equals(MappingUtils.convertStringToStringCollection(castDatarow.TransactionIDs))))
				{
					castDatarow.TransactionIDs = MappingUtils.convertStringCollectionToString(castsource.TransactionIDs);
				}
			}
				
			// Map AppModDate
			if (castsource.AppModDate == DateTime.MinValue && !castDatarow.IsAppModDateNull())
			{
				// A date equal to DateTime.MinValue is treated as unset and clears the column.
				castDatarow.SetAppModDateNull();
			}
			else if (castsource.AppModDate != DateTime.MinValue)
			{
				if (castDatarow.IsAppModDateNull() ||
					(castsource.AppModDate != castDatarow.AppModDate))
				{
					castDatarow.AppModDate = castsource.AppModDate;
				}
			}
				
			// Map AppNotes
			if (castsource.AppNotes == null && !castDatarow.IsAppNotesNull())
			{
				castDatarow.SetAppNotesNull();
			}
			else if (castsource.AppNotes != null)
			{
				if (castDatarow.IsAppNotesNull() ||
					(!castsource.AppNotes.Equals(castDatarow.AppNotes)))
				{
					castDatarow.AppNotes = castsource.AppNotes;
				}
			}
				
			// Map AppShippingCarrier
			if (castsource.AppShippingCarrier == -1 && !castDatarow.IsAppShippingCarrierNull())
			{
				castDatarow.SetAppShippingCarrierNull();
			}
			else if (castsource.AppShippingCarrier != -1)
			{
				if (castDatarow.IsAppShippingCarrierNull() ||
					(castsource.AppShippingCarrier != castDatarow.AppShippingCarrier))
				{
					castDatarow.AppShippingCarrier = castsource.AppShippingCarrier;
				}
			}
				
			// Map AppShippingDate
			if (castsource.AppShippingDate == DateTime.MinValue && !castDatarow.IsAppShippingDateNull())
			{
				castDatarow.SetAppShippingDateNull();
			}
			else if (castsource.AppShippingDate != DateTime.MinValue)
			{
				if (castDatarow.IsAppShippingDateNull() ||
					(castsource.AppShippingDate != castDatarow.AppShippingDate))
				{
					castDatarow.AppShippingDate = castsource.AppShippingDate;
				}
			}
				
			// Map AppShippingTrackingNumber
			if (castsource.AppShippingTrackingNumber == null && !castDatarow.IsAppShippingTrackingNumberNull())
			{
				castDatarow.SetAppShippingTrackingNumberNull();
			}
			else if (castsource.AppShippingTrackingNumber != null)
			{
				if (castDatarow.IsAppShippingTrackingNumberNull() ||
					(!castsource.AppShippingTrackingNumber.Equals(castDatarow.AppShippingTrackingNumber)))
				{
					castDatarow.AppShippingTrackingNumber = castsource.AppShippingTrackingNumber;
				}
			}
				
			// Map OrderStatus
			if ((castsource.OrderInfo == null || !castsource.OrderInfo.OrderStatusSpecified) && !castDatarow.IsOrderStatusNull())
			{
				// The column is nulled when there is no OrderInfo or OrderStatusSpecified is
				// false, whatever OrderStatus itself holds.
				castDatarow.SetOrderStatusNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.OrderStatusSpecified)
			{
				// The stored name is parsed before the comparison, so column text that names no
				// member throws ArgumentException here instead of being overwritten.
				if (castDatarow.IsOrderStatusNull() ||
					(castsource.OrderInfo.OrderStatus != (OrderStatusCodeType)Enum.Parse(typeof(OrderStatusCodeType), castDatarow.OrderStatus)))
				{
					// ToString writes the member name, which is the form Enum.Parse reads back in
					// mapFromDataRow.
					castDatarow.OrderStatus = castsource.OrderInfo.OrderStatus.ToString();
				}
			}
				
			// Map AmountPaid
			if ((castsource.OrderInfo == null || castsource.OrderInfo.AmountPaid == null) && !castDatarow.IsAmountPaidNull())
			{
				castDatarow.SetAmountPaidNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.AmountPaid != null)
			{
				// The stored decimal is wrapped in an amount with USD so it can be compared with
				// the source amount through that type's Equals.
				if (castDatarow.IsAmountPaidNull() ||
					(!castsource.OrderInfo.AmountPaid.Equals(MappingUtils.convertDecimalToAmount(castDatarow.AmountPaid,"USD"))))
				{
					// Only the numeric Value goes into the column, cast to decimal. The source
					// amount's currency is not stored.
					castDatarow.AmountPaid = (decimal)castsource.OrderInfo.AmountPaid.Value;
				}
			}
				
			// Map AdjustmentAmount
			if ((castsource.OrderInfo == null || castsource.OrderInfo.AdjustmentAmount == null) && !castDatarow.IsAdjustmentAmountNull())
			{
				castDatarow.SetAdjustmentAmountNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.AdjustmentAmount != null)
			{
				if (castDatarow.IsAdjustmentAmountNull() ||
					(!castsource.OrderInfo.AdjustmentAmount.Equals(MappingUtils.convertDecimalToAmount(castDatarow.AdjustmentAmount,"USD"))))
				{
					castDatarow.AdjustmentAmount = (decimal)castsource.OrderInfo.AdjustmentAmount.Value;
				}
			}
				
			// Map BuyerUserID
			if (castsource.BuyerUserID == null && !castDatarow.IsBuyerUserIDNull())
			{
				castDatarow.SetBuyerUserIDNull();
			}
			else if (castsource.BuyerUserID != null)
			{
				if (castDatarow.IsBuyerUserIDNull() ||
					(!castsource.BuyerUserID.Equals(castDatarow.BuyerUserID)))
				{
					castDatarow.BuyerUserID = castsource.BuyerUserID;
				}
			}
				
			// Map AmountSaved
			if ((castsource.OrderInfo == null || castsource.OrderInfo.AmountSaved == null) && !castDatarow.IsAmountSavedNull())
			{
				castDatarow.SetAmountSavedNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.AmountSaved != null)
			{
				if (castDatarow.IsAmountSavedNull() ||
					(!castsource.OrderInfo.AmountSaved.Equals(MappingUtils.convertDecimalToAmount(castDatarow.AmountSaved,"USD"))))
				{
					castDatarow.AmountSaved = (decimal)castsource.OrderInfo.AmountSaved.Value;
				}
			}
				
			// Map CS_PaymentStatus
			if ((castsource.OrderInfo == null || castsource.OrderInfo.CheckoutStatus == null || castsource.OrderInfo.CheckoutStatus.eBayPaymentStatus == PaymentStatusCodeType.CustomCode) && !castDatarow.IsCS_PaymentStatusNull())
			{
				// A missing OrderInfo, a missing CheckoutStatus or a CustomCode status each null
				// the column, mirroring mapFromDataRow turning null into CustomCode.
				castDatarow.SetCS_PaymentStatusNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CheckoutStatus != null && castsource.OrderInfo.CheckoutStatus.eBayPaymentStatus != PaymentStatusCodeType.CustomCode)
			{
				if (castDatarow.IsCS_PaymentStatusNull() ||
					(castsource.OrderInfo.CheckoutStatus.eBayPaymentStatus != (PaymentStatusCodeType)Enum.Parse(typeof(PaymentStatusCodeType), castDatarow.CS_PaymentStatus)))
				{
					// The status is written as the member name so mapFromDataRow can parse it
					// back.
					castDatarow.CS_PaymentStatus = castsource.OrderInfo.CheckoutStatus.eBayPaymentStatus.ToString();
				}
			}
				
			// Map CS_LastModifiedTime
			if ((castsource.OrderInfo == null || castsource.OrderInfo.CheckoutStatus == null || castsource.OrderInfo.CheckoutStatus.LastModifiedTime == DateTime.MinValue) && !castDatarow.IsCS_LastModifiedTimeNull())
			{
				// A LastModifiedTime of DateTime.MinValue counts as unset, like the other dates,
				// and clears the column.
				castDatarow.SetCS_LastModifiedTimeNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CheckoutStatus != null && castsource.OrderInfo.CheckoutStatus.LastModifiedTime != DateTime.MinValue)
			{
				if (castDatarow.IsCS_LastModifiedTimeNull() ||
					(castsource.OrderInfo.CheckoutStatus.LastModifiedTime != castDatarow.CS_LastModifiedTime))
				{
					castDatarow.CS_LastModifiedTime = castsource.OrderInfo.CheckoutStatus.LastModifiedTime;
				}
			}
				
			// Map CS_PaymentMethod
			if ((castsource.OrderInfo == null || castsource.OrderInfo.CheckoutStatus == null || castsource.OrderInfo.CheckoutStatus.PaymentMethod == BuyerPaymentMethodCodeType.CustomCode) && !castDatarow.IsCS_PaymentMethodNull())
			{
				// CustomCode again stands for no payment method and nulls the column.
				castDatarow.SetCS_PaymentMethodNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CheckoutStatus != null && castsource.OrderInfo.CheckoutStatus.PaymentMethod != BuyerPaymentMethodCodeType.CustomCode)
			{
				if (castDatarow.IsCS_PaymentMethodNull() ||
					(castsource.OrderInfo.CheckoutStatus.PaymentMethod != (BuyerPaymentMethodCodeType)Enum.Parse(typeof(BuyerPaymentMethodCodeType), castDatarow.CS_PaymentMethod)))
				{
					castDatarow.CS_PaymentMethod = castsource.OrderInfo.CheckoutStatus.PaymentMethod.ToString();
				}
			}
				
			// Map CS_Status
			if ((castsource.OrderInfo == null || castsource.OrderInfo.CheckoutStatus == null || castsource.OrderInfo.CheckoutStatus.Status == CompleteStatusCodeType.CustomCode) && !castDatarow.IsCS_StatusNull())
			{
				// CustomCode stands for no checkout status and nulls the column.
				castDatarow.SetCS_StatusNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CheckoutStatus != null && castsource.OrderInfo.CheckoutStatus.Status != CompleteStatusCodeType.CustomCode)
			{
				if (castDatarow.IsCS_StatusNull() ||
					(castsource.OrderInfo.CheckoutStatus.Status != (CompleteStatusCodeType)Enum.Parse(typeof(CompleteStatusCodeType), castDatarow.CS_Status)))
				{
					castDatarow.CS_Status = castsource.OrderInfo.CheckoutStatus.Status.ToString();
				}
			}
				
			// Map CreatingUserRole
			if ((castsource.OrderInfo == null || !castsource.OrderInfo.CreatingUserRoleSpecified) && !castDatarow.IsCreatingUserRoleNull())
			{
				// This follows the Specified-flag rule of OrderStatus: the flag decides, not the
				// role value.
				castDatarow.SetCreatingUserRoleNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CreatingUserRoleSpecified)
			{
				if (castDatarow.IsCreatingUserRoleNull() ||
					(castsource.OrderInfo.CreatingUserRole != (TradingRoleCodeType)Enum.Parse(typeof(TradingRoleCodeType), castDatarow.CreatingUserRole)))
				{
					castDatarow.CreatingUserRole = castsource.OrderInfo.CreatingUserRole.ToString();
				}
			}
				
			// Map CreatedTime
			if ((castsource.OrderInfo == null || !castsource.OrderInfo.CreatedTimeSpecified) && !castDatarow.IsCreatedTimeNull())
			{
				// CreatedTime is governed by CreatedTimeSpecified, unlike LastModifiedTime, which
				// is tested against DateTime.MinValue.
				castDatarow.SetCreatedTimeNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.CreatedTimeSpecified)
			{
				if (castDatarow.IsCreatedTimeNull() ||
					(castsource.OrderInfo.CreatedTime != castDatarow.CreatedTime))
				{
					castDatarow.CreatedTime = castsource.OrderInfo.CreatedTime;
				}
			}
				
			// Map FinanceOfferID
			if ((castsource.OrderInfo == null || castsource.OrderInfo.FinanceOfferID == null) && !castDatarow.IsFinanceOfferIDNull())
			{
				castDatarow.SetFinanceOfferIDNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.FinanceOfferID != null)
			{
				if (castDatarow.IsFinanceOfferIDNull() ||
					(!castsource.OrderInfo.FinanceOfferID.Equals(castDatarow.FinanceOfferID)))
				{
					castDatarow.FinanceOfferID = castsource.OrderInfo.FinanceOfferID;
				}
			}
				
			// Map OrderID
			if ((castsource.OrderInfo == null || castsource.OrderInfo.OrderID == null) && !castDatarow.IsOrderIDNull())
			{
				// A null OrderInfo or a null OrderID clears the column. The || stops before
				// dereferencing a missing OrderInfo.
				castDatarow.SetOrderIDNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.OrderID != null)
			{
				if (castDatarow.IsOrderIDNull() ||
					(!castsource.OrderInfo.OrderID.Equals(castDatarow.OrderID)))
				{
					castDatarow.OrderID = castsource.OrderInfo.OrderID;
				}
			}
				
			// Map PaymentMethods
			if ((castsource.OrderInfo == null || castsource.OrderInfo.PaymentMethods == null) && !castDatarow.IsPaymentMethodsNull())
			{
				// A null collection, or no OrderInfo at all, clears the packed PaymentMethods
				// column.
				castDatarow.SetPaymentMethodsNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.PaymentMethods != null)
			{
				// The comparison goes through the collection rebuilt from the stored integer,
				// using that collection's Equals.
				if (castDatarow.IsPaymentMethodsNull() ||
					(!castsource.OrderInfo.PaymentMethods.Equals(MappingUtils.convertIntToBuyerPaymentMethodCodeTypeCollection(castDatarow.PaymentMethods))))
				{
					// MappingUtils packs the collection back into one integer for the column.
					castDatarow.PaymentMethods = MappingUtils.convertBuyerPaymentMethodCodeTypeCollectionToInt(castsource.OrderInfo.PaymentMethods);
				}
			}
				
			// Map SellerEmail
			if ((castsource.OrderInfo == null || castsource.OrderInfo.SellerEmail == null) && !castDatarow.IsSellerEmailNull())
			{
				castDatarow.SetSellerEmailNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.SellerEmail != null)
			{
				if (castDatarow.IsSellerEmailNull() ||
					(!castsource.OrderInfo.SellerEmail.Equals(castDatarow.SellerEmail)))
				{
					castDatarow.SellerEmail = castsource.OrderInfo.SellerEmail;
				}
			}
				
			// Map ShippingAddressDBID
			if (castsource.ShippingAddressDBID == -1 && !castDatarow.IsShippingAddressDBIDNull())
			{
				// -1 means no shipping address record and nulls the column. Any other value is
				// written when it differs.
				castDatarow.SetShippingAddressDBIDNull();
			}
			else if (castsource.ShippingAddressDBID != -1)
			{
				if (castDatarow.IsShippingAddressDBIDNull() ||
					(castsource.ShippingAddressDBID != castDatarow.ShippingAddressDBID))
				{
					castDatarow.ShippingAddressDBID = castsource.ShippingAddressDBID;
				}
			}
				
			// Map ShippingDetailsDBID
			if (castsource.ShippingDetailsDBID == -1 && !castDatarow.IsShippingDetailsDBIDNull())
			{
				castDatarow.SetShippingDetailsDBIDNull();
			}
			else if (castsource.ShippingDetailsDBID != -1)
			{
				if (castDatarow.IsShippingDetailsDBIDNull() ||
					(castsource.ShippingDetailsDBID != castDatarow.ShippingDetailsDBID))
				{
					castDatarow.ShippingDetailsDBID = castsource.ShippingDetailsDBID;
				}
			}
				
			// Map SSS_ShippingInsuranceCost
			if ((castsource.OrderInfo == null || castsource.OrderInfo.ShippingServiceSelected == null || castsource.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost == null) && !castDatarow.IsSSS_ShippingInsuranceCostNull())
			{
				// A null at any level of OrderInfo, ShippingServiceSelected or
				// ShippingInsuranceCost nulls the column. The ordered || checks stop before
				// dereferencing a null level.
				castDatarow.SetSSS_ShippingInsuranceCostNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.ShippingServiceSelected != null && castsource.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost != null)
			{
				if (castDatarow.IsSSS_ShippingInsuranceCostNull() ||
					(!castsource.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost.Equals(MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingInsuranceCost, "USD"))))
				{
					castDatarow.SSS_ShippingInsuranceCost = (decimal)castsource.OrderInfo.ShippingServiceSelected.ShippingInsuranceCost.Value;
				}
			}
				
			// Map SSS_ShippingService
			if ((castsource.OrderInfo == null || castsource.OrderInfo.ShippingServiceSelected == null || castsource.OrderInfo.ShippingServiceSelected.ShippingServiceSpecified == false) && !castDatarow.IsSSS_ShippingServiceNull())
			{
				// If ShippingServiceSpecified is false, the column is nulled even when a
				// ShippingService value is present.
				castDatarow.SetSSS_ShippingServiceNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.ShippingServiceSelected != null && castsource.OrderInfo.ShippingServiceSelected.ShippingServiceSpecified)
			{
				// The stored name is parsed to ShippingServiceCodeType before comparing, so text
				// that names no member throws here.
				if (castDatarow.IsSSS_ShippingServiceNull() ||
					(castsource.OrderInfo.ShippingServiceSelected.ShippingService != (ShippingServiceCodeType)Enum.Parse(typeof(ShippingServiceCodeType), castDatarow.SSS_ShippingService)))
				{
					castDatarow.SSS_ShippingService = castsource.OrderInfo.ShippingServiceSelected.ShippingService.ToString();
				}
			}
				
			// Map SSS_ShippingServiceCost
			if ((castsource.OrderInfo == null || castsource.OrderInfo.ShippingServiceSelected == null || castsource.OrderInfo.ShippingServiceSelected.ShippingServiceCost == null) && !castDatarow.IsSSS_ShippingServiceCostNull())
			{
				castDatarow.SetSSS_ShippingServiceCostNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.ShippingServiceSelected != null && castsource.OrderInfo.ShippingServiceSelected.ShippingServiceCost != null)
			{
				if (castDatarow.IsSSS_ShippingServiceCostNull() ||
					(!castsource.OrderInfo.ShippingServiceSelected.ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingServiceCost,"USD"))))
				{
					castDatarow.SSS_ShippingServiceCost = (decimal)castsource.OrderInfo.ShippingServiceSelected.ShippingServiceCost.Value;
				}
			}
				
			// Map SSS_ShippingServiceAdditionalCost
			if ((castsource.OrderInfo == null || castsource.OrderInfo.ShippingServiceSelected == null || castsource.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost == null) && !castDatarow.IsSSS_ShippingServiceAdditionalCostNull())
			{
				castDatarow.SetSSS_ShippingServiceAdditionalCostNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.ShippingServiceSelected != null && castsource.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost != null)
			{
				if (castDatarow.IsSSS_ShippingServiceAdditionalCostNull() ||
					(!castsource.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(castDatarow.SSS_ShippingServiceAdditionalCost,"USD"))))
				{
					castDatarow.SSS_ShippingServiceAdditionalCost = (decimal)castsource.OrderInfo.ShippingServiceSelected.ShippingServiceAdditionalCost.Value;
				}
			}
				
			// Map Subtotal
			if ((castsource.OrderInfo == null || castsource.OrderInfo.Subtotal == null) && !castDatarow.IsSubtotalNull())
			{
				castDatarow.SetSubtotalNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.Subtotal != null)
			{
				if (castDatarow.IsSubtotalNull() ||
					(!castsource.OrderInfo.Subtotal.Equals(MappingUtils.convertDecimalToAmount(castDatarow.Subtotal,"USD"))))
				{
					// Like the other amounts, Subtotal keeps only its numeric Value in the column.
					castDatarow.Subtotal = (decimal)castsource.OrderInfo.Subtotal.Value;
				}
			}

			// Map Total
			if ((castsource.OrderInfo == null || castsource.OrderInfo.Total == null) && !castDatarow.IsTotalNull())
			{
				castDatarow.SetTotalNull();
			}
			else if (castsource.OrderInfo != null && castsource.OrderInfo.Total != null)
			{
				if (castDatarow.IsTotalNull() ||
					(!castsource.OrderInfo.Total.Equals(MappingUtils.convertDecimalToAmount(castDatarow.Total,"USD"))))
				{
					// The method calls neither AcceptChanges nor EndEdit, so the row keeps
					// whatever edit state these assignments produce.
					castDatarow.Total = (decimal)castsource.OrderInfo.Total.Value;
				}
			}
		}
	}
}
