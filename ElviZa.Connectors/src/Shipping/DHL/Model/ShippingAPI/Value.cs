using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// Data contract for a money amount: a currency code plus an optional decimal. The DataMember
    /// names "currency" and "value" are the wire names used by both the DataContract serializer and
    /// Newtonsoft.Json. Renaming the C# properties leaves the JSON alone, but editing those Name
    /// strings changes what is sent and what is accepted.
    /// </summary>
    [DataContract]
        public class Value :  IEquatable<Value>, IValidatableObject
    {
        /// <summary>
        /// The StringEnumConverter writes each member as its EnumMember string, such as "EUR",
        /// rather than its number. When reading, it accepts those strings, so an unlisted code
        /// fails deserialization instead of becoming a default. The members start at 1, so 0 is not
        /// a named member; it is what default(CurrencyEnum) gives. The numbers matter wherever the
        /// enum is cast to or from int, so inserting or reordering members shifts those values.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum CurrencyEnum
        {
            
            /// <summary>
            /// Enum AED for value: AED
            /// </summary>
            [EnumMember(Value = "AED")]
            AED = 1,
            
            /// <summary>
            /// Enum AFN for value: AFN
            /// </summary>
            [EnumMember(Value = "AFN")]
            AFN = 2,
            
            /// <summary>
            /// Enum ALL for value: ALL
            /// </summary>
            [EnumMember(Value = "ALL")]
            ALL = 3,
            
            /// <summary>
            /// Enum AMD for value: AMD
            /// </summary>
            [EnumMember(Value = "AMD")]
            AMD = 4,
            
            /// <summary>
            /// Enum ANG for value: ANG
            /// </summary>
            [EnumMember(Value = "ANG")]
            ANG = 5,
            
            /// <summary>
            /// Enum AOA for value: AOA
            /// </summary>
            [EnumMember(Value = "AOA")]
            AOA = 6,
            
            /// <summary>
            /// Enum ARS for value: ARS
            /// </summary>
            [EnumMember(Value = "ARS")]
            ARS = 7,
            
            /// <summary>
            /// Enum AUD for value: AUD
            /// </summary>
            [EnumMember(Value = "AUD")]
            AUD = 8,
            
            /// <summary>
            /// Enum AWG for value: AWG
            /// </summary>
            [EnumMember(Value = "AWG")]
            AWG = 9,
            
            /// <summary>
            /// Enum AZN for value: AZN
            /// </summary>
            [EnumMember(Value = "AZN")]
            AZN = 10,
            
            /// <summary>
            /// Enum BAM for value: BAM
            /// </summary>
            [EnumMember(Value = "BAM")]
            BAM = 11,
            
            /// <summary>
            /// Enum BBD for value: BBD
            /// </summary>
            [EnumMember(Value = "BBD")]
            BBD = 12,
            
            /// <summary>
            /// Enum BDT for value: BDT
            /// </summary>
            [EnumMember(Value = "BDT")]
            BDT = 13,
            
            /// <summary>
            /// Enum BGN for value: BGN
            /// </summary>
            [EnumMember(Value = "BGN")]
            BGN = 14,
            
            /// <summary>
            /// Enum BHD for value: BHD
            /// </summary>
            [EnumMember(Value = "BHD")]
            BHD = 15,
            
            /// <summary>
            /// Enum BIF for value: BIF
            /// </summary>
            [EnumMember(Value = "BIF")]
            BIF = 16,
            
            /// <summary>
            /// Enum BMD for value: BMD
            /// </summary>
            [EnumMember(Value = "BMD")]
            BMD = 17,
            
            /// <summary>
            /// Enum BND for value: BND
            /// </summary>
            [EnumMember(Value = "BND")]
            BND = 18,
            
            /// <summary>
            /// Enum BOB for value: BOB
            /// </summary>
            [EnumMember(Value = "BOB")]
            BOB = 19,
            
            /// <summary>
            /// Enum BOV for value: BOV
            /// </summary>
            [EnumMember(Value = "BOV")]
            BOV = 20,
            
            /// <summary>
            /// Enum BRL for value: BRL
            /// </summary>
            [EnumMember(Value = "BRL")]
            BRL = 21,
            
            /// <summary>
            /// Enum BSD for value: BSD
            /// </summary>
            [EnumMember(Value = "BSD")]
            BSD = 22,
            
            /// <summary>
            /// Enum BTN for value: BTN
            /// </summary>
            [EnumMember(Value = "BTN")]
            BTN = 23,
            
            /// <summary>
            /// Enum BWP for value: BWP
            /// </summary>
            [EnumMember(Value = "BWP")]
            BWP = 24,
            
            /// <summary>
            /// Enum BYR for value: BYR
            /// </summary>
            [EnumMember(Value = "BYR")]
            BYR = 25,
            
            /// <summary>
            /// Enum BZD for value: BZD
            /// </summary>
            [EnumMember(Value = "BZD")]
            BZD = 26,
            
            /// <summary>
            /// Enum CAD for value: CAD
            /// </summary>
            [EnumMember(Value = "CAD")]
            CAD = 27,
            
            /// <summary>
            /// Enum CDF for value: CDF
            /// </summary>
            [EnumMember(Value = "CDF")]
            CDF = 28,
            
            /// <summary>
            /// Enum CHE for value: CHE
            /// </summary>
            [EnumMember(Value = "CHE")]
            CHE = 29,
            
            /// <summary>
            /// Enum CHF for value: CHF
            /// </summary>
            [EnumMember(Value = "CHF")]
            CHF = 30,
            
            /// <summary>
            /// Enum CHW for value: CHW
            /// </summary>
            [EnumMember(Value = "CHW")]
            CHW = 31,
            
            /// <summary>
            /// Enum CLF for value: CLF
            /// </summary>
            [EnumMember(Value = "CLF")]
            CLF = 32,
            
            /// <summary>
            /// Enum CLP for value: CLP
            /// </summary>
            [EnumMember(Value = "CLP")]
            CLP = 33,
            
            /// <summary>
            /// Enum CNY for value: CNY
            /// </summary>
            [EnumMember(Value = "CNY")]
            CNY = 34,
            
            /// <summary>
            /// Enum COP for value: COP
            /// </summary>
            [EnumMember(Value = "COP")]
            COP = 35,
            
            /// <summary>
            /// Enum COU for value: COU
            /// </summary>
            [EnumMember(Value = "COU")]
            COU = 36,
            
            /// <summary>
            /// Enum CRC for value: CRC
            /// </summary>
            [EnumMember(Value = "CRC")]
            CRC = 37,
            
            /// <summary>
            /// Enum CUC for value: CUC
            /// </summary>
            [EnumMember(Value = "CUC")]
            CUC = 38,
            
            /// <summary>
            /// Enum CUP for value: CUP
            /// </summary>
            [EnumMember(Value = "CUP")]
            CUP = 39,
            
            /// <summary>
            /// Enum CVE for value: CVE
            /// </summary>
            [EnumMember(Value = "CVE")]
            CVE = 40,
            
            /// <summary>
            /// Enum CZK for value: CZK
            /// </summary>
            [EnumMember(Value = "CZK")]
            CZK = 41,
            
            /// <summary>
            /// Enum DJF for value: DJF
            /// </summary>
            [EnumMember(Value = "DJF")]
            DJF = 42,
            
            /// <summary>
            /// Enum DKK for value: DKK
            /// </summary>
            [EnumMember(Value = "DKK")]
            DKK = 43,
            
            /// <summary>
            /// Enum DOP for value: DOP
            /// </summary>
            [EnumMember(Value = "DOP")]
            DOP = 44,
            
            /// <summary>
            /// Enum DZD for value: DZD
            /// </summary>
            [EnumMember(Value = "DZD")]
            DZD = 45,
            
            /// <summary>
            /// Enum EGP for value: EGP
            /// </summary>
            [EnumMember(Value = "EGP")]
            EGP = 46,
            
            /// <summary>
            /// Enum ERN for value: ERN
            /// </summary>
            [EnumMember(Value = "ERN")]
            ERN = 47,
            
            /// <summary>
            /// Enum ETB for value: ETB
            /// </summary>
            [EnumMember(Value = "ETB")]
            ETB = 48,
            
            /// <summary>
            /// Enum EUR for value: EUR
            /// </summary>
            [EnumMember(Value = "EUR")]
            EUR = 49,
            
            /// <summary>
            /// Enum FJD for value: FJD
            /// </summary>
            [EnumMember(Value = "FJD")]
            FJD = 50,
            
            /// <summary>
            /// Enum FKP for value: FKP
            /// </summary>
            [EnumMember(Value = "FKP")]
            FKP = 51,
            
            /// <summary>
            /// Enum GBP for value: GBP
            /// </summary>
            [EnumMember(Value = "GBP")]
            GBP = 52,
            
            /// <summary>
            /// Enum GEL for value: GEL
            /// </summary>
            [EnumMember(Value = "GEL")]
            GEL = 53,
            
            /// <summary>
            /// Enum GHS for value: GHS
            /// </summary>
            [EnumMember(Value = "GHS")]
            GHS = 54,
            
            /// <summary>
            /// Enum GIP for value: GIP
            /// </summary>
            [EnumMember(Value = "GIP")]
            GIP = 55,
            
            /// <summary>
            /// Enum GMD for value: GMD
            /// </summary>
            [EnumMember(Value = "GMD")]
            GMD = 56,
            
            /// <summary>
            /// Enum GNF for value: GNF
            /// </summary>
            [EnumMember(Value = "GNF")]
            GNF = 57,
            
            /// <summary>
            /// Enum GTQ for value: GTQ
            /// </summary>
            [EnumMember(Value = "GTQ")]
            GTQ = 58,
            
            /// <summary>
            /// Enum GYD for value: GYD
            /// </summary>
            [EnumMember(Value = "GYD")]
            GYD = 59,
            
            /// <summary>
            /// Enum HKD for value: HKD
            /// </summary>
            [EnumMember(Value = "HKD")]
            HKD = 60,
            
            /// <summary>
            /// Enum HNL for value: HNL
            /// </summary>
            [EnumMember(Value = "HNL")]
            HNL = 61,
            
            /// <summary>
            /// Enum HRK for value: HRK
            /// </summary>
            [EnumMember(Value = "HRK")]
            HRK = 62,
            
            /// <summary>
            /// Enum HTG for value: HTG
            /// </summary>
            [EnumMember(Value = "HTG")]
            HTG = 63,
            
            /// <summary>
            /// Enum HUF for value: HUF
            /// </summary>
            [EnumMember(Value = "HUF")]
            HUF = 64,
            
            /// <summary>
            /// Enum IDR for value: IDR
            /// </summary>
            [EnumMember(Value = "IDR")]
            IDR = 65,
            
            /// <summary>
            /// Enum ILS for value: ILS
            /// </summary>
            [EnumMember(Value = "ILS")]
            ILS = 66,
            
            /// <summary>
            /// Enum INR for value: INR
            /// </summary>
            [EnumMember(Value = "INR")]
            INR = 67,
            
            /// <summary>
            /// Enum IQD for value: IQD
            /// </summary>
            [EnumMember(Value = "IQD")]
            IQD = 68,
            
            /// <summary>
            /// Enum IRR for value: IRR
            /// </summary>
            [EnumMember(Value = "IRR")]
            IRR = 69,
            
            /// <summary>
            /// Enum ISK for value: ISK
            /// </summary>
            [EnumMember(Value = "ISK")]
            ISK = 70,
            
            /// <summary>
            /// Enum JMD for value: JMD
            /// </summary>
            [EnumMember(Value = "JMD")]
            JMD = 71,
            
            /// <summary>
            /// Enum JOD for value: JOD
            /// </summary>
            [EnumMember(Value = "JOD")]
            JOD = 72,
            
            /// <summary>
            /// Enum JPY for value: JPY
            /// </summary>
            [EnumMember(Value = "JPY")]
            JPY = 73,
            
            /// <summary>
            /// Enum KES for value: KES
            /// </summary>
            [EnumMember(Value = "KES")]
            KES = 74,
            
            /// <summary>
            /// Enum KGS for value: KGS
            /// </summary>
            [EnumMember(Value = "KGS")]
            KGS = 75,
            
            /// <summary>
            /// Enum KHR for value: KHR
            /// </summary>
            [EnumMember(Value = "KHR")]
            KHR = 76,
            
            /// <summary>
            /// Enum KMF for value: KMF
            /// </summary>
            [EnumMember(Value = "KMF")]
            KMF = 77,
            
            /// <summary>
            /// Enum KPW for value: KPW
            /// </summary>
            [EnumMember(Value = "KPW")]
            KPW = 78,
            
            /// <summary>
            /// Enum KRW for value: KRW
            /// </summary>
            [EnumMember(Value = "KRW")]
            KRW = 79,
            
            /// <summary>
            /// Enum KWD for value: KWD
            /// </summary>
            [EnumMember(Value = "KWD")]
            KWD = 80,
            
            /// <summary>
            /// Enum KYD for value: KYD
            /// </summary>
            [EnumMember(Value = "KYD")]
            KYD = 81,
            
            /// <summary>
            /// Enum KZT for value: KZT
            /// </summary>
            [EnumMember(Value = "KZT")]
            KZT = 82,
            
            /// <summary>
            /// Enum LAK for value: LAK
            /// </summary>
            [EnumMember(Value = "LAK")]
            LAK = 83,
            
            /// <summary>
            /// Enum LBP for value: LBP
            /// </summary>
            [EnumMember(Value = "LBP")]
            LBP = 84,
            
            /// <summary>
            /// Enum LKR for value: LKR
            /// </summary>
            [EnumMember(Value = "LKR")]
            LKR = 85,
            
            /// <summary>
            /// Enum LRD for value: LRD
            /// </summary>
            [EnumMember(Value = "LRD")]
            LRD = 86,
            
            /// <summary>
            /// Enum LSL for value: LSL
            /// </summary>
            [EnumMember(Value = "LSL")]
            LSL = 87,
            
            /// <summary>
            /// Enum LTL for value: LTL
            /// </summary>
            [EnumMember(Value = "LTL")]
            LTL = 88,
            
            /// <summary>
            /// Enum LVL for value: LVL
            /// </summary>
            [EnumMember(Value = "LVL")]
            LVL = 89,
            
            /// <summary>
            /// Enum LYD for value: LYD
            /// </summary>
            [EnumMember(Value = "LYD")]
            LYD = 90,
            
            /// <summary>
            /// Enum MAD for value: MAD
            /// </summary>
            [EnumMember(Value = "MAD")]
            MAD = 91,
            
            /// <summary>
            /// Enum MDL for value: MDL
            /// </summary>
            [EnumMember(Value = "MDL")]
            MDL = 92,
            
            /// <summary>
            /// Enum MGA for value: MGA
            /// </summary>
            [EnumMember(Value = "MGA")]
            MGA = 93,
            
            /// <summary>
            /// Enum MKD for value: MKD
            /// </summary>
            [EnumMember(Value = "MKD")]
            MKD = 94,
            
            /// <summary>
            /// Enum MMK for value: MMK
            /// </summary>
            [EnumMember(Value = "MMK")]
            MMK = 95,
            
            /// <summary>
            /// Enum MNT for value: MNT
            /// </summary>
            [EnumMember(Value = "MNT")]
            MNT = 96,
            
            /// <summary>
            /// Enum MOP for value: MOP
            /// </summary>
            [EnumMember(Value = "MOP")]
            MOP = 97,
            
            /// <summary>
            /// Enum MRO for value: MRO
            /// </summary>
            [EnumMember(Value = "MRO")]
            MRO = 98,
            
            /// <summary>
            /// Enum MUR for value: MUR
            /// </summary>
            [EnumMember(Value = "MUR")]
            MUR = 99,
            
            /// <summary>
            /// Enum MVR for value: MVR
            /// </summary>
            [EnumMember(Value = "MVR")]
            MVR = 100,
            
            /// <summary>
            /// Enum MWK for value: MWK
            /// </summary>
            [EnumMember(Value = "MWK")]
            MWK = 101,
            
            /// <summary>
            /// Enum MXN for value: MXN
            /// </summary>
            [EnumMember(Value = "MXN")]
            MXN = 102,
            
            /// <summary>
            /// Enum MXV for value: MXV
            /// </summary>
            [EnumMember(Value = "MXV")]
            MXV = 103,
            
            /// <summary>
            /// Enum MYR for value: MYR
            /// </summary>
            [EnumMember(Value = "MYR")]
            MYR = 104,
            
            /// <summary>
            /// Enum MZN for value: MZN
            /// </summary>
            [EnumMember(Value = "MZN")]
            MZN = 105,
            
            /// <summary>
            /// Enum NAD for value: NAD
            /// </summary>
            [EnumMember(Value = "NAD")]
            NAD = 106,
            
            /// <summary>
            /// Enum NGN for value: NGN
            /// </summary>
            [EnumMember(Value = "NGN")]
            NGN = 107,
            
            /// <summary>
            /// Enum NIO for value: NIO
            /// </summary>
            [EnumMember(Value = "NIO")]
            NIO = 108,
            
            /// <summary>
            /// Enum NOK for value: NOK
            /// </summary>
            [EnumMember(Value = "NOK")]
            NOK = 109,
            
            /// <summary>
            /// Enum NPR for value: NPR
            /// </summary>
            [EnumMember(Value = "NPR")]
            NPR = 110,
            
            /// <summary>
            /// Enum NZD for value: NZD
            /// </summary>
            [EnumMember(Value = "NZD")]
            NZD = 111,
            
            /// <summary>
            /// Enum OMR for value: OMR
            /// </summary>
            [EnumMember(Value = "OMR")]
            OMR = 112,
            
            /// <summary>
            /// Enum PAB for value: PAB
            /// </summary>
            [EnumMember(Value = "PAB")]
            PAB = 113,
            
            /// <summary>
            /// Enum PEN for value: PEN
            /// </summary>
            [EnumMember(Value = "PEN")]
            PEN = 114,
            
            /// <summary>
            /// Enum PGK for value: PGK
            /// </summary>
            [EnumMember(Value = "PGK")]
            PGK = 115,
            
            /// <summary>
            /// Enum PHP for value: PHP
            /// </summary>
            [EnumMember(Value = "PHP")]
            PHP = 116,
            
            /// <summary>
            /// Enum PKR for value: PKR
            /// </summary>
            [EnumMember(Value = "PKR")]
            PKR = 117,
            
            /// <summary>
            /// Enum PLN for value: PLN
            /// </summary>
            [EnumMember(Value = "PLN")]
            PLN = 118,
            
            /// <summary>
            /// Enum PYG for value: PYG
            /// </summary>
            [EnumMember(Value = "PYG")]
            PYG = 119,
            
            /// <summary>
            /// Enum QAR for value: QAR
            /// </summary>
            [EnumMember(Value = "QAR")]
            QAR = 120,
            
            /// <summary>
            /// Enum RON for value: RON
            /// </summary>
            [EnumMember(Value = "RON")]
            RON = 121,
            
            /// <summary>
            /// Enum RSD for value: RSD
            /// </summary>
            [EnumMember(Value = "RSD")]
            RSD = 122,
            
            /// <summary>
            /// Enum RUB for value: RUB
            /// </summary>
            [EnumMember(Value = "RUB")]
            RUB = 123,
            
            /// <summary>
            /// Enum RWF for value: RWF
            /// </summary>
            [EnumMember(Value = "RWF")]
            RWF = 124,
            
            /// <summary>
            /// Enum SAR for value: SAR
            /// </summary>
            [EnumMember(Value = "SAR")]
            SAR = 125,
            
            /// <summary>
            /// Enum SBD for value: SBD
            /// </summary>
            [EnumMember(Value = "SBD")]
            SBD = 126,
            
            /// <summary>
            /// Enum SCR for value: SCR
            /// </summary>
            [EnumMember(Value = "SCR")]
            SCR = 127,
            
            /// <summary>
            /// Enum SDG for value: SDG
            /// </summary>
            [EnumMember(Value = "SDG")]
            SDG = 128,
            
            /// <summary>
            /// Enum SEK for value: SEK
            /// </summary>
            [EnumMember(Value = "SEK")]
            SEK = 129,
            
            /// <summary>
            /// Enum SGD for value: SGD
            /// </summary>
            [EnumMember(Value = "SGD")]
            SGD = 130,
            
            /// <summary>
            /// Enum SHP for value: SHP
            /// </summary>
            [EnumMember(Value = "SHP")]
            SHP = 131,
            
            /// <summary>
            /// Enum SLL for value: SLL
            /// </summary>
            [EnumMember(Value = "SLL")]
            SLL = 132,
            
            /// <summary>
            /// Enum SOS for value: SOS
            /// </summary>
            [EnumMember(Value = "SOS")]
            SOS = 133,
            
            /// <summary>
            /// Enum SRD for value: SRD
            /// </summary>
            [EnumMember(Value = "SRD")]
            SRD = 134,
            
            /// <summary>
            /// Enum SSP for value: SSP
            /// </summary>
            [EnumMember(Value = "SSP")]
            SSP = 135,
            
            /// <summary>
            /// Enum STD for value: STD
            /// </summary>
            [EnumMember(Value = "STD")]
            STD = 136,
            
            /// <summary>
            /// Enum SYP for value: SYP
            /// </summary>
            [EnumMember(Value = "SYP")]
            SYP = 137,
            
            /// <summary>
            /// Enum SZL for value: SZL
            /// </summary>
            [EnumMember(Value = "SZL")]
            SZL = 138,
            
            /// <summary>
            /// Enum THB for value: THB
            /// </summary>
            [EnumMember(Value = "THB")]
            THB = 139,
            
            /// <summary>
            /// Enum TJS for value: TJS
            /// </summary>
            [EnumMember(Value = "TJS")]
            TJS = 140,
            
            /// <summary>
            /// Enum TMT for value: TMT
            /// </summary>
            [EnumMember(Value = "TMT")]
            TMT = 141,
            
            /// <summary>
            /// Enum TND for value: TND
            /// </summary>
            [EnumMember(Value = "TND")]
            TND = 142,
            
            /// <summary>
            /// Enum TOP for value: TOP
            /// </summary>
            [EnumMember(Value = "TOP")]
            TOP = 143,
            
            /// <summary>
            /// Enum TRY for value: TRY
            /// </summary>
            [EnumMember(Value = "TRY")]
            TRY = 144,
            
            /// <summary>
            /// Enum TTD for value: TTD
            /// </summary>
            [EnumMember(Value = "TTD")]
            TTD = 145,
            
            /// <summary>
            /// Enum TWD for value: TWD
            /// </summary>
            [EnumMember(Value = "TWD")]
            TWD = 146,
            
            /// <summary>
            /// Enum TZS for value: TZS
            /// </summary>
            [EnumMember(Value = "TZS")]
            TZS = 147,
            
            /// <summary>
            /// Enum UAH for value: UAH
            /// </summary>
            [EnumMember(Value = "UAH")]
            UAH = 148,
            
            /// <summary>
            /// Enum UGX for value: UGX
            /// </summary>
            [EnumMember(Value = "UGX")]
            UGX = 149,
            
            /// <summary>
            /// Enum USD for value: USD
            /// </summary>
            [EnumMember(Value = "USD")]
            USD = 150,
            
            /// <summary>
            /// Enum USN for value: USN
            /// </summary>
            [EnumMember(Value = "USN")]
            USN = 151,
            
            /// <summary>
            /// Enum USS for value: USS
            /// </summary>
            [EnumMember(Value = "USS")]
            USS = 152,
            
            /// <summary>
            /// Enum UYI for value: UYI
            /// </summary>
            [EnumMember(Value = "UYI")]
            UYI = 153,
            
            /// <summary>
            /// Enum UYU for value: UYU
            /// </summary>
            [EnumMember(Value = "UYU")]
            UYU = 154,
            
            /// <summary>
            /// Enum UZS for value: UZS
            /// </summary>
            [EnumMember(Value = "UZS")]
            UZS = 155,
            
            /// <summary>
            /// Enum VEF for value: VEF
            /// </summary>
            [EnumMember(Value = "VEF")]
            VEF = 156,
            
            /// <summary>
            /// Enum VND for value: VND
            /// </summary>
            [EnumMember(Value = "VND")]
            VND = 157,
            
            /// <summary>
            /// Enum VUV for value: VUV
            /// </summary>
            [EnumMember(Value = "VUV")]
            VUV = 158,
            
            /// <summary>
            /// Enum WST for value: WST
            /// </summary>
            [EnumMember(Value = "WST")]
            WST = 159,
            
            /// <summary>
            /// Enum XAF for value: XAF
            /// </summary>
            [EnumMember(Value = "XAF")]
            XAF = 160,
            
            /// <summary>
            /// Enum XAG for value: XAG
            /// </summary>
            [EnumMember(Value = "XAG")]
            XAG = 161,
            
            /// <summary>
            /// Enum XAU for value: XAU
            /// </summary>
            [EnumMember(Value = "XAU")]
            XAU = 162,
            
            /// <summary>
            /// Enum XBA for value: XBA
            /// </summary>
            [EnumMember(Value = "XBA")]
            XBA = 163,
            
            /// <summary>
            /// Enum XBB for value: XBB
            /// </summary>
            [EnumMember(Value = "XBB")]
            XBB = 164,
            
            /// <summary>
            /// Enum XBC for value: XBC
            /// </summary>
            [EnumMember(Value = "XBC")]
            XBC = 165,
            
            /// <summary>
            /// Enum XBD for value: XBD
            /// </summary>
            [EnumMember(Value = "XBD")]
            XBD = 166,
            
            /// <summary>
            /// Enum XCD for value: XCD
            /// </summary>
            [EnumMember(Value = "XCD")]
            XCD = 167,
            
            /// <summary>
            /// Enum XDR for value: XDR
            /// </summary>
            [EnumMember(Value = "XDR")]
            XDR = 168,
            
            /// <summary>
            /// Enum XFU for value: XFU
            /// </summary>
            [EnumMember(Value = "XFU")]
            XFU = 169,
            
            /// <summary>
            /// Enum XOF for value: XOF
            /// </summary>
            [EnumMember(Value = "XOF")]
            XOF = 170,
            
            /// <summary>
            /// Enum XPD for value: XPD
            /// </summary>
            [EnumMember(Value = "XPD")]
            XPD = 171,
            
            /// <summary>
            /// Enum XPF for value: XPF
            /// </summary>
            [EnumMember(Value = "XPF")]
            XPF = 172,
            
            /// <summary>
            /// Enum XPT for value: XPT
            /// </summary>
            [EnumMember(Value = "XPT")]
            XPT = 173,
            
            /// <summary>
            /// Enum XXX for value: XXX
            /// </summary>
            [EnumMember(Value = "XXX")]
            XXX = 174,
            
            /// <summary>
            /// Enum YER for value: YER
            /// </summary>
            [EnumMember(Value = "YER")]
            YER = 175,
            
            /// <summary>
            /// Enum ZAR for value: ZAR
            /// </summary>
            [EnumMember(Value = "ZAR")]
            ZAR = 176,
            
            /// <summary>
            /// Enum ZMW for value: ZMW
            /// </summary>
            [EnumMember(Value = "ZMW")]
            ZMW = 177,
            
            /// <summary>
            /// Enum UNKNOWN for value: UNKNOWN
            /// </summary>
            [EnumMember(Value = "UNKNOWN")]
            UNKNOWN = 178
        }

        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        [DataMember(Name="currency", EmitDefaultValue=false)]
        public CurrencyEnum Currency { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="Value" /> class.
        /// </summary>
        /// <param name="currency">currency.</param>
        /// <param name="value">value.</param>
        public Value(CurrencyEnum currency = default(CurrencyEnum), decimal? value = default(decimal?))
        {
            // With the defaults, new Value() leaves Currency at 0, which is not a named member.
            // Because the currency DataMember has EmitDefaultValue=false, a Currency of 0 is
            // omitted from the output, not sent as a code.
            this.Currency = currency;
            // A null amount is also omitted, since EmitDefaultValue=false applies to the nullable
            // decimal. An amount of 0m is still written, because the default for decimal? is null,
            // not zero.
            this._Value = value;
        }
        
        /// <summary>
        /// Gets or Sets _Value
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public decimal? _Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Text for logs and debugging, not a format to parse. The enum prints by its member
            // name, or as "0" for the unnamed default.
            var sb = new StringBuilder();
            sb.Append("class Value {\n");
            sb.Append("  Currency: ").Append(Currency).Append("\n");
            // Appending a null decimal? adds nothing, so a missing amount shows as "  _Value: "
            // followed by an empty line.
            sb.Append("  _Value: ").Append(_Value).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes with Newtonsoft.Json using indentation. Members omitted by
            // EmitDefaultValue=false, which are a currency of 0 and a null amount, do not appear
            // in the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast turns null, or any object that is not a Value, into null, and the
            // typed Equals then returns false for it.
            return this.Equals(input as Value);
        }

        /// <summary>
        /// Returns true if Value instances are equal
        /// </summary>
        /// <param name="input">Instance of Value to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Value input)
        {
            // A null argument is never equal, and this check also keeps the field reads below from
            // dereferencing null.
            if (input == null)
                return false;

            // Equality is by field values, not by reference. Currency must match, and the amounts
            // must either both be null or be numerically equal. For example, 1.0m and 1.00m count
            // as the same amount, while null and 0m do not. Any field added to the class has to be
            // added here and in GetHashCode together, or equal objects could hash differently.
            return 
                (
                    this.Currency == input.Currency ||
                    this.Currency.Equals(input.Currency)
                ) && 
                (
                    this._Value == input._Value ||
                    (this._Value != null &&
                    this._Value.Equals(input._Value))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The multiply-and-add steps can run past int.MaxValue for large hashes. In an
            // unchecked block they wrap silently rather than throwing OverflowException, even if
            // the project turns on checked arithmetic.
            unchecked // Overflow is fine, just wrap
            {
                // 41 is the seed and 59 is the multiplier. For EUR (49) with a null amount, the
                // hash is 41 * 59 + 49 = 2468, because an int-based enum hashes to its underlying
                // number.
                int hashCode = 41;
                // Currency is a non-nullable enum, so it always contributes, including the unnamed
                // value 0.
                hashCode = hashCode * 59 + this.Currency.GetHashCode();
                // A null amount adds nothing, so every instance with the same currency and no
                // amount gets the same hash. This matches Equals, which treats two null amounts as
                // equal. Decimal hashing follows numeric equality, so 1.0m and 1.00m hash alike,
                // just as they compare equal.
                if (this._Value != null)
                    hashCode = hashCode * 59 + this._Value.GetHashCode();
                // The hash is built from settable properties. An instance used as a dictionary key
                // or set member must not have Currency or _Value changed while stored, or later
                // lookups will not find it.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // An iterator with no yield return gives an empty sequence, so this object-level step
            // never reports errors. No data-annotation attributes are declared on the properties,
            // so validation of this class does not check the currency or the amount.
            yield break;
        }
    }

}
