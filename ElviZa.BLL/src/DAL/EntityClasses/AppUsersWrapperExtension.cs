using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto AppUserEntity
	/// </summary>
	public static class AppUsersWrapperExtension
	{
		/// <summary>
		/// Extension on AppUsersEntity
		/// </summary>
		/// <param name="x_User">AppUsersEntity to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the AppUser</returns>
		public static AppUsersWrapper GetWrapper(this AppUsersEntity x_User)
		{
			// Each call builds a new wrapper, so two calls on the same user give two distinct
			// objects.
			return (new AppUsersWrapper(x_User));
		}
	}
}
