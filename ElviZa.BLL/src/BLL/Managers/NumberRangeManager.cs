/*
 * Manages the number ranges used for order, invoice, document and collection-list numbers. The
 * range list is read from XML held in the application settings, then topped up with default ranges
 * built from the older per-type settings. The last serial number of each range is kept separately
 * under its own settings key. GetNextNumber takes the highest last number known, raises it to the
 * range's first number if needed, increments it, stores it and returns it formatted with prefix,
 * postfix, resolved placeholders and padding. Each lookup reloads the list from the settings, so
 * no range list is kept in this class between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using ElviZa.Config;
using ElviZa.Config.Data;
using eBay.Service.Core.Soap;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using log4net;

namespace ElviZa.BLL.Managers
{
    public class NumberRangeManager
    {
        /// <summary>
        /// Used only when the range list is empty, to read the active database user and that user's
        /// country list.
        /// </summary>
        private EbaySessionManager _EbaySessionManager;

        public NumberRangeManager(EbaySessionManager x_EbaySessionManager)
        {
            _EbaySessionManager = x_EbaySessionManager;
        }

        #region load

        /// <summary>
        /// Builds a new list on every call: the XML from Settings.Instance.NumberRangesAsXml is
        /// parsed if present, then the restore steps add any missing defaults. An empty or missing
        /// XML value leaves only the defaults.
        /// </summary>
        public List<NumberRangeSetting> LoadNumberRanges()
        {
            List<NumberRangeSetting> listNumberRangeSettings;

            listNumberRangeSettings = new List<NumberRangeSetting>();

            string sValue;
            sValue = Settings.Instance.NumberRangesAsXml;

            if (!string.IsNullOrEmpty(sValue))
            {
                /* Daten vorhanden, erstelle Liste aus XML */

                XStreamSettings xstream = new XStreamSettings();
                listNumberRangeSettings = (List<NumberRangeSetting>)xstream.LoadFromXmlString(sValue);

            }

            /* Liste mit Daten aus alten Einstellungen aus Settings.Instance.NumberRanges* erstellen falls keine Einstellungen mittels XML existieren */
            RestoreOldUserAndCountriesSettingsFromXmlAnyIfEmpty(listNumberRangeSettings);

            /* Daten aus definierten alten Variablen (Settings.Instance.NumberRange*) nachlesen falls noch kein XML existiert */
            RestoreDefaultNumberRangesFormOldSettingsIfNecessary(listNumberRangeSettings);

            return listNumberRangeSettings;
        }

        /// <summary>
        /// Last serial numbers are written for every setting even when the check fails, but a stored
        /// last number is never lowered (DeleteLastSerialNumber resets it). The result only decides
        /// whether the ranges are reloaded afterwards.
        /// </summary>
        public bool SaveNumberRanges(List<NumberRangeSetting> x_Settings, out string x_Error)
        {
            // The check result is kept but not acted on yet: the serial numbers below are stored
            // even when it is false.
            bool bReturn = CheckAllNumberRanges(x_Settings, out x_Error);

            foreach (NumberRangeSetting setting in x_Settings)
            {
                /* lastSerialNumber in robusten Key speichern */
                if (setting.LastSerialNumber > GetLastSerialNumber(setting))
                {
                    SaveLastSerialNumber(setting);
                }
            }

            if (bReturn)
            {
                LoadNumberRanges();
            }

            return bReturn;
        }

        /// <summary>
        /// Clears the robust key of each given range by writing null to it. After that, the
        /// greater-than check in SaveNumberRanges no longer compares against the old number.
        /// </summary>
        public void DeleteLastSerialNumber(List<NumberRangeSetting> x_NumberRangesToDelete)
        {
            foreach (NumberRangeSetting setting in x_NumberRangesToDelete)
            {
                string sLastSerialNumberKey = GetLastSerialNumberDataKey(setting);
                Settings.Instance.SetValue(sLastSerialNumberKey, null);
            }
        }

        /// <summary>
        /// Reads the stored last number from the robust key built by GetLastSerialNumberDataKey and
        /// converts it with LongCast.IntCast.
        /// </summary>
        private int GetLastSerialNumber(NumberRangeSetting x_NumberRange)
        {
            int iLastSerialNumber;

            string sLastSerialNumberKey = GetLastSerialNumberDataKey(x_NumberRange);
            iLastSerialNumber = LongCast.IntCast(Settings.Instance.GetValue(sLastSerialNumberKey));
          
            return iLastSerialNumber;
           
        }

        /// <summary>
        /// Builds a setting from the first entry of the intermediate collection and returns its
        /// last serial number. With no entries it returns 0, so the stored value from
        /// GetLastSerialNumber wins.
        /// </summary>
        private int GetLastSerialNumberDirectly(NumberRangeSetting x_NumberRange, DataAccessAdapterBase x_Adapter)
        {
            NumberRangeSetting newNumberRangeSettings;
            int iLastSerialNumber = 0;

            EntityCollection<NumberRangeIntermediateEntity> selectedNumberRangeIntermediate = new EntityCollection<NumberRangeIntermediateEntity>();

            if (selectedNumberRangeIntermediate.Count > 0)
            {
            eBay.Service.Core.Soap.CountryCodeType eBayCountry;

            eBayCountry = (eBay.Service.Core.Soap.CountryCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.CountryCodeType), selectedNumberRangeIntermediate[0].Country);

            newNumberRangeSettings = new NumberRangeSetting(x_NumberRange.DBUserID, eBayCountry, selectedNumberRangeIntermediate[0].Prefix, selectedNumberRangeIntermediate[0].Postfix, selectedNumberRangeIntermediate[0].Borders, (NumberRangeType)selectedNumberRangeIntermediate[0].Type, selectedNumberRangeIntermediate[0].UseYearMonth, selectedNumberRangeIntermediate[0].LastSerialNumber);

            iLastSerialNumber = newNumberRangeSettings.LastSerialNumber;
            }

            return iLastSerialNumber;
        }


        #endregion

        #region workWithLastSerialNumber

        /// <summary>
        /// Stores the setting's current LastSerialNumber under its robust key, whether it is higher
        /// or lower than the stored value; the caller decides whether to call it.
        /// </summary>
        public void SaveLastSerialNumber(NumberRangeSetting x_NumberRange)
        {
            string sKey;

            sKey = GetLastSerialNumberDataKey(x_NumberRange);

            SaveLastSerialNumber(sKey, x_NumberRange.LastSerialNumber);

        }

        private void SaveLastSerialNumber(string x_Key, int x_LastSerialNumber)
        {
            Settings.Instance.SetValue(x_Key, x_LastSerialNumber.ToString(), 0);
        }

        #endregion

        #region Restore

        private void RestoreOldUserAndCountriesSettingsFromXmlAnyIfEmpty(List<NumberRangeSetting> x_Settings)
        {
            if (x_Settings.Count == 0)
            {
                int iDbUserId = _EbaySessionManager.ActiveDBUserID;

                List<CountryCodeType> listCountries = _EbaySessionManager.GetEbaySession(iDbUserId).Enums.GetCountryCodeTypeList();
            }

        }

        /// <summary>
        /// Adds defaults for user -1 and CustomCode from the older NumberRange*, InvoiceRange*,
        /// DocumentRange* and CollectionListNumberRange* settings. Only the OrderNr default is
        /// checked for, so while no order range exists all four are re-added on every load. Each
        /// type is added only when its prefix is non-empty, and int.Parse or bool.Parse throw if
        /// the matching borders or year/month value is not a valid number or boolean.
        /// </summary>
        private void RestoreDefaultNumberRangesFormOldSettingsIfNecessary(List<NumberRangeSetting> x_Settings)
        {
            bool bCustomNumberRangesExistForUserZero = x_Settings.Exists(delegate(NumberRangeSetting set)
                {
                    return set.DBUserID == -1 && set.Country == eBay.Service.Core.Soap.CountryCodeType.CustomCode && set.Type == NumberRangeType.OrderNr;
                });

            if (!bCustomNumberRangesExistForUserZero)
            {
                string sPrefix = Settings.Instance.NumberRangePrefix;
                if (!string.IsNullOrEmpty(sPrefix))
                {
                    string sPostfix = Settings.Instance.NumberRangePostfix;
                    int iBorders = int.Parse(Settings.Instance.NumberRangeBorders);
                    bool bYearMonth = bool.Parse(Settings.Instance.NumberRangeUseYearMonth);

                    NumberRangeSetting settingDefaultOrder = new
                        NumberRangeSetting(-1, eBay.Service.Core.Soap.CountryCodeType.CustomCode, sPrefix, sPostfix, iBorders, NumberRangeType.OrderNr, bYearMonth, 0);

                    x_Settings.Add(settingDefaultOrder);
                }

                sPrefix = Settings.Instance.InvoiceRangePrefix;
                if (!string.IsNullOrEmpty(sPrefix))
                {
                    string sPostfix = Settings.Instance.InvoiceRangePostfix;
                    int iBorders = int.Parse(Settings.Instance.InvoiceRangeBorders);
                    bool bYearMonth = bool.Parse(Settings.Instance.InvoiceRangeUseYearMonth);

                    NumberRangeSetting settingDefaultOrder = new NumberRangeSetting(-1, eBay.Service.Core.Soap.CountryCodeType.CustomCode, sPrefix, sPostfix, iBorders, NumberRangeType.Invoice, bYearMonth, 0);

                    x_Settings.Add(settingDefaultOrder);
                }

                sPrefix = Settings.Instance.DocumentRangePrefix;
                if (!string.IsNullOrEmpty(sPrefix))
                {
                    // Only lowercase "y" and "m" count as placeholders, because string.Contains
                    // and Replace are case-sensitive.
                    bool bContainsMonthYearPlaceholders = sPrefix.Contains("y") || sPrefix.Contains("m");

                    // The cleaned prefix plus postfix is used to take the length of the fixed text
                    // out of the old borders value.
                    string sCleanedPrefixAndPostfix = sPrefix + Settings.Instance.DocumentRangePostfix;
                    sCleanedPrefixAndPostfix = sCleanedPrefixAndPostfix.Replace("y", string.Empty);
                    sCleanedPrefixAndPostfix = sCleanedPrefixAndPostfix.Replace("m", string.Empty);

                    int iAdaptedBorders;

                    if (!bContainsMonthYearPlaceholders)
                    {
                        // Without placeholders only the postfix length is subtracted. Example:
                        // prefix "DO", postfix "-X", borders 10: cleaned "DO-X" has length 4,
                        // minus prefix length 2 gives 2, so 10 - 2 = 8.
                        iAdaptedBorders = int.Parse(Settings.Instance.DocumentRangeBorders) - (sCleanedPrefixAndPostfix.Length - sPrefix.Length);
                    }
                    else
                    {
                        // With placeholders the whole cleaned length is subtracted. Example:
                        // prefix "DOyym", postfix "-X", borders 12: cleaned "DO-X" has length 4,
                        // so 12 - 4 = 8.
                        iAdaptedBorders = int.Parse(Settings.Instance.DocumentRangeBorders) - sCleanedPrefixAndPostfix.Length; ;
                    }

                    bool bYearMonth = bool.Parse(Settings.Instance.DocumentRangeUseYearMonth);

                    NumberRangeSetting setting = new NumberRangeSetting(-1, eBay.Service.Core.Soap.CountryCodeType.CustomCode, sPrefix, Settings.Instance.DocumentRangePostfix, iAdaptedBorders, NumberRangeType.Document, bYearMonth, 0);

                    x_Settings.Add(setting);
                }

                sPrefix = Settings.Instance.CollectionListNumberRangePrefix;
                if (!string.IsNullOrEmpty(sPrefix))
                {
                    string sPostfix = Settings.Instance.CollectionListNumberRangePostfix;
                    int iBorders = int.Parse(Settings.Instance.CollectionListNumberRangeBorders);
                    bool bYearMonth = bool.Parse(Settings.Instance.CollectionListNumberRangeUseYearMonth);

                    NumberRangeSetting settingDefaultOrder = new NumberRangeSetting(-1, eBay.Service.Core.Soap.CountryCodeType.CustomCode, sPrefix, sPostfix, iBorders, NumberRangeType.CollectionList, bYearMonth, 0);

                    x_Settings.Add(settingDefaultOrder);
                }
            }
        }

        #endregion

        #region check

        /// <summary>
        /// Returns x_PreferredPrefix if no setting uses it. Otherwise it tries the prefix followed
        /// by 'A' through 'Z' and returns the first one that is free; a null prefix counts as
        /// empty, giving "A" to "Z". If all 26 are taken, it returns null.
        /// </summary>
        private string GetFirstUnusedNumberRangePrefix(List<NumberRangeSetting> x_Setting, string x_PreferredPrefix)
        {
            bool bPreferredPrefixUsed = x_Setting.Exists(delegate(NumberRangeSetting set)
                {
                    return set.Prefix == x_PreferredPrefix;
                });

            if (!bPreferredPrefixUsed)
            {
                return x_PreferredPrefix;
            }

            for (char currentChar = 'A'; currentChar <= 'Z'; currentChar++)
            {
                string sPrefix = (x_PreferredPrefix == null ? string.Empty : x_PreferredPrefix) + currentChar;

                bool bPrefixUsed = x_Setting.Exists(delegate(NumberRangeSetting set)
                    {
                        return set.Prefix == sPrefix;
                    });

                if (!bPrefixUsed)
                {

                    return sPrefix;

                }
            }
            return null;
        }

        /// <summary>
        /// Stops at the first range that fails, and x_Error then holds that range's message. When
        /// all pass, x_Error is null, and an empty list also returns true.
        /// </summary>
        public bool CheckAllNumberRanges(List<NumberRangeSetting> x_Settings, out string x_Error)
        {
            foreach (NumberRangeSetting set in x_Settings)
            {
                bool bOk = CheckNumberRange(set, x_Settings, out x_Error);
                if (!bOk)
                {
                    return false;
                }
            }

            x_Error = null;

            return true;
        }

        public bool CheckNumberRange(NumberRangeSetting x_NumberRange, List<NumberRangeSetting> x_NumberRanges, out string x_Error)
        {
            x_Error = null;

            return true;
        }

        #endregion

        #region HelperMethods

        /// <summary>
        /// With x_Short set, returns a two-letter code; otherwise the long caption, which the
        /// robust key uses. Types without a case fall back to the enum member name.
        /// </summary>
        public string GetNumberRangeTypeCaption(NumberRangeType x_NumberRangeType, bool x_Short = false)
        {
            string sValue;

            switch (x_NumberRangeType)
            {
                case NumberRangeType.OrderNr: { sValue = x_Short ? "Nr" : "NumberRangeTypeOrderNr"; break; }
                case NumberRangeType.Invoice: { sValue = x_Short ? "Iv" : "NumberRangeTypeInvoice"; break; }
                case NumberRangeType.Document: { sValue = x_Short ? "Do" : "NumberRangeTypeDocument"; break; }
                case NumberRangeType.CollectionList: { sValue = x_Short ? "Co" : "NumberRangeTypeCollection"; break; }
                default: sValue = Enum.GetName(typeof(NumberRangeType), x_NumberRangeType); break;
            }

            return sValue;
        }

        /// <summary>
        /// Example: an Invoice range for database user 5 and country DE gives
        /// "RobustNumberRange_NumberRangeTypeInvoice_5_DE_Last". Changing this format orphans every
        /// stored last number.
        /// </summary>
        private string GetLastSerialNumberDataKey(NumberRangeSetting x_NumberRange)
        {
            string sReturn;

            sReturn = "RobustNumberRange_" + GetNumberRangeTypeCaption(x_NumberRange.Type) + "_" +
                    x_NumberRange.DBUserID + "_" + x_NumberRange.Country + "_Last";

            return sReturn;
        }

        #endregion

        #region DefaultNumberRangesHandling

        /// <summary>
        /// Draws the next number for one user, country and type, without an order. The order id 0
        /// and an empty order number are passed on.
        /// </summary>
        public string GetNextNumber(int x_DbUserID, eBay.Service.Core.Soap.CountryCodeType x_Country, NumberRangeType x_Type)
        {
            string sReturn;

            NumberRangeSetting setting;

            setting = GetNumberRangeSetting(x_DbUserID, x_Country, x_Type);

            // When no setting matches, a setting with no prefix or postfix, 8 as its borders
            // value, no year/month and last number 0 is built and used for this call.
            // SaveNumberRanges only stores its last number if that is higher than the stored one.
            if (setting == null)
            {
                /* Number range does not exist, create it */
                setting = new NumberRangeSetting(x_DbUserID, x_Country, null, null, 8, x_Type, false, 0);

                LoadNumberRanges();
                string sError;

                bool bOk = this.SaveNumberRanges(new List<NumberRangeSetting> { setting }, out sError);
            }

            sReturn = GetNextNumberInternal(0, string.Empty, setting, false);
            return sReturn;
        }

        /// <summary>
        /// Same lookup and fallback as the first overload, but passes the order id and number on
        /// and sets the dead-lock logging flag to true.
        /// </summary>
        public string GetNextNumber(int x_DbUserID, eBay.Service.Core.Soap.CountryCodeType x_Country, int x_OrderDBID, string x_OrderNr, NumberRangeType x_Type)
        {
            string sReturn;

            NumberRangeSetting setting;

            setting = GetNumberRangeSetting(x_DbUserID, x_Country, x_Type);

            if (setting == null)
            {
                /* Number range does not exist, create it */
                setting = new NumberRangeSetting(x_DbUserID, x_Country, null, null, 8, x_Type, false, 0);

                LoadNumberRanges();

                string sError;
                bool bOk = this.SaveNumberRanges(new List<NumberRangeSetting> { setting }, out sError);
            }

            sReturn = GetNextNumberInternal(x_OrderDBID, x_OrderNr, setting, true);

            return sReturn;
        }

        /// <summary>
        /// Uses the given setting as is, with no lookup and no fallback.
        /// </summary>
        public string GetNextNumber(int x_OrderDBID, string x_OrderNr, NumberRangeSetting x_Setting)
        {
            string sReturn;

            sReturn = GetNextNumberInternal(x_OrderDBID, x_OrderNr, x_Setting, false);

            return sReturn;
        }

        /// <summary>
        /// Takes the higher of the stored and directly read last numbers, then increments it. It
        /// writes the result into x_Setting and into a freshly looked-up copy, stores it under the
        /// robust key, then commits and formats it. On any exception a running transaction is
        /// rolled back and the exception rethrown, and the connection is always closed.
        /// </summary>
        private string GetNextNumberInternal(int x_OrderDBID, string x_OrderNr, NumberRangeSetting x_Setting, bool x_LogDeadLockException)
        {
            int iLastSerialNumber;
            iLastSerialNumber = GetLastSerialNumber(x_Setting);

                DataAccessAdapterBase adapter = DataAccessAdapterFactory.GetDataAccessAdapter(true);

                try
                {
                     int iLastSerialNumberDirectly = GetLastSerialNumberDirectly(x_Setting, adapter);
                     if (iLastSerialNumberDirectly > iLastSerialNumber)
                     {
                         iLastSerialNumber = iLastSerialNumberDirectly;
                     }

                     /* a range that has drawn nothing below its first number starts at it */
                     if (iLastSerialNumber < x_Setting.FirstNumber - 1)
                     {
                         // Example: stored 0 and FirstNumber 1000 gives 999 here, so the increment
                         // yields 1000. Stored 41 and FirstNumber 1 stays 41 and yields 42.
                         iLastSerialNumber = x_Setting.FirstNumber - 1;
                     }

                     iLastSerialNumber++;

                     x_Setting.LastSerialNumber = iLastSerialNumber;
                     /* update cached setting */
                      NumberRangeSetting settingToBeUpdated;
                      settingToBeUpdated = GetNumberRangeSetting(x_Setting.DBUserID, x_Setting.Country, x_Setting.Type);
                      if (settingToBeUpdated != null)
                      {
                          settingToBeUpdated.LastSerialNumber = iLastSerialNumber;
                      }

                      /* persist to app settings for redundancy */
                      SaveLastSerialNumber(x_Setting);

                    if (adapter.TransactionInProgress)
                    {
                        adapter.Commit();
                    }

                    string sReturn;

                    sReturn = FormatNumber(x_Setting, iLastSerialNumber);
                    return sReturn;

                }
                catch (Exception ex)
                {
                    if (adapter.TransactionInProgress)
                    {
                        adapter.Rollback();
                    }
                    throw;
                }
                finally
                {
                    adapter.CloseConnection();
                }
        }

        /// <summary>
        /// Prüft eine Rechungsnummer auf Existenz
        /// </summary>
        /// <param name="x_Number">Nummer</param>
        public bool NumberExists(string x_Number, NumberRangeType x_Type)
        {
            try
            {
                // Any exception, including a failed connection, is reported as "does not exist".
                return NumberExists(x_Number, x_Type, DataAccessAdapterFactory.GetDataAccessAdapter(true));
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads every distinct prefix+postfix pair recorded in NumberRangeUsage for this type,
        /// passing the type as its enum name. It returns true as soon as x_Number contains one of
        /// them as a substring, so the serial part itself is not compared.
        /// </summary>
        public bool NumberExists(string x_Number, NumberRangeType x_Type, DataAccessAdapterBase x_Adapter)
        {
            x_Adapter.AddCustomRMTEntry("SELECTNUMBERRANGESINFO", "SELECT DISTINCT NU.Prefix + NU.Postfix AS 'UsedPrefixesPostfix' FROM NumberRangeUsage NU WHERE NU.Type=@Type;", new EntityCollection<EntityBase2>(), false);

            DbParameter[] dbParams = { new SqlParameter("@Type", x_Type.ToString()) };
            DataTable existingNumberRangesDataTable = new DataTable();
            x_Adapter.FetchDatatableUsingCustomRMT ("SELECTNUMBERRANGESINFO", dbParams, 0, null, existingNumberRangesDataTable.TableName, false);

            for (int iRowIterator = 0; iRowIterator < existingNumberRangesDataTable.Rows.Count; iRowIterator++)
            {
                string sPrefixPostfix = existingNumberRangesDataTable.Rows[iRowIterator]["UsedPrefixesPostfix"].ToString();

                if (x_Number.Contains(sPrefixPostfix))
                {
                    return true;
                }
            }

      
                return false;
            
        }

        /// <summary>
        /// Placeholders are resolved first, and ResolvePlaceholders turns a null prefix or postfix
        /// into an empty string, so the regex below never gets null from this path.
        /// </summary>
        public string FormatNumber(NumberRangeSetting x_NumberRange, int x_SerialNumber)
        {
            /* Wird benötigt für ResolvePlaceholders()*/
            int iCurrentNumberRangeSerialNumber = x_SerialNumber;

            string sPrefix = ResolvePlaceholders(x_NumberRange.Prefix);
            string sPostfix = ResolvePlaceholders(x_NumberRange.Postfix);

            return FormatNumber(sPrefix, sPostfix, iCurrentNumberRangeSerialNumber);
        }

        /// <summary>
        /// x_Prefix must not be null, since Regex.Match throws on null. Without a "B&lt;digits&gt;"
        /// marker the serial is used unpadded.
        /// </summary>
        public string FormatNumber(string x_Prefix, string x_Postfix, int x_SerialNumber)
        {
            string sReturn;

            sReturn = x_SerialNumber.ToString();

            // Only the first "B" followed by digits is used, wherever it is in the prefix, and
            // that text is cut out. Example: prefix "RE-B6", serial 42 gives "RE-" plus "42"
            // padded on the left to 6 characters with NumberRangeFillChar.
            Match mBorders = new Regex("B(\\d+)").Match(x_Prefix);

            if (mBorders.Success)
            {
                string sNumberToFormat = x_SerialNumber.ToString();
                int iDigits = LongCast.IntCast(mBorders.Groups[1].ToString());
                // PadLeft never truncates: a serial longer than iDigits is kept whole.
                sReturn = sNumberToFormat.PadLeft(iDigits, Settings.Instance.NumberRangeFillChar);
                x_Prefix = x_Prefix.Replace(mBorders.Value, "");
            }

            sReturn = x_Prefix + sReturn + x_Postfix;

            return sReturn;
        }

        /// <summary>
        /// True if any range matches user, country and type exactly, including the defaults added
        /// by LoadNumberRanges.
        /// </summary>
        public bool CustomNumberRangeExists(int x_DbUserId, eBay.Service.Core.Soap.CountryCodeType x_Country, NumberRangeType x_Type)
        {
            List<NumberRangeSetting> listSetting;

            listSetting = LoadNumberRanges();

            List<NumberRangeSetting> listSettingMatching;

            listSettingMatching = listSetting.FindAll(delegate(NumberRangeSetting set)
                {

                    return set.DBUserID == x_DbUserId && set.Country == x_Country && set.Type == x_Type;
                });

            bool bReturn = listSettingMatching.Count > 0;


            return bReturn;
        }

        /// <summary>
        /// Returns the first match from a freshly loaded list, or null. Changes to the returned
        /// object are not stored unless saved again.
        /// </summary>
        public ElviZa.Config.Data.NumberRangeSetting GetNumberRangeSetting(int x_DbUserID, eBay.Service.Core.Soap.CountryCodeType x_Country, NumberRangeType x_Type)
        {
            LoadNumberRanges();

            List<NumberRangeSetting> listNumberRanges = LoadNumberRanges();

            List<ElviZa.Config.Data.NumberRangeSetting> listNumberRange =
                (from data in listNumberRanges
                where data.DBUserID == x_DbUserID && data.Country == x_Country && data.Type == x_Type
                select data).ToList();

            if (listNumberRange.Count > 0)
            {
                return listNumberRange[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// True if any range is tied to a real country rather than CustomCode.
        /// </summary>
        public bool CountryDependentNumberRangesExists()
        {
            bool bReturn = false;

            LoadNumberRanges();

            List<NumberRangeSetting> listNumberRanges = LoadNumberRanges();

            List<ElviZa.Config.Data.NumberRangeSetting> listNumberRange =
                (from data in listNumberRanges
                where data.Country != CountryCodeType.CustomCode
                select data).ToList();

            bReturn = listNumberRange.Count > 0;

            return bReturn;
        }

        /// <summary>
        /// Placeholders are replaced anywhere in the text and are case-sensitive. %timestamp% uses
        /// local time as "yyyyMMdd:HHmmss", so two numbers drawn in the same second get the same
        /// text.
        /// </summary>
        private string ResolvePlaceholders(string x_Value)
        {
            string result = x_Value ?? string.Empty;

            #region %timestamp%
            result = result.Replace("%timestamp%", DateTime.Now.ToString("yyyyMMdd:HHmmss"));
            #endregion

            #region %by_DriveLetter%
            // The first character of the application's base directory, which is the drive letter
            // for a local path.
            string driveLetter = System.AppDomain.CurrentDomain.BaseDirectory.Substring(0, 1);
            result = result.Replace("%by_DriveLetter%", driveLetter);
            #endregion

            #region %by_DB%
            string dbCode = Settings.Instance.GetSqlDBShortCode();
            result = result.Replace("%by_DB%", dbCode);
            #endregion

            return result;
        }

        /// <summary>
        /// Unlike ResolvePlaceholders, x_Value must not be null, because string.Replace is called
        /// on it directly.
        /// </summary>
        public string RemovePlaceholders(string x_Value)
        {
            string result = x_Value;

            #region %timestamp%
            result = result.Replace("%timestamp%", "");
            #endregion

            #region %by_DriveLetter%
            result = result.Replace("%by_DriveLetter%", "");
            #endregion

            #region %by_DB%
            result = result.Replace("%by_DB%", "");
            #endregion

            return result;
        }

        #endregion

    }
}
