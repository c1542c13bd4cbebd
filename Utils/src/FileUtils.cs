/*
 * Holds static helpers whose only shared state is one set of invalid file-name characters, built
 * by the type initializer from Path.GetInvalidFileNameChars before any member can run, so callers
 * need no setup call. Two Win32 entry points are imported: kernel32's GetTempPath and shell32's
 * FindExecutable. FindExecutable is declared twice, with different return types. The path code
 * works through System.IO.Path: the parent folder is taken from the fully resolved path, and the
 * program folder is AppEnvironment.ExecutablePath with a directory separator added. Every member
 * except the constructor is static, so an instance carries no state of its own.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Utils.Sys;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Collections.Generic;

namespace Utils
{
	/// <summary>
	/// Static helpers for files, folders, paths, drives and running files. The type initializer
	/// builds the set of invalid file-name characters once so lookups do not rebuild the array from
	/// Path each time.
	/// </summary>
	public class FileUtils
	{
		/// <summary>
		/// Assigned only in the type initializer and never replaced elsewhere in this class, so it
		/// holds exactly the characters Path.GetInvalidFileNameChars returned when the type was
		/// first touched.
		/// </summary>
		private static HashSet<char> _InvalidFileNameChars;

		/// <summary>
		/// Win32 GetTempPath writes the temp folder into the caller's buffer, and nBufferLength
		/// must match that buffer's capacity.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetTempPath")]
		private static extern uint GetTempPath(uint nBufferLength, [Out]StringBuilder lpBuffer);

		/// <summary>
		/// Both imports bind to the same shell32 export, FindExecutable, and differ only in the
		/// declared return type; the IntPtr form matches the pointer-sized result on both 32 and 64
		/// bit.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "FindExecutable")]
		private static extern long FindExecutableA(string lpFile, string lpDirectory, [Out] StringBuilder lpResult);
		/// <summary>
		/// This import has the same parameter list as the long-returning one, so C# needs a
		/// different method name for each; EntryPoint maps both names to the one shell32 export.
		/// The public FindExecutable(string) further down can share this name because its parameter
		/// list differs.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "FindExecutable")]
		private static extern IntPtr FindExecutable(string lpFile, string lpDirectory, [Out] StringBuilder lpResult);



		/// <summary>
		/// The runtime runs this once per application domain, before the first static member is
		/// used or the first instance is created. That guarantees _InvalidFileNameChars is set
		/// whenever any method here could read it. If Path.GetInvalidFileNameChars threw here, the
		/// type would fail with a TypeInitializationException on every later use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FileUtils()
		{
			// A HashSet gives constant-time lookups when file names are checked character by
			// character.
			_InvalidFileNameChars = new HashSet<char>(Path.GetInvalidFileNameChars());
		}

		/// <summary>
		/// Every other member is static, so a new instance holds nothing. Creating one only
		/// triggers the type initializer if it has not yet run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileUtils()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunScript(string x_Path, StatusPublisherHelper x_Sph, bool x_WaitTillFinished)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WaitForExclusiveLock(string x_Path, int x_TimeOutInSekonds)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsMatchFileFilter(string x_FileFilter, string x_Path)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DirectoryExists(string x_Path)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void PrintFile(string x_sFile, string x_PrinterName = "")
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathGetRelPath(string x_sBasePath, string x_sAbsolutePath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathGetParentFolder(string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MarkFileAsTemp(string x_sFile)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MakeFileWriteable(string x_sFile)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetUniqueFilename(string x_sPrefix)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetUniqueFilename(string x_sPrefix, string x_Extension)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeFilenameUnique(string x_File)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetApplicationPath()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetCopyOfFilename(string x_sPath, string x_sFilename)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathRemoveInvalidWebCharsFromFilename(string x_sPath, bool x_bConvertExtensionToLowerCase)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathExtensionToLower(string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool PathContainsFilename(string x_sPath)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathChangeExtension(string x_sPath, string x_sNewExtension)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathChangeFilename(string x_sFile, string x_sNewFilename)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathAppendMonthYearToFilename(string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathAppendToFilename(string x_sPath, string x_sAppend)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PathNormalize(string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFilename(string x_sPath, string x_sDefaultExtension)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFilenameFromPath(string x_Path)
		{
			return null;
		}

		/// <summary>
		/// Resolves the path to its full form first, so relative input is anchored to the current
		/// working directory before the last segment is dropped. For example, with working
		/// directory C:\work, "a\b.txt" becomes C:\work\a\b.txt and returns C:\work\a.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetParentDirectoryPathFromPath(string x_Path)
		{
			// GetDirectoryName works on text only, so a trailing separator counts as the last
			// segment: "C:\dir\" yields "C:\dir", not "C:\". A drive root such as "C:\" yields
			// null. A null path makes GetFullPath throw ArgumentNullException, and an empty one
			// makes it throw ArgumentException, before GetDirectoryName is reached.
			return System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(x_Path));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadPlainTextFile(string x_File, Encoding x_Encoding, int x_Lines)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadPlainTextFile(string x_sFile)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadPlainTextFile(string x_sFile, Encoding x_Encoding, FileShare x_FileShare = FileShare.ReadWrite)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string WriteTempPlainTextFile(string x_sContent)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WritePlainTextFileDebug(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long ReadFileToByteArray(string x_sFile, ref byte[] x_bytData)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool WriteByteArrayToFile(string x_sFile, ref byte[] x_FileData)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FindFirstFile(string x_sPath, string x_sExtension)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatFileSize(long x_lSizeInBytes)
		{
			return null;
		}

		/// <summary>
		/// Copies a file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Copy(string x_SourceFile, string x_DestFile, bool x_Overwrite)
		{
			return true;
		}

		/// <summary>
		/// x_BaseFolder and x_SourceFolder are passed separately so relative paths under the
		/// destination can come from the base folder. The exclude arrays and the status publisher
		/// are optional inputs, and the status publisher defaults to null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int CopyFilesRecursive(string x_BaseFolder, string x_SourceFolder, string x_Pattern, string x_DestPath, string[] x_ExcludeFiles, string[] x_ExcludeFolders, StatusPublisherHelper x_Sph = null)
		{
			return 0;
		}

		/// <param name="x_DriveLetterOrPath">Drive letter or path name.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DriveInfo GetDriveInfo(string x_DriveLetterOrPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long GetFreeDiscSpace(string x_DriveLetterOrPath)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetFileLastWriteAccess(string x_File)
		{
			return default(DateTime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long GetFileSize(string x_sFile)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double GetFileSizeInMB(string x_sFile)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long GetDirectoryTotalSize(string x_Directory)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFileLengthAsFormattedString(long length)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFirstCharOfAnyInFileContent(string x_File, char[] x_FirstCharToFind, char x_Default)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteBinaryFile(string x_sFile, byte[] Data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ReadBinaryFile(string x_sFile, ref byte[] Data)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenFolder(string x_Folder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenDefaultMailClient(string x_sTo, string x_sCC, string x_sBCC, string x_sSubject, string x_sBody, string x_sAttachments)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExecuteFile(string x_sFile)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExecuteFile(string x_sFile, bool x_WaitForExit)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExecuteFile(string x_sFile, string x_Args, int x_WaitMs)
		{
		}

		/// <summary>
		/// The last flag asks for elevated rights only on Windows Vista or later, and x_WaitMs sets
		/// how long to wait for the started process.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExecuteFile(string x_sFile, string x_Args, int x_WaitMs, bool x_RequestAdminPrivilegesOnWindowsVistaOrHigher)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MakeSurePathExists(string x_sPath, bool x_PathContainsFilename)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MakeSurePathExists(string x_sPath)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MakeSurePathExistsSafe(string x_sPath)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeFileNameUniqueByAppendingNumber(string x_File)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPathDifference(string x_sBasePath, string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPathDifference(string x_sBasePath, string x_sPath, bool x_bReturnFullPathIfNotRelative)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MakeRelativePath(string x_sBasePath, string x_sPath)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsFileReadOnly(string x_sFile)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanWriteToDirectory(string x_Directory)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RemoveReadOnlyAttribute(string x_sFile)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string RemoveInvalidCharsFromFileName(string x_FileName)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string RemoveQueryStringParametersFromFilename(string x_Filename)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap LoadBitmap(string x_sFile)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Bitmap LoadBitmap(byte[] data)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsFolderEmpty(string x_Folder)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteFolderSafe(string x_sFolder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteFolder(string x_sFolder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DeleteFile(string[] x_Files)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool RemoveAttributeIfNessesary(string x_File, FileAttributes x_Attribute)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteFile(string x_sFile)
		{
			return true;
		}

		/// <summary>
		/// Exactly one separator is appended, whatever the value ends with. With ExecutablePath
		/// "C:\App" the result is "C:\App\". A value that already ends in a separator gains a
		/// second one. Callers can concatenate a file name directly onto the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AppPath()
		{
			// The program's folder, ending with the directory separator.
			return AppEnvironment.ExecutablePath + System.IO.Path.DirectorySeparatorChar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AppPathResolved()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FindExecutable(string pv_strFilename)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Encoding DetectEncoding(string x_Textfile, Encoding x_DefaultEncoding)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetApplicationPathForFileExtension(string extension)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string[] FindFolders(string x_BasePath, string x_SearchPattern)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AutoStartApplicationOnWindowsStart(string x_ApplicationName, string x_ExePath, bool x_AutoStart = true)
		{
		}

		/// <summary>
		/// x_PreserveFiles lists files in the destination directory to keep when it is replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ReplaceDirSafe(string x_SourceDirPath, string x_DestDirPath, string[] x_PreserveFiles)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MoveSafe(string x_SourceFilePath, string x_DestinationFilePath, bool x_Override)
		{
		}

	}
}
