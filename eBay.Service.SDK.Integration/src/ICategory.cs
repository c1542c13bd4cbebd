/*
 * Stored category: environment and site IDs, its own database ID, and the CategoryType data.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface ICategory
	{
		int EnvironmentDBID			{get; set;}

		int SiteID					{get; set;}

        CategoryType CategoryTypeInfo {get; set;}

        int DBID					{get; set;}

	}

} 
