using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the DbuserEntity
	/// </summary>
	public static class DbUserWrapperExtension
	{
		/// <summary>
		/// Extension on DbuserEntity
		/// </summary>
		/// <param name="x_User">Database user to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the database user</returns>
		public static DbUserWrapper GetWrapper(this DbuserEntity x_User)
		{
			// Each call builds a new wrapper around the given database user; nothing is cached
			// between calls.
			return (new DbUserWrapper(x_User));
		}
	}
}
