using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;

namespace ElviZa.Config
{
	public static class VarHelpers
	{
		/// <summary>
		/// x_Value, or x_Default when x_Value is null.
		/// </summary>
		public static T ConvertNull<T>(T x_Value, T x_Default)
		{
			return x_Value == null ? x_Default : x_Value;
		}
	}

	public static class DebugHelper
	{
		public static void WriteLine(string x_Message)
		{
			System.Diagnostics.Debug.WriteLine(x_Message);
		}
	}

	/// <summary>
	/// The export formats the template table offers, each with the template that produces it.
	/// </summary>
	public static class AppExports
	{
		private static readonly Dictionary<string, string> _ExportFormats = new Dictionary<string, string>();

		public static bool CheckAndInsertExportFormat(string x_ExportFormatName, string x_TemplateName)
		{
			bool exists;
			return CheckAndInsertExportFormat(x_ExportFormatName, x_TemplateName, out exists);
		}

		/// <summary>
		/// Registers the format under its name unless it is there already (x_Exists); false when
		/// the name is registered with another template.
		/// </summary>
		public static bool CheckAndInsertExportFormat(string x_ExportFormatName, string x_TemplateName, out bool x_Exists)
		{
			lock (_ExportFormats)
			{
				string template;
				x_Exists = _ExportFormats.TryGetValue(x_ExportFormatName, out template);
				if (!x_Exists)
					_ExportFormats.Add(x_ExportFormatName, x_TemplateName);
				return !x_Exists || template == x_TemplateName;
			}
		}
	}

	/// <summary>
	/// Values of the program's XML settings file (Settings.xml in the program folder), read by
	/// their element path.
	/// </summary>
	public static class XmlSettingsConfigURL
	{
		public static string File
		{
			get { return Path.Combine(Files.ApplicationRootPath, "Settings.xml"); }
		}

		/// <summary>
		/// The value at the path below the root element, or default(T) when the file or the
		/// element is missing; an array is read from the element's child elements.
		/// </summary>
		public static T GetTypedValue<T>(string x_Path)
		{
			if (!System.IO.File.Exists(File))
				return default(T);
			XmlDocument doc = new XmlDocument();
			doc.Load(File);
			XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(x_Path);
			if (node == null)
				return default(T);
			if (typeof(T) == typeof(string[]))
				return (T)(object)node.ChildNodes.OfType<XmlElement>().Select(e => e.InnerText).ToArray();
			return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(node.InnerText);
		}
	}
}
