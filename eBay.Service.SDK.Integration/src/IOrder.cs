/*
 * Declares order storage states and the stored order record. OrderDbStatus starts at 1, so a
 * default-initialized value is 0, which matches no named member. IOrder links the order by
 * database ID to its user, environment, shipping address and shipping details. It holds OrderInfo,
 * the buyer's IDs, the currency, error strings and a list of transaction IDs. Application-side
 * fields hold notes, a modification date, and the shipping carrier, date and tracking number.
 */
using eBay.Service.Core.Soap;
using System;


namespace eBay.Service.SDK.Integration 
{
    public enum OrderDbStatus : byte
    {
        Active = 1, 
        Inactive = 2, 
        Completed = 3, 
        Cancelled = 4, 
        New = 5, 
        Saved = 6, 
        Pending = 7, 
        Deleted = 8
    }

    public interface IOrder
	{
		int	     DBID						{get; set;}

		int	     UserDBID					{get; set;}

        int		EnvironmentDBID				{get; set;}

		OrderDbStatus DbOrderStatus			{get; set;}

		string   CurrencyCode				{get; set;}

		int		AppBuyerID					{get; set;}

		string	ErrorMessage				{get; set;}

		string	ErrorType					{get; set;}

        StringCollection TransactionIDs     {get; set;}

        //* Application storage
        System.DateTime AppModDate          {get;set;}

        string AppNotes                     {get;set;}

        int	    AppShippingCarrier          {get;set;}

        System.DateTime AppShippingDate     {get;set;}

        string AppShippingTrackingNumber    {get;set;}

        OrderType OrderInfo                 {get;set;}

        string BuyerUserID					{get; set;}
        
        int ShippingAddressDBID             {get;set;}
        
        int ShippingDetailsDBID             {get;set;}
	}

} // eBay.Service.SDK.Integration
