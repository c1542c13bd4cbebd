/*
 * Stored eBay user: own, environment, site and local user IDs, an integer role, UserType data, and
 * registration and shipping address database IDs.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IeBayUser
	{
		int DBID					{get; set;}

		int EnvironmentDBID			{get; set;}

		int SiteID					{get; set;}

		int UserDBID				{get; set;}

		int DbUserRole				{get; set;}

		UserType eBayUserInfo		{get; set;}

		int RegistrationAddressDBID	{get; set;}

		int BuyerShippingAddressDBID{get; set;}
	}

} // eBay.Service.SDK.Integration
