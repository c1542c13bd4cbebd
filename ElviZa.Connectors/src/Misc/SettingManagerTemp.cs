/*
 * Keeps connector settings and files as plain files under one base directory, with one
 * subdirectory per FileType. Every read, write and existence check goes through GetFilepath, which
 * builds base\FileType name\sanitized name and creates any missing directories on the way, so even
 * a lookup can create folders. Each setting is a single file named after its key with a .txt
 * extension in the Settings folder; strings, booleans and date/time values are stored as text and
 * parsed back on read.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace ElviZa.Connectors.Misc
{
   /// <summary>
   /// Stores the connector settings and files in a directory on disk.
   /// </summary>
   public class SettingManagerTemp : ISellingPlatformConnectorSettingManager
   {
      #region Fields

      /// <summary>
      /// The constructor gives this a trailing backslash; the property setter does not, so
      /// GetFilepath adds one again where needed.
      /// </summary>
      private string _DataBaseDir;

      #endregion


      #region Ctor

      public SettingManagerTemp( string x_DataBaseDir = "" )
      {
         if ( string.IsNullOrWhiteSpace( x_DataBaseDir ) )
         {
            // CodeBase is a file URI; passing it through Uri and UriBuilder and then unescaping
            // turns it into a local path, so a folder named "My Apps" is not left as "My%20Apps".
            var path = Assembly.GetExecutingAssembly().CodeBase;
            Uri uri = new Uri( path );
            UriBuilder builder = new UriBuilder( uri );
            path = Uri.UnescapeDataString( builder.Path );
            path = Path.GetDirectoryName( path );

            _DataBaseDir = path + @"\";
         }
         else
         {
            _DataBaseDir = x_DataBaseDir;
         }

         // This also covers a path the caller supplies, so "C:\data" becomes "C:\data\".
         if ( !_DataBaseDir.EndsWith( @"\" ) )
         {
            _DataBaseDir += @"\";
         }
      }

      #endregion


      #region Properties

      /// <summary>
      /// A nonnecessarily qualified (relative or absolute) directory into
      /// which all connectors will store its temporary data and/or files.
      /// </summary>
      public string DataBaseDir
      {
         get { return _DataBaseDir; }
         set { _DataBaseDir = value; }
      }

      #endregion



      #region ISellingPlatformConnectorSettingManager Members

      /// <summary>
      /// Reachable only through the interface; a missing file yields x_DefaultValue.
      /// </summary>
      string ISellingPlatformConnectorSettingManager.GetSetting( string x_Key,
         string x_DefaultValue )
      {
         string filepath = GetFilepathForSetting( x_Key );
         if ( !File.Exists( filepath ) )
         {
            return x_DefaultValue;
         }

         // The whole file is returned; an empty file yields null, not the default value.
         string value = File.ReadAllText( filepath );
         return value.Length == 0 ? null : value;
      }

      void ISellingPlatformConnectorSettingManager.SaveSetting( string x_Key,
         string x_Value )
      {
         string filepath = GetFilepathForSetting( x_Key );
         File.WriteAllText( filepath, x_Value );
      }

      private string GetFilepathForSetting( string x_Key )
      {
         return GetFilepath( FileType.Settings,
            x_Key.AsValidFilename() + ".txt" );
      }

      /// <summary>
      /// Only the first line is read, and DateTime.Parse reads it under the current culture,
      /// matching the culture-dependent text SaveSetting writes; a file written under another
      /// culture may fail to parse or may be read differently.
      /// </summary>
      DateTime ISellingPlatformConnectorSettingManager.GetSetting( string x_Key,
         DateTime x_DefaultValue )
      {
         string filepath = GetFilepathForSetting( x_Key );
         if ( !File.Exists( filepath ) )
         {
            return x_DefaultValue;
         }

         string str = File.ReadAllLines( filepath ).FirstOrDefault();
         DateTime value = DateTime.Parse( str );
         return value;
      }

      /// <summary>
      /// An existing but empty file has no first line, so bool.Parse receives null and throws
      /// instead of returning x_DefaultValue.
      /// </summary>
      public bool GetSetting( string x_Key, bool x_DefaultValue = false )
      {
         string filepath = GetFilepathForSetting( x_Key );
         if ( !File.Exists( filepath ) )
         {
            return x_DefaultValue;
         }

         string str = File.ReadAllLines( filepath ).FirstOrDefault();
         bool value = bool.Parse( str );
         return value;
      }

      public void SaveSetting( string x_Key, bool x_Value )
      {
         // Writes "True" or "False"; bool.Parse accepts either, regardless of case.
         string str = x_Value.ToString();
         string filepath = GetFilepathForSetting( x_Key );
         File.WriteAllText( filepath, str );
      }

      public void SaveSetting( string x_Key, DateTime x_Value )
      {
         // Uses the current culture's general pattern, which keeps seconds but drops fractions of
         // a second and the DateTimeKind.
         string str = x_Value.ToString();
         string filepath = GetFilepathForSetting( x_Key );
         File.WriteAllText( filepath, str );
      }

      public void SaveFile( FileType x_Type,
         string filenmameWithoutPath,
         string content,
         bool ignoreErrors = false )
      {
         string filepath = GetFilepath( x_Type,
            filenmameWithoutPath );

         // Overwrites any existing file of the same name.
         File.WriteAllText( filepath, content );
      }

      public void SaveFile( FileType x_Type,
         string filenmameWithoutPath,
         byte[] data,
         bool ignoreErrors = false )
      {
         string filepath = GetFilepath( x_Type,
            filenmameWithoutPath );

         File.WriteAllBytes( filepath, data );
      }

      public string LoadFile( FileType x_Type,
         string filenmameWithoutPath,
         bool ignoreErrors = true )
      {
         string filepath = GetFilepath( x_Type,
            filenmameWithoutPath );

         // ignoreErrors defaults to true here, so a missing file normally returns null instead of
         // throwing.
         if ( !File.Exists( filepath ) )
         {
            if ( ignoreErrors )
            {
               return null;
            }

            throw new Exception( "LoadFile failed. The file does not exist." );
         }

         string str = File.ReadAllText( filepath );
         return str;
      }

      public byte[] LoadFileBinary( FileType x_Type,
         string filenmameWithoutPath,
         bool ignoreErrors = true )
      {
         string filepath = GetFilepath( x_Type,
            filenmameWithoutPath );

         if ( !File.Exists( filepath ) )
         {
            if ( ignoreErrors )
            {
               return null;
            }
            throw new Exception( "LoadFile failed. The file does not exist." );
         }

         byte[] bytes = File.ReadAllBytes( filepath );
         return bytes;
      }

      private string GetFilepath( FileType x_Type,
         string filenameWithoutPath )
      {
         string dir = DataBaseDir;
         if ( !string.IsNullOrEmpty( dir ) && !dir.EndsWith( @"\" ) )
         {
            dir += @"\";
         }
         if ( !Directory.Exists( dir ) )
         {
            Directory.CreateDirectory( dir );
         }
         string subdir = dir + x_Type.ToString() + @"\";
         if ( !Directory.Exists( subdir ) )
         {
            Directory.CreateDirectory( subdir );
         }
         // For example, DataBaseDir "C:\data\", FileType.Settings and a name that AsValidFilename
         // leaves unchanged, such as "token.txt", give "C:\data\Settings\token.txt".
         string filepath = subdir + filenameWithoutPath.AsValidFilename();
         return filepath;
      }

      bool ISellingPlatformConnectorSettingManager.FileExists( FileType x_Type,
         string filenmameWithoutPath )
      {
         string filepath = GetFilepath( x_Type,
            filenmameWithoutPath );

         return File.Exists( filepath );
      }

      #endregion
   }
}
