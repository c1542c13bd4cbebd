/*
 * An environment holds the developer, application and certificate keys, the API and secure sign-in
 * URLs and the RuName, together with the managers and data store that work inside it. It also
 * saves and loads per-site category trees, attribute characteristic sets and attribute XSL text,
 * and it takes platform notification XML for import.
 */
namespace eBay.SDK.Integration
{
	public interface IEnvironment
	{
		int             AppEnvId {get;set;}
		string          Developer {get;set;}
		string          Application {get;set;}
		string          Certificate {get;set;}
		string          ApiServerUrl {get;set;}
		string          eBaySecureSignInUrl {get;set;}
		string          RuName {get;set;}

		/// <summary>
		/// These four members are get-only, so an environment's user manager, status publisher,
		/// data store and selling-pages manager cannot be swapped through this interface.
		/// </summary>
		IUserManager    UserManager{get;}
        IStatusPublisher StatusPublisher {get;}
		IDataStore      DataStore{get;}
		IProductSellingPagesManager ProductSellingPagesManager{get;}

        void                        SaveCategories(eBay.SDK.Model.SiteIdEnum siteId, eBay.SDK.Model.ICategoryCollection cats);
        eBay.SDK.Model.ICategoryCollection LoadAllCategories(eBay.SDK.Model.SiteIdEnum siteId);
        eBay.SDK.Model.ICategory LoadCategory(eBay.SDK.Model.SiteIdEnum siteId, int categoryId);

        void                        SaveAttributesCS(eBay.SDK.Model.SiteIdEnum siteId, eBay.SDK.Model.ICharacteristicSetCollection css);
        eBay.SDK.Model.ICharacteristicSetCollection LoadAllAttributesCS(eBay.SDK.Model.SiteIdEnum siteId);
        eBay.SDK.Model.ICharacteristicSet LoadAttributesCS(eBay.SDK.Model.SiteIdEnum siteId, int csId);

        void                        SaveAttributesXSL(eBay.SDK.Model.SiteIdEnum siteId, string xslText);
        string                      LoadAttributesXSL(eBay.SDK.Model.SiteIdEnum siteId);

        void                        ImportPlatformNotification(string notificationXml);

	}
}
