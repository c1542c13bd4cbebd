using System;
using Microsoft.Win32;

namespace CommonControls.METAFunctions
{
	/// <summary>Numbers kept per user in the registry, by section and key.</summary>
	public static class WinRegistry
	{
		const string Root = @"Software\ElviZa\";

		public static int Read(string x_Section, string x_Key, int x_Default)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(Root + x_Section))
			{
				object value = key?.GetValue(x_Key);
				return value is int i ? i : value != null && int.TryParse(value.ToString(), out var parsed) ? parsed : x_Default;
			}
		}

		public static void Write(string x_Section, string x_Key, int x_Value)
		{
			using (var key = Registry.CurrentUser.CreateSubKey(Root + x_Section))
				key.SetValue(x_Key, x_Value, RegistryValueKind.DWord);
		}
	}

	/// <summary>Writes exceptions the controls catch to the trace log.</summary>
	public static class ErrorLog
	{
		public static void LogException(Exception x_Exception)
		{
			System.Diagnostics.Trace.TraceError(x_Exception.ToString());
		}
	}

	/// <summary>The values the settings have before the user changes them.</summary>
	public static class default_GlobalSettings
	{
		public const bool EnableTipOfTheDaySetting = false;
	}
}
