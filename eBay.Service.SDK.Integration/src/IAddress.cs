/*
 * Stored address: its own, environment and eBay-user database IDs, a site ID, and AddressType
 * data.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IAddress
	{
		int DBID				{get; set;}

		int EnvironmentDBID		{get; set;}

		int eBayUserDBID		{get; set;}

		int SiteID				{get; set;}

		AddressType AddressTypeInfo	{get; set;}
	}

} 
