/*
 * An application user belongs to one environment and joins an eBay account's ids, password and
 * email with its stored eBay user, store categories and API token data. IAppUserCollection extends
 * the non-generic IList and adds IAppUser-typed overloads beside the object-typed ones.
 */
using System;
using eBay.SDK.Model;
using eBay.SDK.Model.User;

namespace eBay.SDK.Integration
{
	public interface IAppUser
	{
		IEnvironment    Environment{get;}
        int             AppUserId {get;set;}
        string          EBayUserId {get;set;}
		string			Password {get;set;}
		string			Email {get;set;}
		DateTime		LastUpdate {get;set;}
		IUser			EBayUser {get; set;}

        ICustomCategoryCollection          StoreCategories {get; set;}
		IApiToken                          ApiToken {get; set;}
        ITokenSecret                       TokenSecret {get; set;}
	}

	/// <summary>
	/// Summary description for IAppUserCollection.
	/// </summary>
	public interface IAppUserCollection : System.Collections.IList
	{
        /// <summary>
        /// This typed indexer hides IList's object indexer, so code that holds the collection as an
        /// IList still gets object values back.
        /// </summary>
        IAppUser this[int index] {get;set;}

        int Add(IAppUser value);
        void AddRange(IAppUser[] items);
        void AddRange(IAppUserCollection items);
        bool Contains(IAppUser value);
        void CopyTo(IAppUser[] array, int index);
        int IndexOf(IAppUser value);
        void Insert(int index, IAppUser value);
        int ItemCount();
        IAppUser ItemAt(int index);                        
        void Remove(IAppUser value);
    }
}
