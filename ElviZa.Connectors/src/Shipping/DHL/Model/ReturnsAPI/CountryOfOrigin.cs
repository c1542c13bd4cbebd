/*
 * Defines two enums for the DHL returns model that Newtonsoft.Json writes and reads as fixed
 * strings rather than numbers. CountryOfOrigin maps three-letter country codes to integer values,
 * and LabelType names which label kinds a request asks for. In each enum the class-level
 * StringEnumConverter does the work: on output it looks up the EnumMember Value of the member and
 * writes that text, and on input it maps the text back to the member. No methods or shared state
 * are involved, so the only contract is the pairing of member, integer and wire string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI
{
   /// <summary>
   /// With this converter, a property of this type serializes as a quoted code such as "DEU"
   /// instead of its integer. When reading, the converter matches the incoming string against the
   /// EnumMember values, and by default it also accepts a plain JSON integer, so the numbers below
   /// are part of the contract too. Members run from 1 upward, so the default value 0 of an unset
   /// field or a new array element matches no member and has no code string here.
   /// </summary>
   [JsonConverter(typeof(StringEnumConverter))]
  public enum CountryOfOrigin
    {
        /// <summary>
        /// Each member is written as a pair: the attribute gives the exact text sent and accepted
        /// in JSON, and the line after it gives the member name and integer. Throughout this enum
        /// the Value text is identical to the member name. Because the attribute pins the wire
        /// string, renaming a member in code leaves the JSON unchanged as long as the attribute
        /// stays as it is.
        /// </summary>
        [EnumMember(Value = "ABW")]
        ABW = 1,
        /// <summary>
        /// Integers are assigned in the same alphabetical order as the codes, one apart, so the
        /// number only reflects the position in this list. Inserting a new code in its alphabetical
        /// place would shift the integers of every later member, which matters wherever these
        /// values are cast, stored or received as numbers.
        /// </summary>
        [EnumMember(Value = "AFG")]
        AFG = 2,
        [EnumMember(Value = "AGO")]
        AGO = 3,
        [EnumMember(Value = "AIA")]
        AIA = 4,
        [EnumMember(Value = "ALA")]
        ALA = 5,
        [EnumMember(Value = "ALB")]
        ALB = 6,
        [EnumMember(Value = "AND")]
        AND = 7,
        [EnumMember(Value = "ARE")]
        ARE = 8,
        [EnumMember(Value = "ARG")]
        ARG = 9,
        [EnumMember(Value = "ARM")]
        ARM = 10,
        [EnumMember(Value = "ASM")]
        ASM = 11,
        [EnumMember(Value = "ATG")]
        ATG = 12,
        [EnumMember(Value = "AUS")]
        AUS = 13,
        [EnumMember(Value = "AUT")]
        AUT = 14,
        [EnumMember(Value = "AZE")]
        AZE = 15,
        [EnumMember(Value = "BDI")]
        BDI = 16,
        [EnumMember(Value = "BEL")]
        BEL = 17,
        [EnumMember(Value = "BEN")]
        BEN = 18,
        [EnumMember(Value = "BES")]
        BES = 19,
        [EnumMember(Value = "BFA")]
        BFA = 20,
        [EnumMember(Value = "BGD")]
        BGD = 21,
        [EnumMember(Value = "BGR")]
        BGR = 22,
        [EnumMember(Value = "BHR")]
        BHR = 23,
        [EnumMember(Value = "BHS")]
        BHS = 24,
        [EnumMember(Value = "BIH")]
        BIH = 25,
        [EnumMember(Value = "BLM")]
        BLM = 26,
        [EnumMember(Value = "BLR")]
        BLR = 27,
        [EnumMember(Value = "BLZ")]
        BLZ = 28,
        [EnumMember(Value = "BMU")]
        BMU = 29,
        [EnumMember(Value = "BOL")]
        BOL = 30,
        [EnumMember(Value = "BRA")]
        BRA = 31,
        [EnumMember(Value = "BRB")]
        BRB = 32,
        [EnumMember(Value = "BRN")]
        BRN = 33,
        [EnumMember(Value = "BTN")]
        BTN = 34,
        [EnumMember(Value = "BVT")]
        BVT = 35,
        [EnumMember(Value = "BWA")]
        BWA = 36,
        [EnumMember(Value = "CAF")]
        CAF = 37,
        [EnumMember(Value = "CAN")]
        CAN = 38,
        [EnumMember(Value = "CCK")]
        CCK = 39,
        [EnumMember(Value = "CHE")]
        CHE = 40,
        [EnumMember(Value = "CHL")]
        CHL = 41,
        [EnumMember(Value = "CHN")]
        CHN = 42,
        [EnumMember(Value = "CIV")]
        CIV = 43,
        [EnumMember(Value = "CMR")]
        CMR = 44,
        [EnumMember(Value = "COD")]
        COD = 45,
        [EnumMember(Value = "COG")]
        COG = 46,
        [EnumMember(Value = "COK")]
        COK = 47,
        [EnumMember(Value = "COL")]
        COL = 48,
        [EnumMember(Value = "COM")]
        COM = 49,
        [EnumMember(Value = "CPV")]
        CPV = 50,
        [EnumMember(Value = "CRI")]
        CRI = 51,
        [EnumMember(Value = "CUB")]
        CUB = 52,
        [EnumMember(Value = "CUW")]
        CUW = 53,
        [EnumMember(Value = "CXR")]
        CXR = 54,
        [EnumMember(Value = "CYM")]
        CYM = 55,
        [EnumMember(Value = "CYP")]
        CYP = 56,
        [EnumMember(Value = "CZE")]
        CZE = 57,
        /// <summary>
        /// Worked example: a shipment with CountryOfOrigin.DEU serializes as "DEU", casting it to
        /// int gives 58, and reading either "DEU" or the number 58 back yields the same member.
        /// </summary>
        [EnumMember(Value = "DEU")]
        DEU = 58,
        [EnumMember(Value = "DJI")]
        DJI = 59,
        [EnumMember(Value = "DMA")]
        DMA = 60,
        [EnumMember(Value = "DNK")]
        DNK = 61,
        [EnumMember(Value = "DOM")]
        DOM = 62,
        [EnumMember(Value = "DZA")]
        DZA = 63,
        [EnumMember(Value = "ECU")]
        ECU = 64,
        [EnumMember(Value = "EGY")]
        EGY = 65,
        [EnumMember(Value = "ERI")]
        ERI = 66,
        [EnumMember(Value = "ESP")]
        ESP = 67,
        [EnumMember(Value = "EST")]
        EST = 68,
        [EnumMember(Value = "ETH")]
        ETH = 69,
        [EnumMember(Value = "FIN")]
        FIN = 70,
        [EnumMember(Value = "FJI")]
        FJI = 71,
        [EnumMember(Value = "FLK")]
        FLK = 72,
        [EnumMember(Value = "FRA")]
        FRA = 73,
        [EnumMember(Value = "FRO")]
        FRO = 74,
        [EnumMember(Value = "FSM")]
        FSM = 75,
        [EnumMember(Value = "GAB")]
        GAB = 76,
        /// <summary>
        /// Members only differ by code and number; nothing here groups them or adds data, so any
        /// validation of which countries DHL accepts for a given route has to happen outside this
        /// type.
        /// </summary>
        [EnumMember(Value = "GBR")]
        GBR = 77,
        [EnumMember(Value = "GEO")]
        GEO = 78,
        [EnumMember(Value = "GGY")]
        GGY = 79,
        [EnumMember(Value = "GHA")]
        GHA = 80,
        [EnumMember(Value = "GIB")]
        GIB = 81,
        [EnumMember(Value = "GIN")]
        GIN = 82,
        [EnumMember(Value = "GLP")]
        GLP = 83,
        [EnumMember(Value = "GMB")]
        GMB = 84,
        [EnumMember(Value = "GNB")]
        GNB = 85,
        [EnumMember(Value = "GNQ")]
        GNQ = 86,
        [EnumMember(Value = "GRC")]
        GRC = 87,
        [EnumMember(Value = "GRD")]
        GRD = 88,
        [EnumMember(Value = "GRL")]
        GRL = 89,
        [EnumMember(Value = "GTM")]
        GTM = 90,
        [EnumMember(Value = "GUF")]
        GUF = 91,
        [EnumMember(Value = "GUM")]
        GUM = 92,
        [EnumMember(Value = "GUY")]
        GUY = 93,
        [EnumMember(Value = "HKG")]
        HKG = 94,
        [EnumMember(Value = "HMD")]
        HMD = 95,
        [EnumMember(Value = "HND")]
        HND = 96,
        [EnumMember(Value = "HRV")]
        HRV = 97,
        [EnumMember(Value = "HTI")]
        HTI = 98,
        [EnumMember(Value = "HUN")]
        HUN = 99,
        [EnumMember(Value = "IDN")]
        IDN = 100,
        [EnumMember(Value = "IMN")]
        IMN = 101,
        [EnumMember(Value = "IND")]
        IND = 102,
        [EnumMember(Value = "IRL")]
        IRL = 103,
        [EnumMember(Value = "IRN")]
        IRN = 104,
        [EnumMember(Value = "IRQ")]
        IRQ = 105,
        [EnumMember(Value = "ISL")]
        ISL = 106,
        [EnumMember(Value = "ISR")]
        ISR = 107,
        [EnumMember(Value = "ITA")]
        ITA = 108,
        [EnumMember(Value = "JAM")]
        JAM = 109,
        /// <summary>
        /// USA sits at 229 because 228 codes sort before it; the value carries no meaning of its
        /// own beyond that ordering.
        /// </summary>
        [EnumMember(Value = "JEY")]
        JEY = 110,
        [EnumMember(Value = "JOR")]
        JOR = 111,
        [EnumMember(Value = "JPN")]
        JPN = 112,
        [EnumMember(Value = "KAZ")]
        KAZ = 113,
        [EnumMember(Value = "KEN")]
        KEN = 114,
        [EnumMember(Value = "KGZ")]
        KGZ = 115,
        [EnumMember(Value = "KHM")]
        KHM = 116,
        [EnumMember(Value = "KIR")]
        KIR = 117,
        [EnumMember(Value = "KNA")]
        KNA = 118,
        [EnumMember(Value = "KOR")]
        KOR = 119,
        [EnumMember(Value = "KWT")]
        KWT = 120,
        [EnumMember(Value = "LAO")]
        LAO = 121,
        [EnumMember(Value = "LBN")]
        LBN = 122,
        [EnumMember(Value = "LBR")]
        LBR = 123,
        [EnumMember(Value = "LBY")]
        LBY = 124,
        [EnumMember(Value = "LCA")]
        LCA = 125,
        [EnumMember(Value = "LIE")]
        LIE = 126,
        [EnumMember(Value = "LKA")]
        LKA = 127,
        [EnumMember(Value = "LSO")]
        LSO = 128,
        [EnumMember(Value = "LTU")]
        LTU = 129,
        [EnumMember(Value = "LUX")]
        LUX = 130,
        [EnumMember(Value = "LVA")]
        LVA = 131,
        [EnumMember(Value = "MAC")]
        MAC = 132,
        [EnumMember(Value = "MAF")]
        MAF = 133,
        [EnumMember(Value = "MAR")]
        MAR = 134,
        [EnumMember(Value = "MCO")]
        MCO = 135,
        [EnumMember(Value = "MDA")]
        MDA = 136,
        [EnumMember(Value = "MDG")]
        MDG = 137,
        [EnumMember(Value = "MDV")]
        MDV = 138,
        [EnumMember(Value = "MEX")]
        MEX = 139,
        [EnumMember(Value = "MHL")]
        MHL = 140,
        [EnumMember(Value = "MKD")]
        MKD = 141,
        [EnumMember(Value = "MLI")]
        MLI = 142,
        [EnumMember(Value = "MLT")]
        MLT = 143,
        [EnumMember(Value = "MMR")]
        MMR = 144,
        [EnumMember(Value = "MNE")]
        MNE = 145,
        [EnumMember(Value = "MNG")]
        MNG = 146,
        [EnumMember(Value = "MNP")]
        MNP = 147,
        [EnumMember(Value = "MOZ")]
        MOZ = 148,
        [EnumMember(Value = "MRT")]
        MRT = 149,
        [EnumMember(Value = "MSR")]
        MSR = 150,
        [EnumMember(Value = "MTQ")]
        MTQ = 151,
        [EnumMember(Value = "MUS")]
        MUS = 152,
        [EnumMember(Value = "MWI")]
        MWI = 153,
        [EnumMember(Value = "MYS")]
        MYS = 154,
        [EnumMember(Value = "MYT")]
        MYT = 155,
        [EnumMember(Value = "NAM")]
        NAM = 156,
        [EnumMember(Value = "NCL")]
        NCL = 157,
        [EnumMember(Value = "NER")]
        NER = 158,
        [EnumMember(Value = "NFK")]
        NFK = 159,
        [EnumMember(Value = "NGA")]
        NGA = 160,
        [EnumMember(Value = "NIC")]
        NIC = 161,
        [EnumMember(Value = "NIU")]
        NIU = 162,
        [EnumMember(Value = "NLD")]
        NLD = 163,
        [EnumMember(Value = "NOR")]
        NOR = 164,
        [EnumMember(Value = "NPL")]
        NPL = 165,
        [EnumMember(Value = "NRU")]
        NRU = 166,
        [EnumMember(Value = "NZL")]
        NZL = 167,
        [EnumMember(Value = "OMN")]
        OMN = 168,
        [EnumMember(Value = "PAK")]
        PAK = 169,
        [EnumMember(Value = "PAN")]
        PAN = 170,
        [EnumMember(Value = "PCN")]
        PCN = 171,
        [EnumMember(Value = "PER")]
        PER = 172,
        [EnumMember(Value = "PHL")]
        PHL = 173,
        [EnumMember(Value = "PLW")]
        PLW = 174,
        [EnumMember(Value = "PNG")]
        PNG = 175,
        [EnumMember(Value = "POL")]
        POL = 176,
        [EnumMember(Value = "PRI")]
        PRI = 177,
        [EnumMember(Value = "PRK")]
        PRK = 178,
        [EnumMember(Value = "PRT")]
        PRT = 179,
        [EnumMember(Value = "PRY")]
        PRY = 180,
        [EnumMember(Value = "PSE")]
        PSE = 181,
        [EnumMember(Value = "PYF")]
        PYF = 182,
        [EnumMember(Value = "QAT")]
        QAT = 183,
        [EnumMember(Value = "REU")]
        REU = 184,
        [EnumMember(Value = "ROU")]
        ROU = 185,
        [EnumMember(Value = "RUS")]
        RUS = 186,
        [EnumMember(Value = "RWA")]
        RWA = 187,
        [EnumMember(Value = "SAU")]
        SAU = 188,
        [EnumMember(Value = "SDN")]
        SDN = 189,
        [EnumMember(Value = "SEN")]
        SEN = 190,
        [EnumMember(Value = "SGP")]
        SGP = 191,
        [EnumMember(Value = "SHN")]
        SHN = 192,
        [EnumMember(Value = "SJM")]
        SJM = 193,
        [EnumMember(Value = "SLB")]
        SLB = 194,
        [EnumMember(Value = "SLE")]
        SLE = 195,
        [EnumMember(Value = "SLV")]
        SLV = 196,
        [EnumMember(Value = "SMR")]
        SMR = 197,
        [EnumMember(Value = "SOM")]
        SOM = 198,
        [EnumMember(Value = "SPM")]
        SPM = 199,
        [EnumMember(Value = "SRB")]
        SRB = 200,
        [EnumMember(Value = "SSD")]
        SSD = 201,
        [EnumMember(Value = "STP")]
        STP = 202,
        [EnumMember(Value = "SUR")]
        SUR = 203,
        [EnumMember(Value = "SVK")]
        SVK = 204,
        [EnumMember(Value = "SVN")]
        SVN = 205,
        [EnumMember(Value = "SWE")]
        SWE = 206,
        [EnumMember(Value = "SWZ")]
        SWZ = 207,
        [EnumMember(Value = "SXM")]
        SXM = 208,
        [EnumMember(Value = "SYC")]
        SYC = 209,
        [EnumMember(Value = "SYR")]
        SYR = 210,
        [EnumMember(Value = "TCA")]
        TCA = 211,
        [EnumMember(Value = "TCD")]
        TCD = 212,
        [EnumMember(Value = "TGO")]
        TGO = 213,
        [EnumMember(Value = "THA")]
        THA = 214,
        [EnumMember(Value = "TJK")]
        TJK = 215,
        [EnumMember(Value = "TKL")]
        TKL = 216,
        [EnumMember(Value = "TKM")]
        TKM = 217,
        [EnumMember(Value = "TLS")]
        TLS = 218,
        [EnumMember(Value = "TON")]
        TON = 219,
        [EnumMember(Value = "TTO")]
        TTO = 220,
        [EnumMember(Value = "TUN")]
        TUN = 221,
        [EnumMember(Value = "TUR")]
        TUR = 222,
        [EnumMember(Value = "TUV")]
        TUV = 223,
        [EnumMember(Value = "TWN")]
        TWN = 224,
        [EnumMember(Value = "TZA")]
        TZA = 225,
        [EnumMember(Value = "UGA")]
        UGA = 226,
        [EnumMember(Value = "UKR")]
        UKR = 227,
        [EnumMember(Value = "URY")]
        URY = 228,
        [EnumMember(Value = "USA")]
        USA = 229,
        [EnumMember(Value = "UZB")]
        UZB = 230,
        [EnumMember(Value = "VAT")]
        VAT = 231,
        [EnumMember(Value = "VCT")]
        VCT = 232,
        [EnumMember(Value = "VEN")]
        VEN = 233,
        [EnumMember(Value = "VGB")]
        VGB = 234,
        [EnumMember(Value = "VIR")]
        VIR = 235,
        [EnumMember(Value = "VNM")]
        VNM = 236,
        [EnumMember(Value = "VUT")]
        VUT = 237,
        [EnumMember(Value = "WLF")]
        WLF = 238,
        [EnumMember(Value = "WSM")]
        WSM = 239,
        [EnumMember(Value = "YEM")]
        YEM = 240,
        [EnumMember(Value = "ZAF")]
        ZAF = 241,
        [EnumMember(Value = "ZMB")]
        ZMB = 242,
        /// <summary>
        /// ZWE is the last member, so 243 is the highest defined value. An integer above it, or 0,
        /// is not a named member, and StringEnumConverter has no code string to write for it.
        /// </summary>
        [EnumMember(Value = "ZWE")]
        ZWE = 243,

    }

    /// <summary>
    /// Uses the same converter pattern as CountryOfOrigin. Unlike there, the member names and wire
    /// strings differ, so the EnumMember attributes are what make the JSON text correct.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LabelType
    {
        /// <summary>
        /// The C# name drops the underscore, but the attribute makes SHIPMENTLABEL serialize as
        /// "SHIPMENT_LABEL" and lets that exact string deserialize back to this member. Without the
        /// attribute the converter would fall back to the member name and write "SHIPMENTLABEL".
        /// </summary>
        [EnumMember(Value = "SHIPMENT_LABEL")]
        SHIPMENTLABEL = 1,
        /// <summary>
        /// Same mapping rule as the member above: QRLABEL goes out as "QR_LABEL". The attribute
        /// text, not the member name, has to match what the remote API sends back.
        /// </summary>
        [EnumMember(Value = "QR_LABEL")]
        QRLABEL = 2,
        /// <summary>
        /// The integer 3 equals 1 combined with 2, but the enum has no Flags attribute, so BOTH is
        /// a separate member written as the single string "BOTH". The converter will not build it
        /// from, or split it into, the two other members.
        /// </summary>
        [EnumMember(Value = "BOTH")]
        BOTH = 3
    }
}
