/*
 * Offers static helpers to find the directory of the entry assembly and to write text to a file,
 * replacing or appending. The four-argument write is the one that DeferedFileWriter's queued work
 * items call while holding their per-file lock. Both write overloads report failure by throwing an
 * IOException that names the path, so they never return false.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;

namespace ElviZa.DAL.Utility
{
    /// <summary>
    /// Provides helper methods for file access.
    /// </summary>
    internal class FileUtility
    {
        #region Construction and Destruction

        #endregion


        #region Methods

        public static string AppPath()
        {
            try
            {
                Assembly assembly       = Assembly.GetEntryAssembly();
                // The entry assembly can be null, for example when managed code is hosted from
                // unmanaged code. That case gives an empty string instead of an exception.
                if (assembly == null) { return String.Empty; }
                return Path.GetDirectoryName(assembly.Location);
            }
            catch (Exception Ex)
            {
                // Failures are only traced through Error.HandleException, so callers get an empty
                // string and must handle it as "no path".
                Error.HandleException(Ex, "", true);
                return "";
            } 
        }

                #region Write File Methods

        public static bool WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend)
        {
            try
            {
                // Deleting first means a non-append write always starts from a new file.
                if (!x_bAppend && File.Exists(x_sFile)) 
                { 
                    File.Delete(x_sFile); 
                }
                // This overload always writes with Encoding.Default.
                using (StreamWriter Writer = new StreamWriter(x_sFile, x_bAppend, System.Text.Encoding.Default))
                {
                    Writer.Write(x_sContent);
                    Writer.Close();
                }
                return true;
            }
            catch (Exception Ex)
            {
                // Any failure, including in the delete, is rethrown as an IOException with the
                // path, and the original exception is kept as InnerException.
                throw new IOException(String.Format("Error while writing file '{0}'.", x_sFile), Ex);
            }
        }

        public static bool WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend, System.Text.Encoding x_Encoding)
        {
            try
            {
                if (!x_bAppend && File.Exists(x_sFile)) { File.Delete(x_sFile); }
                StreamWriter Writer = null;
                // A null encoding falls back to the StreamWriter constructor without an encoding,
                // which writes UTF-8 without a byte order mark.
                if (x_Encoding != null)
                {
                    Writer = new StreamWriter(x_sFile, x_bAppend, x_Encoding); 
                }
                else
                {
                    Writer = new StreamWriter(x_sFile, x_bAppend);
                }
                try
                {
                    Writer.Write(x_sContent);
                    Writer.Close();
                }
                finally
                {
                    // Dispose runs even if Write throws, so the file handle is released. Calling
                    // it after a successful Close does no harm.
                    Writer.Dispose();
                }
                return true;
            }
            catch (Exception Ex)
            {
                throw new IOException(String.Format("Error while writing file '{0}'.", x_sFile), Ex);
            }
       }
        #endregion
        #endregion
    }
}
