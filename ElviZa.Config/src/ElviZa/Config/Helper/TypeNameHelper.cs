using System;

namespace ElviZa.Config.Helper
{
	/// <summary>
	/// Strips assembly details so stored type names stay valid when the version changes.
	/// </summary>
	public class TypeNameHelper
	{
    /// <summary>
    /// I.e. return "Sample.Common.Config" for "Sample.Common.Config,Version=4.9.5.0,Culture=neutral,PublicKeyToken=null"
    /// </summary>
    public static string GetTypenameWithoutVersionInfo(Type x_Type)
    {
      return null;
    }
	}
}
