/*
 * Holds the application's base exception type, which wraps a message and an inner exception, and a
 * static helper that writes developer messages to the debug output.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Utils
{
  [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
  public class BaseApplicationException : ApplicationException
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BaseApplicationException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Writes a developer message to the debug output.
    /// </summary>
    public static void Debug(string x_Message)
    {
      // The message only appears in builds that define DEBUG, because Debug.WriteLine is
      // conditional on that symbol.
      System.Diagnostics.Debug.WriteLine(x_Message);
    }
  }
}
