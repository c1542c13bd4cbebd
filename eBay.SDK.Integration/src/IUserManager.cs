/*
 * Loads all app users or one by id, saves one and returns an int, and deletes by id.
 */
namespace eBay.SDK.Integration 
{
	public interface IUserManager
	{
		IAppUserCollection		LoadUsers();
		IAppUser				LoadUser(int appUserId);
        int                     SaveUser(IAppUser appUser);
        void                    DeleteUser(int appUserId);
    }
}
