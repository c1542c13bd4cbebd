using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using ElviZa.Config.Data;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// An enum member in a combo box of the printer settings editor: its display text and its field.
	/// </summary>
	public class FieldInfoEntry
	{
		public string DisplayText { get; set; }

		public FieldInfo Value { get; set; }

		public override string ToString()
		{
			return DisplayText;
		}
	}

	public static class PathFormattingAttributes
	{
		/// <summary>
		/// The member of T that the entry's field stands for: the one whose DescriptionAttribute gives the
		/// same selected text, else the field itself when it is T's; default(T) for no entry.
		/// </summary>
		public static T GetTypeValueFromCustomAttribute<T>(FieldInfoEntry x_Entry, Func<DescriptionAttribute, string> x_Selector)
		{
			if (x_Entry == null || x_Entry.Value == null)
				return default(T);

			DescriptionAttribute entryAttribute = Attribute.GetCustomAttribute(x_Entry.Value, typeof(DescriptionAttribute)) as DescriptionAttribute;
			if (entryAttribute != null)
			{
				foreach (FieldInfo fi in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					DescriptionAttribute attribute = Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;
					if (attribute != null && x_Selector(attribute) == x_Selector(entryAttribute))
						return (T)fi.GetValue(null);
				}
			}

			return x_Entry.Value.DeclaringType == typeof(T) ? (T)x_Entry.Value.GetValue(null) : default(T);
		}
	}

	/// <summary>
	/// The editor keys its print-mode and arrangement items by GraphicsUnit members (in the order of its
	/// fill methods); these give the stored setting each key stands for.
	/// </summary>
	public static class PrinterSettingsEditorKeys
	{
		public static PrintSettingsConvertPage ToConvertPage(this GraphicsUnit x_Key)
		{
			switch (x_Key)
			{
				case GraphicsUnit.Display: return PrintSettingsConvertPage.Whole;
				case GraphicsUnit.Point: return PrintSettingsConvertPage.FitSize;
				default: return PrintSettingsConvertPage.MultiPage;
			}
		}

		public static PrintSettingsMultiPageArrangement ToMultiPageArrangement(this GraphicsUnit x_Key)
		{
			switch (x_Key)
			{
				case GraphicsUnit.Document: return PrintSettingsMultiPageArrangement.HorizontalReversed;
				case GraphicsUnit.Millimeter: return PrintSettingsMultiPageArrangement.Vertical;
				case GraphicsUnit.Point: return PrintSettingsMultiPageArrangement.VerticalReversed;
				default: return PrintSettingsMultiPageArrangement.Horizontal;
			}
		}
	}
}
