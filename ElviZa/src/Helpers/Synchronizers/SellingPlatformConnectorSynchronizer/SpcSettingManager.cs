/*
 * Stores per-connector settings and files. ResolveKey suffixes setting keys with the connector
 * configuration's ConfigurationID, and the values are read from or written to the application
 * parameters as registry-type entries. The bool overloads go through the string ones. Files live
 * in a shopdata\connectors folder named after the connector key, and GetFilepath appends the file
 * type as extension when the name lacks a matching one.
 */
using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcSettingManager : ISellingPlatformConnectorSettingManager
    {
        /// <summary>
        /// Used by ResolveKey on every call to load the configuration whose ID suffixes the keys.
        /// </summary>
        Guid _ConnectorConfigID;
        /// <summary>
        /// Turned into the folder name by Platform.GetValidatorName in GetFilepath.
        /// </summary>
        string _ConnectorKey;

        public SpcSettingManager(EbaySessionManager x_Esm, Guid x_ConnectorConfigID, string x_ConnectorKey)
        {
            _ConnectorConfigID = x_ConnectorConfigID;
            _ConnectorKey = x_ConnectorKey;

        }

        public string GetSetting(string x_Key, string x_DefaultValue = "")
        {
            string ActualKey = ResolveKey(x_Key);

            // A null from GetString yields x_DefaultValue.
            return Globals.Instance.AppParameters.GetString(ActualKey) ?? x_DefaultValue;
        }
        public DateTime GetSetting(string x_Key, DateTime x_DefaultValue)
        {
            string ActualKey = ResolveKey(x_Key);

            return Globals.Instance.AppParameters.GetDateTime(ActualKey, x_DefaultValue);
        }

        public bool GetSetting(string x_Key, bool x_DefaultValue = false)
        {
            // Goes through the string overload, so a bool setting shares its resolved key with a
            // string setting. The default is turned into its ToYN text, and ToBool falls back to
            // x_DefaultValue.
            return Utils.Std.Convert.ToBool(GetSetting(x_Key, Utils.Std.Convert.ToYN(x_DefaultValue)), x_DefaultValue);
        }

        public void SaveSetting(string x_Key, string x_Value)
        {
            string ActualKey = ResolveKey(x_Key);

            Globals.Instance.AppParameters.SetParameterValue(ActualKey, x_Value, ParameterRepository.ParameterType.REGISTRY);
        }

        public void SaveSetting(string x_Key, bool x_Value)
        {
            SaveSetting(x_Key, Utils.Std.Convert.ToYN(x_Value));
        }

        public void SaveSetting(string x_Key, DateTime x_Value)
        {
            string ActualKey = ResolveKey(x_Key);

            Globals.Instance.AppParameters.SetParameterValue(ActualKey, x_Value, ParameterRepository.ParameterType.REGISTRY);
        }

        public void SaveFile(FileType x_Type, string filenmameWithoutPath, string content, bool ignoreErrors = false)
        {
            // GetFilepath returns null for an invalid file name, and then nothing is written.
            // Otherwise the write runs inside TryAndCatchLogWrapper with ignoreErrors and the
            // message given.
            string Path = GetFilepath(x_Type, filenmameWithoutPath);
            Platform.CreatePathFromFilepathIfNotExists(Path);

            if (string.IsNullOrWhiteSpace(Path) == false)
            {
                ExceptionHandling.TryAndCatchLogWrapper(SpcId.DomainModule, this, "SaveFile", () =>
                {
                    File.WriteAllText(Path, content);
                }, ignoreErrors, $@"Could not write the file ""{Path}""");
            }

        }

        public void SaveFile(FileType x_Type, string filenmameWithoutPath, Byte[] data, bool ignoreErrors = false)
        {
            string Path = GetFilepath(x_Type, filenmameWithoutPath);
            Platform.CreatePathFromFilepathIfNotExists(Path);

            if (string.IsNullOrWhiteSpace(Path) == false)
            {
                ExceptionHandling.TryAndCatchLogWrapper(SpcId.DomainModule, this, "SaveFile", () =>
                {
                    File.WriteAllBytes(Path, data);
                }, ignoreErrors, $@"Could not write the file ""{Path}""");
            }
        }

        public string LoadFile(FileType x_Type, string filenmameWithoutPath, bool ignoreErrors = true)
        {
            string Path = GetFilepath(x_Type, filenmameWithoutPath);
            // File.Exists is false for a null path, so an invalid name is handled like a missing
            // file: null when ignoreErrors is set (the default), FileNotFoundException otherwise.
            // If the read itself fails while errors are ignored, Result stays null.
            if (!File.Exists(Path))
            {
                if (ignoreErrors) return null;
                throw new FileNotFoundException($@"Could not find the file ""{Path}""");
            }

            string Result = null;
            ExceptionHandling.TryAndCatchLogWrapper(SpcId.DomainModule, this, "LoadFile", () =>
            {
                Result = File.ReadAllText(Path);
            }, ignoreErrors, $@"Could not read the file ""{Path}"".");

            return Result;
        }

        public Byte[] LoadFileBinary(FileType x_Type, string filenmameWithoutPath, bool ignoreErrors = true)
        {
            string Path = GetFilepath(x_Type, filenmameWithoutPath);
            // Same missing-file and ignoreErrors rules as LoadFile, for the raw bytes.
            if (!File.Exists(Path))
            {
                if (ignoreErrors) return null;
                throw new FileNotFoundException($@"Could not find the file ""{Path}""");
            }

            byte[] Result = null;
            ExceptionHandling.TryAndCatchLogWrapper(SpcId.DomainModule, this, "LoadFile", () =>
            {
                Result = File.ReadAllBytes(Path);
            }, ignoreErrors, $@"Could not read the file ""{Path}"".");

            return Result;
        }

        private string GetFilepath(FileType x_Type, string filenameWithoutPath)
        {
            if (Platform.IsValidFilename(filenameWithoutPath) == false)
            {
                return null;
            }

            var typeString = x_Type.ToString();
            // The extension counts as matching when the file type's enum name contains it in all
            // upper or all lower case, so a part of the name also matches. Otherwise '.' plus the
            // enum name is appended to the file name as given.
            var ext = (Path.GetExtension(filenameWithoutPath) ?? string.Empty).TrimStart('.');
            var hasCorrectExtenion = ext.Length > 0 && (typeString.Contains(ext.ToUpper()) || typeString.Contains(ext.ToLower()));

            var filename = hasCorrectExtenion == false ? $"{filenameWithoutPath}.{typeString}" : filenameWithoutPath;
            var path = $@"\shopdata\connectors\{Platform.GetValidatorName(_ConnectorKey)}\{filename}";
            if (!string.IsNullOrWhiteSpace(Globals.Instance?.PathToApplicationData))
            {
                path = Globals.Instance.PathToApplicationData + path;
            }

            return path;
        }

        private string ResolveKey(string x_Key)
        {
            string ActualKey = x_Key;


            ShopConnectorConfigEntity ConfigEntity = DaoFactory.CreateShopConnectorConfigDao().GetSingle(_ConnectorConfigID);
            if (ConfigEntity != null)
            {
                // Example: key LatestOrder with ConfigurationID 7 becomes LatestOrder.7. When no
                // configuration is found for _ConnectorConfigID, the bare key is used.
                ActualKey = ActualKey + "." + ConfigEntity.ConfigurationID;
            }

            return ActualKey;
        }
        bool ISellingPlatformConnectorSettingManager.FileExists(FileType x_Type, string filenmameWithoutPath)
        {
            // An invalid name gives a null path, for which File.Exists returns false.
            var path = GetFilepath(x_Type, filenmameWithoutPath);
            return File.Exists(path);
        }
    }
}
