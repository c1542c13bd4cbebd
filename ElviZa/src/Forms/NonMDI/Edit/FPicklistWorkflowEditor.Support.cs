// The names FPicklistWorkflowEditor calls (the older window library's start position, the stored
// form of a template path, the older Config's entity types).
using System;
using System.Windows;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// Helpers of the WPF windows.
	/// </summary>
	public static class FormLib
	{
		/// <summary>
		/// The window opens centred on its owner (on the screen when it has none).
		/// </summary>
		public static void SetStartPosition(Window x_Window)
		{
			x_Window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}
	}
}

namespace ElviZa.Config
{
	/// <summary>
	/// The kinds of entity a stored filter is made for.
	/// </summary>
	public enum EntityTypes
	{
		Item
	}

	/// <summary>
	/// Paths as the settings store them.
	/// </summary>
	public static class TypeUtils
	{
		/// <summary>
		/// The path as it is stored: a path in the program folder or in the per-user data folder starts with the folder's
		/// token instead ({ApplicationRootPath}, {AppDataPath}), which Files.ResolvePathTokens reads back; any other path
		/// (and null) stays as it is.
		/// </summary>
		public static string GetStorePath(string x_Path)
		{
			if (string.IsNullOrEmpty(x_Path))
				return x_Path;

			string appData = new Files().DirAppData;
			if (x_Path.StartsWith(appData, StringComparison.OrdinalIgnoreCase))
				return Files.TokenAppDataPath + x_Path.Substring(appData.Length);

			if (x_Path.StartsWith(Files.ApplicationRootPath, StringComparison.OrdinalIgnoreCase))
				return Files.TokenApplicationRootPath + x_Path.Substring(Files.ApplicationRootPath.Length);

			return x_Path;
		}
	}
}
