using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Small helpers the managers share.
	/// </summary>
	public static class HelpClass
	{
		/// <summary>
		/// Runs the update on the object; a null object is left alone.
		/// </summary>
		public static void FunctionalUpdateObject<T>(T x_Object, Action<T> x_Update) where T : class
		{
			if (x_Object != null)
				x_Update(x_Object);
		}
	}
}
