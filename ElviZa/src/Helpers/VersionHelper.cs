using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Facts about the running build.
	/// </summary>
	public static class VersionHelper
	{
		/// <summary>
		/// An add-on application that comes with a version of the program.
		/// </summary>
		public class AccessoryApp
		{
			public string Message { get; set; }
		}

		/// <summary>
		/// A development build carries no version number (0.x).
		/// </summary>
		public static bool IsDevBranch
		{
			get { return ReflectionHelper.EntryAssemblyVersion.Major == 0; }
		}

		/// <summary>
		/// The add-on applications of the given version; this build ships none.
		/// </summary>
		public static List<AccessoryApp> GetAccessoryApps(Version x_Version)
		{
			return new List<AccessoryApp>();
		}

		/// <summary>
		/// Joins the parts as "a, b und c".
		/// </summary>
		public static string StringJoinHumanFriendly(this IEnumerable<string> x_Parts)
		{
			var parts = x_Parts.ToList();
			if (parts.Count < 2)
				return string.Join("", parts);
			return string.Join(", ", parts.Take(parts.Count - 1)) + " und " + parts.Last();
		}
	}
}
