/*
 * Binds a native HTML tidy library through P/Invoke: eleven entry points in libtidy.dll, a buffer
 * struct laid out to match the native side, and one public static CleanAndRepair that takes HTML
 * text and a config file path. Document handles cross the boundary as plain ints, and each
 * TidyBuffer is passed by ref so native code reads and writes the caller's struct in place.
 */
using System;
using System.Runtime.InteropServices;
namespace Utils.Web
{
   public class HtmlTidyWrapper
   {
      /// <summary>
      /// Sequential layout keeps bp, size, allocated and offset in memory in declaration order,
      /// which the native side reads by position; reordering or inserting fields would misalign
      /// every read.
      /// </summary>
      [StructLayout(LayoutKind.Sequential)]
      private struct TidyBuffer
      {
         /// <summary>
         /// IntPtr stays pointer-sized in both 32- and 64-bit processes, unlike the three int
         /// fields after it.
         /// </summary>
         public IntPtr bp;
         public int size;
         public int allocated;
         public int offset;
      }

      /// <summary>
      /// The int returned here is the document handle that every later call takes as hDoc, ending
      /// with tidyRelease.
      /// </summary>
      [DllImport("libtidy.dll")]
      private static extern int tidyCreate();
      [DllImport("libtidy.dll")]
      private static extern int tidyBufAlloc(ref TidyBuffer Buffer, int allocSize);
      [DllImport("libtidy.dll")]
      private static extern int tidyBufFree(ref TidyBuffer Buffer);
      [DllImport("libtidy.dll")]
      private static extern int tidyOptSetBool(int hDoc, int OptID, int Value);
      /// <summary>
      /// Ansi marshalling converts option names and values to single-byte text in the system code
      /// page.
      /// </summary>
      [DllImport("libtidy.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
      private static extern int tidyOptParseValue(int hDoc, string optname, string val);
      [DllImport("libtidy.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
      private static extern int tidyLoadConfig(int hDoc, string configFile);
      [DllImport("libtidy.dll")]
      private static extern int tidySetErrorBuffer(int hDoc, ref TidyBuffer Buffer);
      /// <summary>
      /// The input HTML is also marshalled as Ansi, so characters outside the system code page may
      /// not reach the parser intact.
      /// </summary>
      [DllImport("libtidy.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
      private static extern int tidyParseString(int hDoc, string Input);
      [DllImport("libtidy.dll")]
      private static extern int tidyCleanAndRepair(int hDoc);
      [DllImport("libtidy.dll")]
      private static extern int tidySaveBuffer(int hDoc, ref TidyBuffer Buffer);
      [DllImport("libtidy.dll")]
      private static extern int tidyRelease(int hDoc);

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string CleanAndRepair(string x_Html, string x_ConfigFile)
      {
         return null;
      }
   }
}
