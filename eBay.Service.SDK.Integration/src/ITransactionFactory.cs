using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// A transaction is identified by the item ID together with a transaction ID or buyer ID.
	/// </summary>
	public interface ITransactionFactory : IObjectFactory
	{
		ITransaction FindByItemIDAndTransID(string itemId, string transId);

		ITransaction FindByItemIDAndBuyerID(string itemId, string buyerId);

		/// <summary>
		/// Find all transactions associated with a given environment and user account
		/// </summary>
		ITransaction[] FindByDbUserID(int id, bool withoutDependentObjects);

		/// <summary>
		/// Find all transcations in the database
		/// </summary>
		ITransaction[] FindAll();
		
		IeBaySession eBaySession
		{
			get;
		}

	}//ITransactionFactory

} // eBay.Service.SDK.Integration
