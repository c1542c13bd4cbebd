using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Lookups for stored eBay users, by login, for all users, or by application role and owning
	/// user.
	/// </summary>
	public interface IeBayUserFactory : IObjectFactory
	{
		/// <summary>
		/// Finds an eBay user by their eBay user ID.
		/// </summary>
		/// <param name="userId">The login ID of the user to find.</param>
		/// <returns>The first user found that matches <paramref name="userId"/>, or null
		///          if no such user was found.</returns>
		IeBayUser FindByUserID(string userId);

		/// <summary>
		/// Find all eBay users.
		/// </summary>
		/// <returns>All of the eBay users in the database.</returns>
		IeBayUser[] FindAll();

		/// <summary>
		/// Find all eBay users by application user role code and DB User ID.
		/// </summary>

		IeBayUser[] FindAllByDbUserRoleAndDbUserID(int userRole, int userDBID, bool withoutDependentObjects);

		IeBaySession eBaySession
		{
			get;
		}

	}//IeBayUserFactory

} // eBay.Service.SDK.Integration
