// The template entry, alert and path helpers OrderInfoFactory calls. Nothing calls OrderInfoFactory.
using System;
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Common
{
	public static class TemplateEntry
	{
		/// <summary>True when the template path is a full (rooted) path, not one relative to a templates folder.</summary>
		public static bool IsPathFull(string x_Path)
		{
			return Path.IsPathRooted(x_Path);
		}
	}

	/// <summary>Why a letter could not be put out; its message texts are not given, so the warning names the code.</summary>
	public enum LetterOutputError
	{
		TemplateFileNoForB2BOrders
	}

	public static partial class AppAlert
	{
		/// <summary>Warns with the error code and the values it names (one a line), x_Caption as the box's title.</summary>
		public static void ShowWarningMsgBox(LetterOutputError x_Error, IWin32Window x_Owner, string x_Caption, string[] x_Args)
		{
			MessageBox.Show(x_Owner, x_Error + Environment.NewLine + string.Join(Environment.NewLine, x_Args), x_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}

namespace ElviZa
{
	public static partial class AppEngine
	{
		public static bool FileExists(string x_Path)
		{
			return File.Exists(x_Path);
		}
	}
}
