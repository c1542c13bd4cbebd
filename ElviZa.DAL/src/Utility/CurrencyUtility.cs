/*
 * Maps between the currency codes of the eBay SOAP SDK, the site a listing runs on, the older
 * eBay.SDK.Model.CurrencyEnum and an integer currency ID. Every conversion goes through one of the
 * two private enums: an integer is checked with Enum.IsDefined, turned into that enum's member
 * name, and the name is parsed into the target enum, so lookups work by member name and the
 * private enums decide which currencies are known. An unknown input falls back to CustomCode,
 * USDollar or -1 rather than throwing.
 */
using System;
using eBay.Service.Core.Soap;


namespace ElviZa.DAL.Utility
{
    public class CurrencyUtility
    {
        #region Methods

        /// <summary>
        /// Each site listed here maps to one of the thirteen currencies in CurrencyValueEnum, and
        /// unlisted sites fall to USD. The result of this method therefore always has an ID, so
        /// GetCurrencyID never returns -1 for it.
        /// </summary>
        public static CurrencyCodeType GetDefaultCurrencyCodeType(SiteCodeType SiteCodeType)
        {
            CurrencyCodeType result;
            switch (SiteCodeType)
            {
                case SiteCodeType.US:
                // eBayMotors shares the US case, so both give USD.
                case SiteCodeType.eBayMotors:
                    {
                        result = CurrencyCodeType.USD;
                        break;
                    }
                case SiteCodeType.UK:
                    {
                        result = CurrencyCodeType.GBP;
                        break;
                    }
                case SiteCodeType.Canada:
                    {
                        result = CurrencyCodeType.CAD;
                        break;
                    }
                case SiteCodeType.Australia:
                    {
                        result = CurrencyCodeType.AUD;
                        break;
                    }
                case SiteCodeType.Taiwan:
                    {
                        result = CurrencyCodeType.TWD;
                        break;
                    }
                case SiteCodeType.Switzerland:
                    {
                        result = CurrencyCodeType.CHF;
                        break;
                    }
                case SiteCodeType.HongKong:
                    {
                        result = CurrencyCodeType.HKD;
                        break;
                    }
                case SiteCodeType.Singapore:
                    {
                        result = CurrencyCodeType.SGD;
                        break;
                    }
                case SiteCodeType.Malaysia:
                    {
                        result = CurrencyCodeType.MYR;
                        break;
                    }
                case SiteCodeType.Philippines:
                    {
                        result = CurrencyCodeType.PHP;
                        break;
                    }
                case SiteCodeType.China:
                    {
                        result = CurrencyCodeType.CNY;
                        break;
                    }
                case SiteCodeType.India:
                    {
                        result = CurrencyCodeType.INR;
                        break;
                    }
                // Each euro-zone site, including both Belgian variants, falls through to the
                // single EUR assignment.
                case SiteCodeType.Austria:
                case SiteCodeType.Belgium_French:
                case SiteCodeType.France:
                case SiteCodeType.Germany:
                case SiteCodeType.Italy:
                case SiteCodeType.Belgium_Dutch:
                case SiteCodeType.Netherlands:
                case SiteCodeType.Spain:
                    {
                        result = CurrencyCodeType.EUR;
                        break;
                    }
                // Any site not listed above, such as a site added to SiteCodeType later, defaults
                // to USD rather than failing.
                default:
                    {
                        result = CurrencyCodeType.USD;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Enum.IsDefined with an int checks the numeric values. For example, 3 is defined as GBP,
        /// so "GBP" is parsed into CurrencyCodeType.GBP, while 4 is undefined and gives CustomCode.
        /// </summary>
        public static CurrencyCodeType GetCurrencyCodeType(int CurrencyID)
        {
            if (!Enum.IsDefined(typeof(CurrencyValueEnum), CurrencyID))
            {
                return CurrencyCodeType.CustomCode;
            }
            // Enum.Parse is case-sensitive, so each CurrencyValueEnum name must spell a
            // CurrencyCodeType member exactly or this throws ArgumentException.
            return (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), Enum.GetName(typeof(CurrencyValueEnum), CurrencyID));
        }


        /// <summary>
        /// Enum.IsDefined is given the string form here, so it matches by member name. For example,
        /// EUR gives "EUR", which parses to 7, while JPY has no ID and returns -1.
        /// </summary>
        public static int GetCurrencyID(CurrencyCodeType CurrencyCodeType)
        {
            if (!Enum.IsDefined(typeof(CurrencyValueEnum), CurrencyCodeType.ToString()))
            {
                return -1;
            }
            return (int)Enum.Parse(typeof(CurrencyValueEnum), Enum.GetName(typeof(CurrencyCodeType), CurrencyCodeType));
        }

        /// <summary>
        /// This uses the older ID table. For example, 7 gives "Euro", which is parsed into
        /// eBay.SDK.Model.CurrencyEnum. An ID that is valid only in CurrencyValueEnum, such as 44,
        /// is undefined here and falls back to USDollar.
        /// </summary>
        public static eBay.SDK.Model.CurrencyEnum GetCurrencyIdEnum(int CurrencyID)
        {
            if (!Enum.IsDefined(typeof(CurrencyOldIdValueEnum), CurrencyID))
            {
                return eBay.SDK.Model.CurrencyEnum.USDollar; 
            }
            // Each CurrencyOldIdValueEnum name must exist with the same spelling in
            // eBay.SDK.Model.CurrencyEnum, or Enum.Parse throws.
            return (eBay.SDK.Model.CurrencyEnum)Enum.Parse(typeof(eBay.SDK.Model.CurrencyEnum), Enum.GetName(typeof(CurrencyOldIdValueEnum), CurrencyID));
        }

        /// <summary>
        /// This works like the other GetCurrencyID overload but against the old table. For example,
        /// SwissFranc maps to 13, and any CurrencyEnum member without a namesake here returns -1.
        /// </summary>
        public static int GetCurrencyID(eBay.SDK.Model.CurrencyEnum x_CurrencyIdEnum)
        {
            if (!Enum.IsDefined(typeof(CurrencyOldIdValueEnum), x_CurrencyIdEnum.ToString()))
            {
                return -1;
            }
            return (int)Enum.Parse(typeof(CurrencyOldIdValueEnum), Enum.GetName(typeof(eBay.SDK.Model.CurrencyEnum), x_CurrencyIdEnum));
        }
        #endregion

        #region Nested Types

        /// <summary>
        /// Members have implicit values counting up from 0 in declaration order, so these numbers
        /// have no relation to the IDs in CurrencyValueEnum.
        /// </summary>
        public enum CurrencyCodeType_org
        {
            AFA,
            ALL,
            DZD,
            ADP,
            AOA,
            ARS,
            AMD,
            AWG,
            AZM,
            BSD,
            BHD,
            BDT,
            BBD,
            BYR,
            BZD,
            BMD,
            BTN,
            INR,
            BOV,
            BOB,
            BAM,
            BWP,
            BRL,
            BND,
            BGL,
            BGN,
            BIF,
            KHR,
            CAD,
            CVE,
            KYD,
            XAF,
            CLF,
            CLP,
            CNY,
            COP,
            KMF,
            CDF,
            CRC,
            HRK,
            CUP,
            CYP,
            CZK,
            DKK,
            DJF,
            DOP,
            TPE,
            ECV,
            ECS,
            EGP,
            SVC,
            ERN,
            EEK,
            ETB,
            FKP,
            FJD,
            GMD,
            GEL,
            GHC,
            GIP,
            GTQ,
            GNF,
            GWP,
            GYD,
            HTG,
            HNL,
            HKD,
            HUF,
            ISK,
            IDR,
            IRR,
            IQD,
            ILS,
            JMD,
            JPY,
            JOD,
            KZT,
            KES,
            AUD,
            KPW,
            KRW,
            KWD,
            KGS,
            LAK,
            LVL,
            LBP,
            LSL,
            LRD,
            LYD,
            CHF,
            LTL,
            MOP,
            MKD,
            MGF,
            MWK,
            MYR,
            MVR,
            MTL,
            EUR,
            MRO,
            MUR,
            MXN,
            MXV,
            MDL,
            MNT,
            XCD,
            MZM,
            MMK,
            ZAR,
            NAD,
            NPR,
            ANG,
            XPF,
            NZD,
            NIO,
            NGN,
            NOK,
            OMR,
            PKR,
            PAB,
            PGK,
            PYG,
            PEN,
            PHP,
            PLN,
            USD,
            QAR,
            ROL,
            RUB,
            RUR,
            RWF,
            SHP,
            WST,
            STD,
            SAR,
            SCR,
            SLL,
            SGD,
            SKK,
            SIT,
            SBD,
            SOS,
            LKR,
            SDD,
            SRG,
            SZL,
            SEK,
            SYP,
            TWD,
            TJS,
            TZS,
            THB,
            XOF,
            TOP,
            TTD,
            TND,
            TRL,
            TMM,
            UGX,
            UAH,
            AED,
            GBP,
            USS,
            USN,
            UYU,
            UZS,
            VUV,
            VEB,
            VND,
            MAD,
            YER,
            YUM,
            ZMK,
            ZWD,
            CustomCode
        }

        /// <summary>
        /// The names must equal CurrencyCodeType member names, because conversions match by name.
        /// The values are the integer currency IDs used by GetCurrencyCodeType and GetCurrencyID.
        /// </summary>
        private enum CurrencyValueEnum
        {
            AUD = 5,
            CAD = 2,
            CHF = 13,
            CNY = 14,
            EUR = 7,
            GBP = 3,
            HKD = 39,
            INR = 44,
            MYR = 46,
            PHP = 34,
            SGD = 22,
            TWD = 41,
            USD = 1
        }

        /// <summary>
        /// This shares the ID space of CurrencyValueEnum: each currency present in both enums has
        /// the same number, for example 1 for USD/USDollar and 14 for CNY/Renminbi. HKD, INR, MYR,
        /// PHP and SGD have IDs only in CurrencyValueEnum.
        /// </summary>
        private enum CurrencyOldIdValueEnum
        {
            USDollar = 1,
            CanadianDollar = 2,
            UKPoundSterling = 3,
            AustralianDollar = 5,
            Euro = 7,
            SwissFranc = 13,
            Renminbi = 14,
            TaiwaneseDollar = 41
        }

        #endregion
    }
}
