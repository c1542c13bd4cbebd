/*
 * Translates between the stored integer site numbers, which are the values of SiteValueOldEnum,
 * the SDK's SiteCodeType and SiteIdEnum, and the country code, language code and domain label of a
 * site. Most converters are a self-contained static switch and none keeps state, so the tables are
 * repeated per method and a new site needs a case in every switch that should know it. Input with
 * no case fails a Debug.Assert, which only shows in debug builds, and then gets a fallback: a US
 * value in most methods, LanguageCodes.Unknown for languages. IsDefined only tests a numeric
 * range.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using eBay.Service.Core.Soap;
using eBay.SDK.Model;
using System.Globalization;
using System.Reflection;

namespace ElviZa.BLL.SdkUtils
{
    /// <summary>
    /// Converts between local site IDs and the SDK site, country and language codes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class SiteUtility
    {
        [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        private enum SiteValueEnum
        {
            /// <summary>
            /// Private and not referenced in this class. The numbers match SiteValueOldEnum, which
            /// is the table the converters actually use.
            /// </summary>
            Australia = 15,
            Austria = 16,
            Belgium_Dutch = 123,
            Belgium_French = 23,
            Canada = 2,
            China = 223,
            eBayMotors = 100,
            France = 71,
            Germany = 77,
            HongKong = 201,
            India = 203,
            Italy = 101,
            Malaysia = 207,
            Netherlands = 146,
            Philippines = 211,
            Singapore = 216,
            Spain = 186,
            Switzerland = 193,
            Taiwan = 196,
            UK = 3,
            US = 0,
            Ireland = 205,
            NewZealand = 208,
            Poland = 212,
            Sweden = 218,
            CanadaFrench = 210,
            CZ = 27
        }


        /// <summary>
        /// The stored site numbers, one per site; every converter below switches on these values.
        /// BelgiumDutch and Belgium_Dutch are two names for 123, and because a switch may not hold
        /// two cases with the same value, the converters use BelgiumDutch only.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
        public enum SiteValueOldEnum
        {
            US = 0,
            Canada = 2,
            UnitedKingdom = 3,
            Australia = 15,
            Austria = 16,
            BelgiumFrench = 23,
            France = 71,
            Germany = 77,
            Italy = 101,
            BelgiumDutch = 123,
            Netherlands = 146,
            Spain = 186,
            Switzerland = 193,
            Taiwan = 196,
            China = 223,
            /// <summary>
            /// Declared out of numeric order; member order changes neither the values nor the
            /// switches.
            /// </summary>
            eBayMotors = 100,
            /// <summary>
            /// Alias of BelgiumDutch: ToString or Enum.GetName on the value 123 may give either
            /// name, so code that prints or parses these names should not depend on which one comes
            /// back.
            /// </summary>
            Belgium_Dutch = 123,
            HongKong = 201,
            India = 203,
            Malaysia = 207,
            Philippines = 211,
            Singapore = 216,
            Ireland = 205,
            NewZealand = 208,
            Poland = 212,
            Sweden = 218,
            CanadaFrench = 210,
            CZ = 27,
            /// <summary>
            /// NONE has no case in any converter, so GetSiteCodeType(24) asserts and returns US,
            /// while IsDefined(24) returns true because 24 lies within its range.
            /// </summary>
            NONE = 24
        }



        // htCountrySite static
        private static Dictionary<CountryCodeType, SiteCodeType> htCountrySite = new Dictionary<CountryCodeType, SiteCodeType>();


        /// <summary>
        /// Static constructor
        /// </summary>
        static SiteUtility()
        {
            Init();
        }

        private static void Init()
        {
        }

        /// <summary>
        /// Returns true if SiteID is defined as an internal ID
        /// </summary>
        public static bool IsDefined(int SiteID)
        {
            // Only a range test with both ends inclusive: 0, 3 and 27 pass, and so do 1 and 24,
            // which no converter handles, while 77 (Germany), 100 (eBayMotors) and 123
            // (BelgiumDutch) return false.
            return (SiteID >= 0 && SiteID <= 30);
        }

        /// <summary>
        /// Returns the SiteCode (eBay API interface) that corresponds to an eBay SiteID (database)
        /// </summary>
        public static SiteCodeType GetSiteCodeType(int SiteID)
        {
            // Maps a stored number to the SDK site code by matching each case against an enum
            // value, e.g. 77 matches SiteValueOldEnum.Germany and gives SiteCodeType.Germany.
            switch (SiteID)
            {
                // Each case label is a constant: SiteValueOldEnum.Australia is 15, so
                // GetSiteCodeType(15) returns SiteCodeType.Australia.
                case (int)SiteValueOldEnum.Australia:
                    return SiteCodeType.Australia;
                case (int)SiteValueOldEnum.Austria:
                    return SiteCodeType.Austria;
                // Listed under the name BelgiumDutch; a second case for Belgium_Dutch would not
                // compile, since both names are 123.
                case (int)SiteValueOldEnum.BelgiumDutch:
                    return SiteCodeType.Belgium_Dutch;
                case (int)SiteValueOldEnum.BelgiumFrench:
                    return SiteCodeType.Belgium_French;
                // Canada (2) and CanadaFrench (210) are separate numbers with separate SDK codes.
                case (int)SiteValueOldEnum.Canada:
                    return SiteCodeType.Canada;
                case (int)SiteValueOldEnum.China:
                    return SiteCodeType.China;
                // Motors keeps its own number, 100, and its own SDK code, although the country and
                // domain converters below give it the same answers as the US site.
                case (int)SiteValueOldEnum.eBayMotors:
                    return SiteCodeType.eBayMotors;
                case (int)SiteValueOldEnum.France:
                    return SiteCodeType.France;
                case (int)SiteValueOldEnum.Germany:
                    return SiteCodeType.Germany;
                case (int)SiteValueOldEnum.HongKong:
                    return SiteCodeType.HongKong;
                case (int)SiteValueOldEnum.India:
                    return SiteCodeType.India;
                case (int)SiteValueOldEnum.Italy:
                    return SiteCodeType.Italy;
                case (int)SiteValueOldEnum.Malaysia:
                    return SiteCodeType.Malaysia;
                case (int)SiteValueOldEnum.Netherlands:
                    return SiteCodeType.Netherlands;
                case (int)SiteValueOldEnum.Philippines:
                    return SiteCodeType.Philippines;
                case (int)SiteValueOldEnum.Singapore:
                    return SiteCodeType.Singapore;
                case (int)SiteValueOldEnum.Spain:
                    return SiteCodeType.Spain;
                case (int)SiteValueOldEnum.Switzerland:
                    return SiteCodeType.Switzerland;
                case (int)SiteValueOldEnum.Taiwan:
                    return SiteCodeType.Taiwan;
                case (int)SiteValueOldEnum.UnitedKingdom:
                    // The stored name is UnitedKingdom and the SDK name UK, so 3 gives
                    // SiteCodeType.UK.
                    return SiteCodeType.UK;
                // Matching 0 means an int that was never set comes out as US with no assert.
                case (int)SiteValueOldEnum.US:
                    return SiteCodeType.US;
                case (int)SiteValueOldEnum.Ireland:
                    return SiteCodeType.Ireland;
                case (int)SiteValueOldEnum.NewZealand:
                    return SiteCodeType.Australia;
                case (int)SiteValueOldEnum.Poland:
                    return SiteCodeType.Poland;
                case (int)SiteValueOldEnum.Sweden:
                    return SiteCodeType.Sweden;
                case (int)SiteValueOldEnum.CanadaFrench:
                    return SiteCodeType.CanadaFrench;
                // CZ (27) has no SDK site code of its own here and is carried as CustomCode;
                // GetSiteID maps CustomCode back to 27, so the pair round-trips.
                case (int)SiteValueOldEnum.CZ:
                    return SiteCodeType.CustomCode;
            }

            // Reached only when no case matched, e.g. 24 (NONE) or 1: the assert shows only in
            // debug builds, and every build then returns US, which a caller cannot tell apart from
            // a real 0. Checking IsDefined first does not filter these, since it accepts both.
            System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + SiteID.ToString(CultureInfo.CurrentCulture));
            return SiteCodeType.US;
        }

        /// <summary>
        /// Applies the same table as GetSiteCodeType(int) to every element of an untyped list; e.g.
        /// a list holding 77, 3 and 24 gives Germany, UK and US, the last after an assert. The two
        /// switches must be kept in step by hand.
        /// </summary>
        public static List<SiteCodeType> GetSiteCodeTypes(System.Collections.ArrayList SiteIDs)
        {
            List<SiteCodeType> result = new List<SiteCodeType>();

            // The foreach casts each element to int by unboxing, so a null list throws
            // NullReferenceException and an element that is not a boxed int, such as a long or a
            // string, throws InvalidCastException.
            foreach (int SiteID in SiteIDs)
            {
                // Same case table as GetSiteCodeType(int), written out so each element is appended
                // rather than returned.
                switch (SiteID)
                {
                    case (int)SiteValueOldEnum.Australia:
                        result.Add(SiteCodeType.Australia);
                        break;
                    case (int)SiteValueOldEnum.Austria:
                        result.Add(SiteCodeType.Austria);
                        break;
                    case (int)SiteValueOldEnum.BelgiumDutch:
                        result.Add(SiteCodeType.Belgium_Dutch);
                        break;
                    case (int)SiteValueOldEnum.BelgiumFrench:
                        result.Add(SiteCodeType.Belgium_French);
                        break;
                    case (int)SiteValueOldEnum.Canada:
                        result.Add(SiteCodeType.Canada);
                        break;
                    case (int)SiteValueOldEnum.China:
                        result.Add(SiteCodeType.China);
                        break;
                    case (int)SiteValueOldEnum.eBayMotors:
                        result.Add(SiteCodeType.eBayMotors);
                        break;
                    case (int)SiteValueOldEnum.France:
                        result.Add(SiteCodeType.France);
                        break;
                    case (int)SiteValueOldEnum.Germany:
                        result.Add(SiteCodeType.Germany);
                        break;
                    case (int)SiteValueOldEnum.HongKong:
                        result.Add(SiteCodeType.HongKong);
                        break;
                    case (int)SiteValueOldEnum.India:
                        result.Add(SiteCodeType.India);
                        break;
                    case (int)SiteValueOldEnum.Italy:
                        result.Add(SiteCodeType.Italy);
                        break;
                    case (int)SiteValueOldEnum.Malaysia:
                        result.Add(SiteCodeType.Malaysia);
                        break;
                    case (int)SiteValueOldEnum.Netherlands:
                        result.Add(SiteCodeType.Netherlands);
                        break;
                    case (int)SiteValueOldEnum.Philippines:
                        result.Add(SiteCodeType.Philippines);
                        break;
                    case (int)SiteValueOldEnum.Singapore:
                        result.Add(SiteCodeType.Singapore);
                        break;
                    case (int)SiteValueOldEnum.Spain:
                        result.Add(SiteCodeType.Spain);
                        break;
                    case (int)SiteValueOldEnum.Switzerland:
                        result.Add(SiteCodeType.Switzerland);
                        break;
                    case (int)SiteValueOldEnum.Taiwan:
                        result.Add(SiteCodeType.Taiwan);
                        break;
                    case (int)SiteValueOldEnum.UnitedKingdom:
                        result.Add(SiteCodeType.UK);
                        break;
                    case (int)SiteValueOldEnum.US:
                        result.Add(SiteCodeType.US);
                        break;
                    case (int)SiteValueOldEnum.Ireland:
                        result.Add(SiteCodeType.Ireland);
                        break;
                    case (int)SiteValueOldEnum.NewZealand:
                        result.Add(SiteCodeType.Australia);
                        break;
                    case (int)SiteValueOldEnum.Poland:
                        result.Add(SiteCodeType.Poland);
                        break;
                    case (int)SiteValueOldEnum.Sweden:
                        result.Add(SiteCodeType.Sweden);
                        break;
                    case (int)SiteValueOldEnum.CanadaFrench:
                        result.Add(SiteCodeType.CanadaFrench);
                        break;
                    case (int)SiteValueOldEnum.CZ:
                        result.Add(SiteCodeType.CustomCode);
                        break;
                    // An unknown ID still adds US, which keeps positions aligned with the input.
                    default:
                        System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + SiteID.ToString(CultureInfo.CurrentCulture));
                        result.Add(SiteCodeType.US);
                        break;
                }
            }

            // A new list is built on each call; an empty input gives an empty list, not null.
            return result;
        }

        /// <summary>
        /// Get site code (SDK) by SiteIdEnum
        /// </summary>
        public static SiteCodeType GetSiteCodeType(SiteIdEnum x_SiteId)
        {
            // Casts the SDK enum to its number and looks that number up as a stored site number,
            // so each SiteIdEnum member gets the SDK code of whichever site has the same number,
            // and a number with no case asserts and gives US.
            return GetSiteCodeType((int)x_SiteId);
        }

        /// <summary>
        /// Get Site ID by SiteIdEnum
        /// </summary>
        public static SiteIdEnum GetSiteIdEnum(int SiteID)
        {
            // Names each target case by case instead of casting, so the result does not depend on
            // SiteIdEnum and SiteValueOldEnum sharing numbers; e.g. 3 gives SiteIdEnum.UK.
            switch (SiteID)
            {
                case (int)SiteValueOldEnum.Australia:
                    return SiteIdEnum.Australia;
                case (int)SiteValueOldEnum.Austria:
                    return SiteIdEnum.Austria;
                case (int)SiteValueOldEnum.BelgiumDutch:
                    // The stored number 123 is matched through the name BelgiumDutch and becomes
                    // SiteIdEnum.Belgium_Dutch.
                    return SiteIdEnum.Belgium_Dutch;
                case (int)SiteValueOldEnum.BelgiumFrench:
                    return SiteIdEnum.Belgium_French;
                case (int)SiteValueOldEnum.Canada:
                    return SiteIdEnum.Canada;
                case (int)SiteValueOldEnum.China:
                    return SiteIdEnum.China;
                case (int)SiteValueOldEnum.eBayMotors:
                    return SiteIdEnum.eBayMotors;
                case (int)SiteValueOldEnum.France:
                    return SiteIdEnum.France;
                case (int)SiteValueOldEnum.Germany:
                    return SiteIdEnum.Germany;
                case (int)SiteValueOldEnum.HongKong:
                    return SiteIdEnum.HongKong;
                case (int)SiteValueOldEnum.India:
                    return SiteIdEnum.India;
                case (int)SiteValueOldEnum.Italy:
                    return SiteIdEnum.Italy;
                case (int)SiteValueOldEnum.Malaysia:
                    return SiteIdEnum.Malaysia;
                case (int)SiteValueOldEnum.Netherlands:
                    return SiteIdEnum.Netherlands;
                case (int)SiteValueOldEnum.Philippines:
                    return SiteIdEnum.Philippines;
                case (int)SiteValueOldEnum.Singapore:
                    return SiteIdEnum.Singapore;
                case (int)SiteValueOldEnum.Spain:
                    return SiteIdEnum.Spain;
                case (int)SiteValueOldEnum.Switzerland:
                    return SiteIdEnum.Switzerland;
                case (int)SiteValueOldEnum.Taiwan:
                    return SiteIdEnum.Taiwan;
                case (int)SiteValueOldEnum.UnitedKingdom:
                    return SiteIdEnum.UK;
                case (int)SiteValueOldEnum.US:
                    return SiteIdEnum.US;
                case (int)SiteValueOldEnum.Ireland:
                    return SiteIdEnum.Ireland;
                case (int)SiteValueOldEnum.NewZealand:
                    return SiteIdEnum.Australia;
                case (int)SiteValueOldEnum.Poland:
                    return SiteIdEnum.Poland;
                case (int)SiteValueOldEnum.Sweden:
                    return SiteIdEnum.Sweden;
                case (int)SiteValueOldEnum.CanadaFrench:
                    return SiteIdEnum.CanadaFrench;
                case (int)SiteValueOldEnum.CZ:
                    // CZ (27) becomes SiteIdEnum.CustomCode, which GetSiteID(SiteIdEnum) turns
                    // back into 27.
                    return SiteIdEnum.CustomCode;

            }

            // Any other number, e.g. 24 (NONE), asserts and returns SiteIdEnum.US.
            System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + SiteID.ToString(CultureInfo.CurrentCulture));
            return SiteIdEnum.US;
        }

        /// <summary>
        /// Get SiteIdEnum by SiteCode (SDK enum)
        /// </summary>
        public static SiteIdEnum GetSiteIdEnum(SiteCodeType x_SiteCode)
        {
            // Converts between the two SDK enums by name; it accepts KoreaSouth, which the
            // number-keyed switches above have no case for.
            switch (x_SiteCode)
            {
                // Each case pairs members of the same name, e.g. SiteCodeType.Germany gives
                // SiteIdEnum.Germany.
                case SiteCodeType.Australia:
                    return SiteIdEnum.Australia;
                case SiteCodeType.Austria:
                    return SiteIdEnum.Austria;
                case SiteCodeType.Belgium_Dutch:
                    return SiteIdEnum.Belgium_Dutch;
                case SiteCodeType.Belgium_French:
                    return SiteIdEnum.Belgium_French;
                case SiteCodeType.Canada:
                    return SiteIdEnum.Canada;
                case SiteCodeType.China:
                    return SiteIdEnum.China;
                case SiteCodeType.eBayMotors:
                    return SiteIdEnum.eBayMotors;
                case SiteCodeType.France:
                    return SiteIdEnum.France;
                case SiteCodeType.Germany:
                    return SiteIdEnum.Germany;
                case SiteCodeType.HongKong:
                    return SiteIdEnum.HongKong;
                case SiteCodeType.India:
                    return SiteIdEnum.India;
                case SiteCodeType.Italy:
                    return SiteIdEnum.Italy;
                case SiteCodeType.Malaysia:
                    return SiteIdEnum.Malaysia;
                case SiteCodeType.Netherlands:
                    return SiteIdEnum.Netherlands;
                case SiteCodeType.Philippines:
                    return SiteIdEnum.Philippines;
                case SiteCodeType.Singapore:
                    return SiteIdEnum.Singapore;
                case SiteCodeType.Spain:
                    return SiteIdEnum.Spain;
                case SiteCodeType.Switzerland:
                    return SiteIdEnum.Switzerland;
                case SiteCodeType.Taiwan:
                    return SiteIdEnum.Taiwan;
                case SiteCodeType.UK:
                    return SiteIdEnum.UK;
                case SiteCodeType.US:
                    return SiteIdEnum.US;
                case SiteCodeType.KoreaSouth:
                    return SiteIdEnum.KoreaSouth;
                case SiteCodeType.Ireland:
                    return SiteIdEnum.Ireland;
                case SiteCodeType.Poland:
                    return SiteIdEnum.Poland;
                case SiteCodeType.Sweden:
                    return SiteIdEnum.Sweden;
                case SiteCodeType.CanadaFrench:
                    return SiteIdEnum.CanadaFrench;
                // CustomCode maps to CustomCode, the member GetSiteIdEnum(int) uses for CZ (27).
                case SiteCodeType.CustomCode:
                    return SiteIdEnum.CustomCode;
            }

            // A SiteCodeType with no case asserts and gives SiteIdEnum.US, the same answer as for
            // SiteCodeType.US.
            System.Diagnostics.Debug.Assert(false, "Unknown Site Code Type: " + x_SiteCode.ToString());
            return SiteIdEnum.US;
        }

        /// <summary>
        /// Get the local Site ID by the SDK Site ID.
        /// </summary>
        /// <param name="x_SiteId"></param>
        /// <returns></returns>
        public static int GetSiteID(SiteIdEnum x_SiteId)
        {
            // Converts back to the stored number; for most sites this undoes GetSiteIdEnum(int),
            // e.g. SiteIdEnum.Germany gives 77 and GetSiteIdEnum(77) gives Germany again.
            switch (x_SiteId)
            {
                // Each case returns the SiteValueOldEnum number, not SiteIdEnum's own value;
                // Australia gives 15.
                case SiteIdEnum.Australia:
                    return (int)SiteValueOldEnum.Australia;
                case SiteIdEnum.Austria:
                    return (int)SiteValueOldEnum.Austria;
                case SiteIdEnum.Belgium_Dutch:
                    return (int)SiteValueOldEnum.BelgiumDutch;
                case SiteIdEnum.Belgium_French:
                    return (int)SiteValueOldEnum.BelgiumFrench;
                case SiteIdEnum.Canada:
                    return (int)SiteValueOldEnum.Canada;
                case SiteIdEnum.China:
                    return (int)SiteValueOldEnum.China;
                case SiteIdEnum.eBayMotors:
                    return (int)SiteValueOldEnum.eBayMotors;
                case SiteIdEnum.France:
                    return (int)SiteValueOldEnum.France;
                case SiteIdEnum.Germany:
                    return (int)SiteValueOldEnum.Germany;
                case SiteIdEnum.HongKong:
                    return (int)SiteValueOldEnum.HongKong;
                case SiteIdEnum.India:
                    return (int)SiteValueOldEnum.India;
                case SiteIdEnum.Italy:
                    return (int)SiteValueOldEnum.Italy;
                case SiteIdEnum.Malaysia:
                    return (int)SiteValueOldEnum.Malaysia;
                case SiteIdEnum.Netherlands:
                    return (int)SiteValueOldEnum.Netherlands;
                case SiteIdEnum.Philippines:
                    return (int)SiteValueOldEnum.Philippines;
                case SiteIdEnum.Singapore:
                    return (int)SiteValueOldEnum.Singapore;
                case SiteIdEnum.Spain:
                    return (int)SiteValueOldEnum.Spain;
                case SiteIdEnum.Switzerland:
                    return (int)SiteValueOldEnum.Switzerland;
                case SiteIdEnum.Taiwan:
                    return (int)SiteValueOldEnum.Taiwan;
                case SiteIdEnum.UK:
                    // SiteIdEnum.UK is stored as 3 through the name UnitedKingdom.
                    return (int)SiteValueOldEnum.UnitedKingdom;
                case SiteIdEnum.US:
                    return (int)SiteValueOldEnum.US;
                case SiteIdEnum.KoreaSouth:
                    // SiteValueOldEnum has no Korea member, so SiteIdEnum's own number for
                    // KoreaSouth is returned, and the number-keyed converters here have no case
                    // written for Korea.
                    return (int)SiteIdEnum.KoreaSouth;
                case SiteIdEnum.Ireland:
                    return (int)SiteValueOldEnum.Ireland;
                case SiteIdEnum.Poland:
                    return (int)SiteValueOldEnum.Poland;
                case SiteIdEnum.Sweden:
                    return (int)SiteValueOldEnum.Sweden;
                case SiteIdEnum.CanadaFrench:
                    return (int)SiteValueOldEnum.CanadaFrench;
                case SiteIdEnum.CustomCode:
                    // CustomCode is stored as 27, the CZ number, matching GetSiteIdEnum(int).
                    return (int)SiteValueOldEnum.CZ;
            }

            // An unmatched member asserts and is stored as 0, the US number.
            System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + x_SiteId.ToString());
            return (int)SiteValueOldEnum.US;
        }

        /// <summary>
        /// Get eBay Site ID for SDK site id.
        /// </summary>
        /// <param name="SiteCodeType">SDK site code to translate</param>
        /// <returns>eBay Site ID</returns>
        public static int GetSiteID(SiteCodeType SiteCodeType)
        {
            // Same table keyed by SiteCodeType, e.g. SiteCodeType.France gives 71; unlike
            // GetSiteID(SiteIdEnum) it has no KoreaSouth case, so SiteCodeType.KoreaSouth asserts
            // and returns 0.
            switch (SiteCodeType)
            {
                case SiteCodeType.Australia:
                    return (int)SiteValueOldEnum.Australia;
                case SiteCodeType.Austria:
                    return (int)SiteValueOldEnum.Austria;
                case SiteCodeType.Belgium_Dutch:
                    return (int)SiteValueOldEnum.BelgiumDutch;
                case SiteCodeType.Belgium_French:
                    return (int)SiteValueOldEnum.BelgiumFrench;
                case SiteCodeType.Canada:
                    return (int)SiteValueOldEnum.Canada;
                case SiteCodeType.China:
                    return (int)SiteValueOldEnum.China;
                case SiteCodeType.eBayMotors:
                    // eBayMotors gives 100, not 0, so the motors site keeps its own stored number
                    // even though it shares the US country code.
                    return (int)SiteValueOldEnum.eBayMotors;
                case SiteCodeType.France:
                    return (int)SiteValueOldEnum.France;
                case SiteCodeType.Germany:
                    return (int)SiteValueOldEnum.Germany;
                case SiteCodeType.HongKong:
                    return (int)SiteValueOldEnum.HongKong;
                case SiteCodeType.India:
                    return (int)SiteValueOldEnum.India;
                case SiteCodeType.Italy:
                    return (int)SiteValueOldEnum.Italy;
                case SiteCodeType.Malaysia:
                    return (int)SiteValueOldEnum.Malaysia;
                case SiteCodeType.Netherlands:
                    return (int)SiteValueOldEnum.Netherlands;
                case SiteCodeType.Philippines:
                    return (int)SiteValueOldEnum.Philippines;
                case SiteCodeType.Singapore:
                    return (int)SiteValueOldEnum.Singapore;
                case SiteCodeType.Spain:
                    return (int)SiteValueOldEnum.Spain;
                case SiteCodeType.Switzerland:
                    return (int)SiteValueOldEnum.Switzerland;
                case SiteCodeType.Taiwan:
                    return (int)SiteValueOldEnum.Taiwan;
                case SiteCodeType.UK:
                    // SiteCodeType.UK gives 3, and GetSiteCodeType(3) gives UK back.
                    return (int)SiteValueOldEnum.UnitedKingdom;
                case SiteCodeType.US:
                    return (int)SiteValueOldEnum.US;
                case SiteCodeType.Ireland:
                    return (int)SiteValueOldEnum.Ireland;
                case SiteCodeType.Poland:
                    return (int)SiteValueOldEnum.Poland;
                case SiteCodeType.Sweden:
                    return (int)SiteValueOldEnum.Sweden;
                case SiteCodeType.CanadaFrench:
                    return (int)SiteValueOldEnum.CanadaFrench;
                case SiteCodeType.CustomCode:
                    // CustomCode gives 27, so GetSiteCodeType(27) and this case undo each other.
                    return (int)SiteValueOldEnum.CZ;
            }

            System.Diagnostics.Debug.Assert(false, "Unknown Site Code Type: " + SiteCodeType.ToString());
            // The fallback 0 is also the real US number, so a caller cannot use the result to
            // detect an unknown code.
            return (int)SiteValueOldEnum.US;
        }

        /// <summary>
        /// Returns the CountryCode (eBay API interface) that corresponds to an eBay SiteID
        /// </summary>
        public static CountryCodeType GetCountryCodeBySiteId(int x_SiteId)
        {
            // Several numbers share a country, so this cannot be reversed to one site: 23 and 123
            // both give BE, 2 and 210 give CA, and 0 and 100 give US.
            switch (x_SiteId)
            {
                // Results are two-letter ISO 3166 country codes, e.g. Germany (77) gives DE and
                // UnitedKingdom (3) gives GB.
                case (int)SiteValueOldEnum.Australia:
                    return CountryCodeType.AU;
                case (int)SiteValueOldEnum.Austria:
                    return CountryCodeType.AT;
                case (int)SiteValueOldEnum.BelgiumDutch:
                    return CountryCodeType.BE;
                case (int)SiteValueOldEnum.BelgiumFrench:
                    return CountryCodeType.BE;
                case (int)SiteValueOldEnum.Canada:
                    return CountryCodeType.CA;
                case (int)SiteValueOldEnum.China:
                    return CountryCodeType.CN;
                case (int)SiteValueOldEnum.eBayMotors:
                    return CountryCodeType.US;
                case (int)SiteValueOldEnum.France:
                    return CountryCodeType.FR;
                case (int)SiteValueOldEnum.Germany:
                    return CountryCodeType.DE;
                case (int)SiteValueOldEnum.HongKong:
                    return CountryCodeType.HK;
                case (int)SiteValueOldEnum.India:
                    return CountryCodeType.IN;
                case (int)SiteValueOldEnum.Italy:
                    return CountryCodeType.IT;
                case (int)SiteValueOldEnum.Malaysia:
                    return CountryCodeType.MY;
                case (int)SiteValueOldEnum.Netherlands:
                    return CountryCodeType.NL;
                case (int)SiteValueOldEnum.Philippines:
                    return CountryCodeType.PH;
                case (int)SiteValueOldEnum.Singapore:
                    return CountryCodeType.SG;
                case (int)SiteValueOldEnum.Spain:
                    return CountryCodeType.ES;
                case (int)SiteValueOldEnum.Switzerland:
                    return CountryCodeType.CH;
                case (int)SiteValueOldEnum.Taiwan:
                    return CountryCodeType.TW;
                case (int)SiteValueOldEnum.UnitedKingdom:
                    return CountryCodeType.GB;
                case (int)SiteValueOldEnum.US:
                    return CountryCodeType.US;
                case (int)SiteValueOldEnum.Ireland:
                    return CountryCodeType.IE;
                case (int)SiteValueOldEnum.NewZealand:
                    return CountryCodeType.AU;
                case (int)SiteValueOldEnum.Poland:
                    return CountryCodeType.PL;
                case (int)SiteValueOldEnum.Sweden:
                    return CountryCodeType.SE;
                case (int)SiteValueOldEnum.CanadaFrench:
                    return CountryCodeType.CA;
            }

            // A number without a case, e.g. 24 (NONE), asserts and gives US.
            System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + x_SiteId.ToString(CultureInfo.CurrentCulture));
            return CountryCodeType.US;
        }

        /// <summary>
        /// Same country table keyed by SDK site code. Unlike the site number version, it handles
        /// KoreaSouth (KR) and CustomCode.
        /// </summary>
        public static CountryCodeType GetCountryCode(SiteCodeType x_SiteCode)
        {
            switch (x_SiteCode)
            {
                // Each case matches its site-number counterpart above, e.g. SiteCodeType.Germany
                // gives DE like GetCountryCodeBySiteId(77).
                case SiteCodeType.Australia:
                    return CountryCodeType.AU;
                case SiteCodeType.Austria:
                    return CountryCodeType.AT;
                case SiteCodeType.Belgium_Dutch:
                    return CountryCodeType.BE;
                case SiteCodeType.Belgium_French:
                    return CountryCodeType.BE;
                case SiteCodeType.Canada:
                    return CountryCodeType.CA;
                case SiteCodeType.China:
                    return CountryCodeType.CN;
                case SiteCodeType.eBayMotors:
                    return CountryCodeType.US;
                case SiteCodeType.France:
                    return CountryCodeType.FR;
                case SiteCodeType.Germany:
                    return CountryCodeType.DE;
                case SiteCodeType.HongKong:
                    return CountryCodeType.HK;
                case SiteCodeType.India:
                    return CountryCodeType.IN;
                case SiteCodeType.Italy:
                    return CountryCodeType.IT;
                case SiteCodeType.Malaysia:
                    return CountryCodeType.MY;
                case SiteCodeType.Netherlands:
                    return CountryCodeType.NL;
                case SiteCodeType.Philippines:
                    return CountryCodeType.PH;
                case SiteCodeType.Singapore:
                    return CountryCodeType.SG;
                case SiteCodeType.Spain:
                    return CountryCodeType.ES;
                case SiteCodeType.Switzerland:
                    return CountryCodeType.CH;
                case SiteCodeType.Taiwan:
                    return CountryCodeType.TW;
                case SiteCodeType.UK:
                    return CountryCodeType.GB;
                case SiteCodeType.US:
                    return CountryCodeType.US;
                case SiteCodeType.KoreaSouth:
                    // KR has no case in GetSiteCodeByCountry, so this country does not map back to
                    // a site there.
                    return CountryCodeType.KR;
                case SiteCodeType.Poland:
                    return CountryCodeType.PL;
                case SiteCodeType.Sweden:
                    return CountryCodeType.SE;
                case SiteCodeType.CanadaFrench:
                    return CountryCodeType.CA;
                case SiteCodeType.CustomCode:
                    // CustomCode passes through as CountryCodeType.CustomCode rather than a real
                    // country.
                    return CountryCodeType.CustomCode;
            }

            // A code with no case asserts and returns US, so the result alone does not show
            // whether the input was known.
            System.Diagnostics.Debug.Assert(false, "Unknown Site Code Type: " + x_SiteCode.ToString());
            return CountryCodeType.US;
        }

        /// <summary>
        /// Get ISO 639-3 language code for eBay SiteCode.
        /// </summary>
        /// <param name="x_SiteCode">SDK site code</param>
        /// <returns>Language representation</returns>
        public static string GetLanguageCode(SiteCodeType x_SiteCode)
        {
            // Sites sharing a country are split by language: Belgium_Dutch gives Dutch and
            // Belgium_French gives French, Canada gives English and CanadaFrench gives French.
            switch (x_SiteCode)
            {
                case SiteCodeType.Australia:
                    return LanguageCodes.English;
                case SiteCodeType.Austria:
                    return LanguageCodes.German;
                case SiteCodeType.Belgium_Dutch:
                    return LanguageCodes.Dutch;
                case SiteCodeType.Belgium_French:
                    return LanguageCodes.French;
                case SiteCodeType.Canada:
                    return LanguageCodes.English;
                case SiteCodeType.China:
                    // China gives the simplified-script Chinese code, while HongKong and Taiwan
                    // give the traditional one.
                    return LanguageCodes.Chinese_SimpleHan;
                case SiteCodeType.eBayMotors:
                    return LanguageCodes.English;
                case SiteCodeType.France:
                    return LanguageCodes.French;
                case SiteCodeType.Germany:
                    return LanguageCodes.German;
                case SiteCodeType.HongKong:
                    return LanguageCodes.Chinese_Traditional;
                case SiteCodeType.India:
                    // India returns LanguageCodes.Unknown, the same value as the fallback, but
                    // without tripping the assert.
                    return LanguageCodes.Unknown;
                case SiteCodeType.Italy:
                    return LanguageCodes.Italian;
                case SiteCodeType.Malaysia:
                    return LanguageCodes.Malay;
                case SiteCodeType.Netherlands:
                    return LanguageCodes.Dutch;
                case SiteCodeType.Philippines:
                    return LanguageCodes.English;
                case SiteCodeType.Singapore:
                    return LanguageCodes.Chinese_Traditional;
                case SiteCodeType.Spain:
                    return LanguageCodes.Spanish;
                case SiteCodeType.Switzerland:
                    return LanguageCodes.French;
                case SiteCodeType.Taiwan:
                    return LanguageCodes.Chinese_Traditional;
                case SiteCodeType.UK:
                    return LanguageCodes.English;
                case SiteCodeType.US:
                    return LanguageCodes.English;
                case SiteCodeType.KoreaSouth:
                    return LanguageCodes.Korean;
                case SiteCodeType.Poland:
                    return LanguageCodes.English;
                case SiteCodeType.Sweden:
                    return LanguageCodes.Swedish;
                case SiteCodeType.CanadaFrench:
                    return LanguageCodes.French;
            }

            // The fallback here is LanguageCodes.Unknown rather than a US value, so a code with no
            // case, such as CustomCode, yields no language and callers can test for Unknown.
            System.Diagnostics.Debug.Assert(false, "Unknown Site Code: " + x_SiteCode.ToString());
            return LanguageCodes.Unknown;
        }

        /// <summary>
        /// Get SiteCodeType by CountryCodeType (SDK). 
        /// </summary>
        /// <param name="x_Country">CountryCodeType to translate</param>
        /// <returns>SDK or eBay site ID</returns>
        public static SiteCodeType GetSiteCodeByCountry(CountryCodeType x_Country)
        {
            // Picks one site per country, so it does not undo GetCountryCode where countries are
            // shared: BE gives Belgium_Dutch, CA gives Canada and US gives US, never
            // Belgium_French, CanadaFrench or eBayMotors. E.g. GetCountryCode(CanadaFrench) is CA,
            // and CA comes back as Canada.
            switch (x_Country)
            {
                // Switch order does not matter; each country appears once.
                case CountryCodeType.US:
                    return SiteCodeType.US;
                case CountryCodeType.AT:
                    return SiteCodeType.Austria;
                case CountryCodeType.AU:
                    return SiteCodeType.Australia;
                case CountryCodeType.BE:
                    return SiteCodeType.Belgium_Dutch;
                case CountryCodeType.CA:
                    return SiteCodeType.Canada;
                case CountryCodeType.CH:
                    return SiteCodeType.Switzerland;
                case CountryCodeType.CN:
                    return SiteCodeType.China;
                case CountryCodeType.DE:
                    return SiteCodeType.Germany;
                case CountryCodeType.ES:
                    return SiteCodeType.Spain;
                case CountryCodeType.FR:
                    return SiteCodeType.France;
                case CountryCodeType.GB:
                    return SiteCodeType.UK;
                case CountryCodeType.HK:
                    return SiteCodeType.HongKong;
                case CountryCodeType.IN:
                    return SiteCodeType.India;
                case CountryCodeType.IT:
                    return SiteCodeType.Italy;
                case CountryCodeType.MY:
                    return SiteCodeType.Malaysia;
                case CountryCodeType.NL:
                    return SiteCodeType.Netherlands;
                case CountryCodeType.PH:
                    return SiteCodeType.Philippines;
                case CountryCodeType.PL:
                    return SiteCodeType.Poland;
                case CountryCodeType.SE:
                    return SiteCodeType.Sweden;
                case CountryCodeType.SG:
                    return SiteCodeType.Singapore;
                case CountryCodeType.TW:
                    return SiteCodeType.Taiwan;
            }

            // A country with no case, e.g. JP, asserts and returns SiteCodeType.US.
            System.Diagnostics.Debug.Assert(false, "Unknown Country Code: " + x_Country.ToString());
            return SiteCodeType.US;
        }

        /// <summary>
        /// Get Top-Level-Domain from eBaySite.
        /// </summary>
        /// <param name="x_SiteID">eBaySite to translate</param>
        /// <returns>TLD, for ex. "COM" or "DE"</returns>
        public static string GetTopLevelDomain(int x_SiteID)
        {
            // Returns an upper-case label per stored number, e.g. 77 gives "DE" and 15 "AU"; both
            // Belgian numbers give "BE" and both Canadian numbers "CA", and 3 gives "UK" where
            // GetCountryCodeBySiteId gives GB.
            switch (x_SiteID)
            {
                case (int)SiteValueOldEnum.Australia:
                    return "AU";
                case (int)SiteValueOldEnum.Austria:
                    return "AT";
                case (int)SiteValueOldEnum.BelgiumFrench:
                    return "BE";
                case (int)SiteValueOldEnum.Canada:
                    return "CA";
                case (int)SiteValueOldEnum.eBayMotors:
                    // eBayMotors (100) shares "COM" with US (0), so the label alone cannot tell
                    // the two sites apart.
                    return "COM";
                case (int)SiteValueOldEnum.France:
                    return "FR";
                case (int)SiteValueOldEnum.Germany:
                    return "DE";
                case (int)SiteValueOldEnum.Italy:
                    return "IT";
                case (int)SiteValueOldEnum.BelgiumDutch:
                    return "BE";
                case (int)SiteValueOldEnum.Netherlands:
                    return "NL";
                case (int)SiteValueOldEnum.Spain:
                    return "ES";
                case (int)SiteValueOldEnum.Switzerland:
                    return "CH";
                case (int)SiteValueOldEnum.Taiwan:
                    return "TW";
                case (int)SiteValueOldEnum.China:
                    return "CN";
                case (int)SiteValueOldEnum.HongKong:
                    return "HK";
                case (int)SiteValueOldEnum.India:
                    return "IN";
                case (int)SiteValueOldEnum.Malaysia:
                    return "MY";
                case (int)SiteValueOldEnum.Philippines:
                    return "PH";
                case (int)SiteValueOldEnum.Singapore:
                    return "SG";
                case (int)SiteValueOldEnum.UnitedKingdom:
                    return "UK";
                case (int)SiteValueOldEnum.US:
                    return "COM";
                case (int)SiteValueOldEnum.Ireland:
                    return "IE";
                case (int)SiteValueOldEnum.NewZealand:
                    return "NZ";
                case (int)SiteValueOldEnum.Poland:
                    return "PL";
                case (int)SiteValueOldEnum.Sweden:
                    return "SE";
                case (int)SiteValueOldEnum.CanadaFrench:
                    return "CA";
            }

            System.Diagnostics.Debug.Assert(false, "Unknown Site ID: " + x_SiteID.ToString(CultureInfo.CurrentCulture));
            // Fallback for any number without a case, e.g. 27 (CZ) or 24 (NONE): "US", which
            // differs from the "COM" that site 0 returns, so here an unknown number can be told
            // apart from the US site.
            return "US";
        }
    }
}
