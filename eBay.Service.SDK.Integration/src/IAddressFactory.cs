namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// IAddressFactory contains several functions that are used to read, write
    /// and delete IAddresses.
    /// </summary>
	public interface IAddressFactory : IObjectFactory
	{
        /// <summary>
        /// Retrieves the address that is associated with a particular
        /// user.
        /// </summary>
        /// <param name="userDbId">The user's database ID.</param>
        /// <returns>The address that is associated with the user
        ///          indicated by <paramref name="userDbId"/>.</returns>
        IAddress FindByUserDBID(int userDbId);

        /// <summary>
        /// The eBay session associated with this factory.
        /// </summary>
        IeBaySession eBaySession
        {
            get;
        }
	}

} 
