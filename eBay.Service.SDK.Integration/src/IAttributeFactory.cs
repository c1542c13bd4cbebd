using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Attribute sets are keyed by the local item row and the site, not by a single database ID, so
	/// these overloads take both values.
	/// </summary>
	public interface IAttributeFactory: IObjectFactory
	{
		/// <summary>
		/// Looks up an attribute set by its set ID together with its version string.
		/// </summary>
		IAttributeSet FindBySetIDAndVersion(int attrSetId, string attrSetVersion);

		/// <summary>
		/// Load an eBay item attribute set by primary key - Item DbId and Site ID
		/// </summary>
		/// <param name="ItemDbId">The primary key for the item in the local SDK database</param>
		object LoadObject(int ItemDbId, int SiteId);

		/// <summary>
		/// Delete an item attribute set by primary key - Item DbId and Site ID
		/// </summary>
		/// <param name="ItemDbId">The primary key for the item in the local SDK database</param>
		int DeleteObject(int ItemDbId, int SiteId);

		IeBaySession eBaySession
		{
			get;
		}

	}// IAttributeFactory

}// eBay.Service.SDK.Integration
