using System;
using System.Reflection;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Facts read from the assemblies.
	/// </summary>
	public static class ReflectionHelper
	{
		public static Version EntryAssemblyVersion
		{
			get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
		}
	}
}
