using System;
using System.Net.Http;
using System.Net.Security;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// Gets or Sets country
    /// </summary>
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum Country
        {
            /// <summary>
            /// Enum ABW for "ABW"
            /// </summary>
            [EnumMember(Value = "ABW")]
            ABW = 1,
            /// <summary>
            /// Enum AFG for "AFG"
            /// </summary>
            [EnumMember(Value = "AFG")]
            AFG = 2,
            /// <summary>
            /// Enum AGO for "AGO"
            /// </summary>
            [EnumMember(Value = "AGO")]
            AGO = 3,
            /// <summary>
            /// Enum AIA for "AIA"
            /// </summary>
            [EnumMember(Value = "AIA")]
            AIA = 4,
            /// <summary>
            /// Enum ALA for "ALA"
            /// </summary>
            [EnumMember(Value = "ALA")]
            ALA = 5,
            /// <summary>
            /// Enum ALB for "ALB"
            /// </summary>
            [EnumMember(Value = "ALB")]
            ALB = 6,
            /// <summary>
            /// Enum AND for "AND"
            /// </summary>
            [EnumMember(Value = "AND")]
            AND = 7,
            /// <summary>
            /// Enum ARE for "ARE"
            /// </summary>
            [EnumMember(Value = "ARE")]
            ARE = 8,
            /// <summary>
            /// Enum ARG for "ARG"
            /// </summary>
            [EnumMember(Value = "ARG")]
            ARG = 9,
            /// <summary>
            /// Enum ARM for "ARM"
            /// </summary>
            [EnumMember(Value = "ARM")]
            ARM = 10,
            /// <summary>
            /// Enum ASM for "ASM"
            /// </summary>
            [EnumMember(Value = "ASM")]
            ASM = 11,
            /// <summary>
            /// Enum ATG for "ATG"
            /// </summary>
            [EnumMember(Value = "ATG")]
            ATG = 12,
            /// <summary>
            /// Enum AUS for "AUS"
            /// </summary>
            [EnumMember(Value = "AUS")]
            AUS = 13,
            /// <summary>
            /// Enum AUT for "AUT"
            /// </summary>
            [EnumMember(Value = "AUT")]
            AUT = 14,
            /// <summary>
            /// Enum AZE for "AZE"
            /// </summary>
            [EnumMember(Value = "AZE")]
            AZE = 15,
            /// <summary>
            /// Enum BDI for "BDI"
            /// </summary>
            [EnumMember(Value = "BDI")]
            BDI = 16,
            /// <summary>
            /// Enum BEL for "BEL"
            /// </summary>
            [EnumMember(Value = "BEL")]
            BEL = 17,
            /// <summary>
            /// Enum BEN for "BEN"
            /// </summary>
            [EnumMember(Value = "BEN")]
            BEN = 18,
            /// <summary>
            /// Enum BES for "BES"
            /// </summary>
            [EnumMember(Value = "BES")]
            BES = 19,
            /// <summary>
            /// Enum BFA for "BFA"
            /// </summary>
            [EnumMember(Value = "BFA")]
            BFA = 20,
            /// <summary>
            /// Enum BGD for "BGD"
            /// </summary>
            [EnumMember(Value = "BGD")]
            BGD = 21,
            /// <summary>
            /// Enum BGR for "BGR"
            /// </summary>
            [EnumMember(Value = "BGR")]
            BGR = 22,
            /// <summary>
            /// Enum BHR for "BHR"
            /// </summary>
            [EnumMember(Value = "BHR")]
            BHR = 23,
            /// <summary>
            /// Enum BHS for "BHS"
            /// </summary>
            [EnumMember(Value = "BHS")]
            BHS = 24,
            /// <summary>
            /// Enum BIH for "BIH"
            /// </summary>
            [EnumMember(Value = "BIH")]
            BIH = 25,
            /// <summary>
            /// Enum BLM for "BLM"
            /// </summary>
            [EnumMember(Value = "BLM")]
            BLM = 26,
            /// <summary>
            /// Enum BLR for "BLR"
            /// </summary>
            [EnumMember(Value = "BLR")]
            BLR = 27,
            /// <summary>
            /// Enum BLZ for "BLZ"
            /// </summary>
            [EnumMember(Value = "BLZ")]
            BLZ = 28,
            /// <summary>
            /// Enum BMU for "BMU"
            /// </summary>
            [EnumMember(Value = "BMU")]
            BMU = 29,
            /// <summary>
            /// Enum BOL for "BOL"
            /// </summary>
            [EnumMember(Value = "BOL")]
            BOL = 30,
            /// <summary>
            /// Enum BRA for "BRA"
            /// </summary>
            [EnumMember(Value = "BRA")]
            BRA = 31,
            /// <summary>
            /// Enum BRB for "BRB"
            /// </summary>
            [EnumMember(Value = "BRB")]
            BRB = 32,
            /// <summary>
            /// Enum BRN for "BRN"
            /// </summary>
            [EnumMember(Value = "BRN")]
            BRN = 33,
            /// <summary>
            /// Enum BTN for "BTN"
            /// </summary>
            [EnumMember(Value = "BTN")]
            BTN = 34,
            /// <summary>
            /// Enum BVT for "BVT"
            /// </summary>
            [EnumMember(Value = "BVT")]
            BVT = 35,
            /// <summary>
            /// Enum BWA for "BWA"
            /// </summary>
            [EnumMember(Value = "BWA")]
            BWA = 36,
            /// <summary>
            /// Enum CAF for "CAF"
            /// </summary>
            [EnumMember(Value = "CAF")]
            CAF = 37,
            /// <summary>
            /// Enum CAN for "CAN"
            /// </summary>
            [EnumMember(Value = "CAN")]
            CAN = 38,
            /// <summary>
            /// Enum CCK for "CCK"
            /// </summary>
            [EnumMember(Value = "CCK")]
            CCK = 39,
            /// <summary>
            /// Enum CHE for "CHE"
            /// </summary>
            [EnumMember(Value = "CHE")]
            CHE = 40,
            /// <summary>
            /// Enum CHL for "CHL"
            /// </summary>
            [EnumMember(Value = "CHL")]
            CHL = 41,
            /// <summary>
            /// Enum CHN for "CHN"
            /// </summary>
            [EnumMember(Value = "CHN")]
            CHN = 42,
            /// <summary>
            /// Enum CIV for "CIV"
            /// </summary>
            [EnumMember(Value = "CIV")]
            CIV = 43,
            /// <summary>
            /// Enum CMR for "CMR"
            /// </summary>
            [EnumMember(Value = "CMR")]
            CMR = 44,
            /// <summary>
            /// Enum COD for "COD"
            /// </summary>
            [EnumMember(Value = "COD")]
            COD = 45,
            /// <summary>
            /// Enum COG for "COG"
            /// </summary>
            [EnumMember(Value = "COG")]
            COG = 46,
            /// <summary>
            /// Enum COK for "COK"
            /// </summary>
            [EnumMember(Value = "COK")]
            COK = 47,
            /// <summary>
            /// Enum COL for "COL"
            /// </summary>
            [EnumMember(Value = "COL")]
            COL = 48,
            /// <summary>
            /// Enum COM for "COM"
            /// </summary>
            [EnumMember(Value = "COM")]
            COM = 49,
            /// <summary>
            /// Enum CPV for "CPV"
            /// </summary>
            [EnumMember(Value = "CPV")]
            CPV = 50,
            /// <summary>
            /// Enum CRI for "CRI"
            /// </summary>
            [EnumMember(Value = "CRI")]
            CRI = 51,
            /// <summary>
            /// Enum CUB for "CUB"
            /// </summary>
            [EnumMember(Value = "CUB")]
            CUB = 52,
            /// <summary>
            /// Enum CUW for "CUW"
            /// </summary>
            [EnumMember(Value = "CUW")]
            CUW = 53,
            /// <summary>
            /// Enum CXR for "CXR"
            /// </summary>
            [EnumMember(Value = "CXR")]
            CXR = 54,
            /// <summary>
            /// Enum CYM for "CYM"
            /// </summary>
            [EnumMember(Value = "CYM")]
            CYM = 55,
            /// <summary>
            /// Enum CYP for "CYP"
            /// </summary>
            [EnumMember(Value = "CYP")]
            CYP = 56,
            /// <summary>
            /// Enum CZE for "CZE"
            /// </summary>
            [EnumMember(Value = "CZE")]
            CZE = 57,
            /// <summary>
            /// Enum DEU for "DEU"
            /// </summary>
            [EnumMember(Value = "DEU")]
            DEU = 58,
            /// <summary>
            /// Enum DJI for "DJI"
            /// </summary>
            [EnumMember(Value = "DJI")]
            DJI = 59,
            /// <summary>
            /// Enum DMA for "DMA"
            /// </summary>
            [EnumMember(Value = "DMA")]
            DMA = 60,
            /// <summary>
            /// Enum DNK for "DNK"
            /// </summary>
            [EnumMember(Value = "DNK")]
            DNK = 61,
            /// <summary>
            /// Enum DOM for "DOM"
            /// </summary>
            [EnumMember(Value = "DOM")]
            DOM = 62,
            /// <summary>
            /// Enum DZA for "DZA"
            /// </summary>
            [EnumMember(Value = "DZA")]
            DZA = 63,
            /// <summary>
            /// Enum ECU for "ECU"
            /// </summary>
            [EnumMember(Value = "ECU")]
            ECU = 64,
            /// <summary>
            /// Enum EGY for "EGY"
            /// </summary>
            [EnumMember(Value = "EGY")]
            EGY = 65,
            /// <summary>
            /// Enum ERI for "ERI"
            /// </summary>
            [EnumMember(Value = "ERI")]
            ERI = 66,
            /// <summary>
            /// Enum ESP for "ESP"
            /// </summary>
            [EnumMember(Value = "ESP")]
            ESP = 67,
            /// <summary>
            /// Enum EST for "EST"
            /// </summary>
            [EnumMember(Value = "EST")]
            EST = 68,
            /// <summary>
            /// Enum ETH for "ETH"
            /// </summary>
            [EnumMember(Value = "ETH")]
            ETH = 69,
            /// <summary>
            /// Enum FIN for "FIN"
            /// </summary>
            [EnumMember(Value = "FIN")]
            FIN = 70,
            /// <summary>
            /// Enum FJI for "FJI"
            /// </summary>
            [EnumMember(Value = "FJI")]
            FJI = 71,
            /// <summary>
            /// Enum FLK for "FLK"
            /// </summary>
            [EnumMember(Value = "FLK")]
            FLK = 72,
            /// <summary>
            /// Enum FRA for "FRA"
            /// </summary>
            [EnumMember(Value = "FRA")]
            FRA = 73,
            /// <summary>
            /// Enum FRO for "FRO"
            /// </summary>
            [EnumMember(Value = "FRO")]
            FRO = 74,
            /// <summary>
            /// Enum FSM for "FSM"
            /// </summary>
            [EnumMember(Value = "FSM")]
            FSM = 75,
            /// <summary>
            /// Enum GAB for "GAB"
            /// </summary>
            [EnumMember(Value = "GAB")]
            GAB = 76,
            /// <summary>
            /// Enum GBR for "GBR"
            /// </summary>
            [EnumMember(Value = "GBR")]
            GBR = 77,
            /// <summary>
            /// Enum GEO for "GEO"
            /// </summary>
            [EnumMember(Value = "GEO")]
            GEO = 78,
            /// <summary>
            /// Enum GGY for "GGY"
            /// </summary>
            [EnumMember(Value = "GGY")]
            GGY = 79,
            /// <summary>
            /// Enum GHA for "GHA"
            /// </summary>
            [EnumMember(Value = "GHA")]
            GHA = 80,
            /// <summary>
            /// Enum GIB for "GIB"
            /// </summary>
            [EnumMember(Value = "GIB")]
            GIB = 81,
            /// <summary>
            /// Enum GIN for "GIN"
            /// </summary>
            [EnumMember(Value = "GIN")]
            GIN = 82,
            /// <summary>
            /// Enum GLP for "GLP"
            /// </summary>
            [EnumMember(Value = "GLP")]
            GLP = 83,
            /// <summary>
            /// Enum GMB for "GMB"
            /// </summary>
            [EnumMember(Value = "GMB")]
            GMB = 84,
            /// <summary>
            /// Enum GNB for "GNB"
            /// </summary>
            [EnumMember(Value = "GNB")]
            GNB = 85,
            /// <summary>
            /// Enum GNQ for "GNQ"
            /// </summary>
            [EnumMember(Value = "GNQ")]
            GNQ = 86,
            /// <summary>
            /// Enum GRC for "GRC"
            /// </summary>
            [EnumMember(Value = "GRC")]
            GRC = 87,
            /// <summary>
            /// Enum GRD for "GRD"
            /// </summary>
            [EnumMember(Value = "GRD")]
            GRD = 88,
            /// <summary>
            /// Enum GRL for "GRL"
            /// </summary>
            [EnumMember(Value = "GRL")]
            GRL = 89,
            /// <summary>
            /// Enum GTM for "GTM"
            /// </summary>
            [EnumMember(Value = "GTM")]
            GTM = 90,
            /// <summary>
            /// Enum GUF for "GUF"
            /// </summary>
            [EnumMember(Value = "GUF")]
            GUF = 91,
            /// <summary>
            /// Enum GUM for "GUM"
            /// </summary>
            [EnumMember(Value = "GUM")]
            GUM = 92,
            /// <summary>
            /// Enum GUY for "GUY"
            /// </summary>
            [EnumMember(Value = "GUY")]
            GUY = 93,
            /// <summary>
            /// Enum HKG for "HKG"
            /// </summary>
            [EnumMember(Value = "HKG")]
            HKG = 94,
            /// <summary>
            /// Enum HMD for "HMD"
            /// </summary>
            [EnumMember(Value = "HMD")]
            HMD = 95,
            /// <summary>
            /// Enum HND for "HND"
            /// </summary>
            [EnumMember(Value = "HND")]
            HND = 96,
            /// <summary>
            /// Enum HRV for "HRV"
            /// </summary>
            [EnumMember(Value = "HRV")]
            HRV = 97,
            /// <summary>
            /// Enum HTI for "HTI"
            /// </summary>
            [EnumMember(Value = "HTI")]
            HTI = 98,
            /// <summary>
            /// Enum HUN for "HUN"
            /// </summary>
            [EnumMember(Value = "HUN")]
            HUN = 99,
            /// <summary>
            /// Enum IDN for "IDN"
            /// </summary>
            [EnumMember(Value = "IDN")]
            IDN = 100,
            /// <summary>
            /// Enum IMN for "IMN"
            /// </summary>
            [EnumMember(Value = "IMN")]
            IMN = 101,
            /// <summary>
            /// Enum IND for "IND"
            /// </summary>
            [EnumMember(Value = "IND")]
            IND = 102,
            /// <summary>
            /// Enum IRL for "IRL"
            /// </summary>
            [EnumMember(Value = "IRL")]
            IRL = 103,
            /// <summary>
            /// Enum IRN for "IRN"
            /// </summary>
            [EnumMember(Value = "IRN")]
            IRN = 104,
            /// <summary>
            /// Enum IRQ for "IRQ"
            /// </summary>
            [EnumMember(Value = "IRQ")]
            IRQ = 105,
            /// <summary>
            /// Enum ISL for "ISL"
            /// </summary>
            [EnumMember(Value = "ISL")]
            ISL = 106,
            /// <summary>
            /// Enum ISR for "ISR"
            /// </summary>
            [EnumMember(Value = "ISR")]
            ISR = 107,
            /// <summary>
            /// Enum ITA for "ITA"
            /// </summary>
            [EnumMember(Value = "ITA")]
            ITA = 108,
            /// <summary>
            /// Enum JAM for "JAM"
            /// </summary>
            [EnumMember(Value = "JAM")]
            JAM = 109,
            /// <summary>
            /// Enum JEY for "JEY"
            /// </summary>
            [EnumMember(Value = "JEY")]
            JEY = 110,
            /// <summary>
            /// Enum JOR for "JOR"
            /// </summary>
            [EnumMember(Value = "JOR")]
            JOR = 111,
            /// <summary>
            /// Enum JPN for "JPN"
            /// </summary>
            [EnumMember(Value = "JPN")]
            JPN = 112,
            /// <summary>
            /// Enum KAZ for "KAZ"
            /// </summary>
            [EnumMember(Value = "KAZ")]
            KAZ = 113,
            /// <summary>
            /// Enum KEN for "KEN"
            /// </summary>
            [EnumMember(Value = "KEN")]
            KEN = 114,
            /// <summary>
            /// Enum KGZ for "KGZ"
            /// </summary>
            [EnumMember(Value = "KGZ")]
            KGZ = 115,
            /// <summary>
            /// Enum KHM for "KHM"
            /// </summary>
            [EnumMember(Value = "KHM")]
            KHM = 116,
            /// <summary>
            /// Enum KIR for "KIR"
            /// </summary>
            [EnumMember(Value = "KIR")]
            KIR = 117,
            /// <summary>
            /// Enum KNA for "KNA"
            /// </summary>
            [EnumMember(Value = "KNA")]
            KNA = 118,
            /// <summary>
            /// Enum KOR for "KOR"
            /// </summary>
            [EnumMember(Value = "KOR")]
            KOR = 119,
            /// <summary>
            /// Enum KWT for "KWT"
            /// </summary>
            [EnumMember(Value = "KWT")]
            KWT = 120,
            /// <summary>
            /// Enum LAO for "LAO"
            /// </summary>
            [EnumMember(Value = "LAO")]
            LAO = 121,
            /// <summary>
            /// Enum LBN for "LBN"
            /// </summary>
            [EnumMember(Value = "LBN")]
            LBN = 122,
            /// <summary>
            /// Enum LBR for "LBR"
            /// </summary>
            [EnumMember(Value = "LBR")]
            LBR = 123,
            /// <summary>
            /// Enum LBY for "LBY"
            /// </summary>
            [EnumMember(Value = "LBY")]
            LBY = 124,
            /// <summary>
            /// Enum LCA for "LCA"
            /// </summary>
            [EnumMember(Value = "LCA")]
            LCA = 125,
            /// <summary>
            /// Enum LIE for "LIE"
            /// </summary>
            [EnumMember(Value = "LIE")]
            LIE = 126,
            /// <summary>
            /// Enum LKA for "LKA"
            /// </summary>
            [EnumMember(Value = "LKA")]
            LKA = 127,
            /// <summary>
            /// Enum LSO for "LSO"
            /// </summary>
            [EnumMember(Value = "LSO")]
            LSO = 128,
            /// <summary>
            /// Enum LTU for "LTU"
            /// </summary>
            [EnumMember(Value = "LTU")]
            LTU = 129,
            /// <summary>
            /// Enum LUX for "LUX"
            /// </summary>
            [EnumMember(Value = "LUX")]
            LUX = 130,
            /// <summary>
            /// Enum LVA for "LVA"
            /// </summary>
            [EnumMember(Value = "LVA")]
            LVA = 131,
            /// <summary>
            /// Enum MAC for "MAC"
            /// </summary>
            [EnumMember(Value = "MAC")]
            MAC = 132,
            /// <summary>
            /// Enum MAF for "MAF"
            /// </summary>
            [EnumMember(Value = "MAF")]
            MAF = 133,
            /// <summary>
            /// Enum MAR for "MAR"
            /// </summary>
            [EnumMember(Value = "MAR")]
            MAR = 134,
            /// <summary>
            /// Enum MCO for "MCO"
            /// </summary>
            [EnumMember(Value = "MCO")]
            MCO = 135,
            /// <summary>
            /// Enum MDA for "MDA"
            /// </summary>
            [EnumMember(Value = "MDA")]
            MDA = 136,
            /// <summary>
            /// Enum MDG for "MDG"
            /// </summary>
            [EnumMember(Value = "MDG")]
            MDG = 137,
            /// <summary>
            /// Enum MDV for "MDV"
            /// </summary>
            [EnumMember(Value = "MDV")]
            MDV = 138,
            /// <summary>
            /// Enum MEX for "MEX"
            /// </summary>
            [EnumMember(Value = "MEX")]
            MEX = 139,
            /// <summary>
            /// Enum MHL for "MHL"
            /// </summary>
            [EnumMember(Value = "MHL")]
            MHL = 140,
            /// <summary>
            /// Enum MKD for "MKD"
            /// </summary>
            [EnumMember(Value = "MKD")]
            MKD = 141,
            /// <summary>
            /// Enum MLI for "MLI"
            /// </summary>
            [EnumMember(Value = "MLI")]
            MLI = 142,
            /// <summary>
            /// Enum MLT for "MLT"
            /// </summary>
            [EnumMember(Value = "MLT")]
            MLT = 143,
            /// <summary>
            /// Enum MMR for "MMR"
            /// </summary>
            [EnumMember(Value = "MMR")]
            MMR = 144,
            /// <summary>
            /// Enum MNE for "MNE"
            /// </summary>
            [EnumMember(Value = "MNE")]
            MNE = 145,
            /// <summary>
            /// Enum MNG for "MNG"
            /// </summary>
            [EnumMember(Value = "MNG")]
            MNG = 146,
            /// <summary>
            /// Enum MNP for "MNP"
            /// </summary>
            [EnumMember(Value = "MNP")]
            MNP = 147,
            /// <summary>
            /// Enum MOZ for "MOZ"
            /// </summary>
            [EnumMember(Value = "MOZ")]
            MOZ = 148,
            /// <summary>
            /// Enum MRT for "MRT"
            /// </summary>
            [EnumMember(Value = "MRT")]
            MRT = 149,
            /// <summary>
            /// Enum MSR for "MSR"
            /// </summary>
            [EnumMember(Value = "MSR")]
            MSR = 150,
            /// <summary>
            /// Enum MTQ for "MTQ"
            /// </summary>
            [EnumMember(Value = "MTQ")]
            MTQ = 151,
            /// <summary>
            /// Enum MUS for "MUS"
            /// </summary>
            [EnumMember(Value = "MUS")]
            MUS = 152,
            /// <summary>
            /// Enum MWI for "MWI"
            /// </summary>
            [EnumMember(Value = "MWI")]
            MWI = 153,
            /// <summary>
            /// Enum MYS for "MYS"
            /// </summary>
            [EnumMember(Value = "MYS")]
            MYS = 154,
            /// <summary>
            /// Enum MYT for "MYT"
            /// </summary>
            [EnumMember(Value = "MYT")]
            MYT = 155,
            /// <summary>
            /// Enum NAM for "NAM"
            /// </summary>
            [EnumMember(Value = "NAM")]
            NAM = 156,
            /// <summary>
            /// Enum NCL for "NCL"
            /// </summary>
            [EnumMember(Value = "NCL")]
            NCL = 157,
            /// <summary>
            /// Enum NER for "NER"
            /// </summary>
            [EnumMember(Value = "NER")]
            NER = 158,
            /// <summary>
            /// Enum NFK for "NFK"
            /// </summary>
            [EnumMember(Value = "NFK")]
            NFK = 159,
            /// <summary>
            /// Enum NGA for "NGA"
            /// </summary>
            [EnumMember(Value = "NGA")]
            NGA = 160,
            /// <summary>
            /// Enum NIC for "NIC"
            /// </summary>
            [EnumMember(Value = "NIC")]
            NIC = 161,
            /// <summary>
            /// Enum NIU for "NIU"
            /// </summary>
            [EnumMember(Value = "NIU")]
            NIU = 162,
            /// <summary>
            /// Enum NLD for "NLD"
            /// </summary>
            [EnumMember(Value = "NLD")]
            NLD = 163,
            /// <summary>
            /// Enum NOR for "NOR"
            /// </summary>
            [EnumMember(Value = "NOR")]
            NOR = 164,
            /// <summary>
            /// Enum NPL for "NPL"
            /// </summary>
            [EnumMember(Value = "NPL")]
            NPL = 165,
            /// <summary>
            /// Enum NRU for "NRU"
            /// </summary>
            [EnumMember(Value = "NRU")]
            NRU = 166,
            /// <summary>
            /// Enum NZL for "NZL"
            /// </summary>
            [EnumMember(Value = "NZL")]
            NZL = 167,
            /// <summary>
            /// Enum OMN for "OMN"
            /// </summary>
            [EnumMember(Value = "OMN")]
            OMN = 168,
            /// <summary>
            /// Enum PAK for "PAK"
            /// </summary>
            [EnumMember(Value = "PAK")]
            PAK = 169,
            /// <summary>
            /// Enum PAN for "PAN"
            /// </summary>
            [EnumMember(Value = "PAN")]
            PAN = 170,
            /// <summary>
            /// Enum PCN for "PCN"
            /// </summary>
            [EnumMember(Value = "PCN")]
            PCN = 171,
            /// <summary>
            /// Enum PER for "PER"
            /// </summary>
            [EnumMember(Value = "PER")]
            PER = 172,
            /// <summary>
            /// Enum PHL for "PHL"
            /// </summary>
            [EnumMember(Value = "PHL")]
            PHL = 173,
            /// <summary>
            /// Enum PLW for "PLW"
            /// </summary>
            [EnumMember(Value = "PLW")]
            PLW = 174,
            /// <summary>
            /// Enum PNG for "PNG"
            /// </summary>
            [EnumMember(Value = "PNG")]
            PNG = 175,
            /// <summary>
            /// Enum POL for "POL"
            /// </summary>
            [EnumMember(Value = "POL")]
            POL = 176,
            /// <summary>
            /// Enum PRI for "PRI"
            /// </summary>
            [EnumMember(Value = "PRI")]
            PRI = 177,
            /// <summary>
            /// Enum PRK for "PRK"
            /// </summary>
            [EnumMember(Value = "PRK")]
            PRK = 178,
            /// <summary>
            /// Enum PRT for "PRT"
            /// </summary>
            [EnumMember(Value = "PRT")]
            PRT = 179,
            /// <summary>
            /// Enum PRY for "PRY"
            /// </summary>
            [EnumMember(Value = "PRY")]
            PRY = 180,
            /// <summary>
            /// Enum PSE for "PSE"
            /// </summary>
            [EnumMember(Value = "PSE")]
            PSE = 181,
            /// <summary>
            /// Enum PYF for "PYF"
            /// </summary>
            [EnumMember(Value = "PYF")]
            PYF = 182,
            /// <summary>
            /// Enum QAT for "QAT"
            /// </summary>
            [EnumMember(Value = "QAT")]
            QAT = 183,
            /// <summary>
            /// Enum REU for "REU"
            /// </summary>
            [EnumMember(Value = "REU")]
            REU = 184,
            /// <summary>
            /// Enum ROU for "ROU"
            /// </summary>
            [EnumMember(Value = "ROU")]
            ROU = 185,
            /// <summary>
            /// Enum RUS for "RUS"
            /// </summary>
            [EnumMember(Value = "RUS")]
            RUS = 186,
            /// <summary>
            /// Enum RWA for "RWA"
            /// </summary>
            [EnumMember(Value = "RWA")]
            RWA = 187,
            /// <summary>
            /// Enum SAU for "SAU"
            /// </summary>
            [EnumMember(Value = "SAU")]
            SAU = 188,
            /// <summary>
            /// Enum SDN for "SDN"
            /// </summary>
            [EnumMember(Value = "SDN")]
            SDN = 189,
            /// <summary>
            /// Enum SEN for "SEN"
            /// </summary>
            [EnumMember(Value = "SEN")]
            SEN = 190,
            /// <summary>
            /// Enum SGP for "SGP"
            /// </summary>
            [EnumMember(Value = "SGP")]
            SGP = 191,
            /// <summary>
            /// Enum SHN for "SHN"
            /// </summary>
            [EnumMember(Value = "SHN")]
            SHN = 192,
            /// <summary>
            /// Enum SJM for "SJM"
            /// </summary>
            [EnumMember(Value = "SJM")]
            SJM = 193,
            /// <summary>
            /// Enum SLB for "SLB"
            /// </summary>
            [EnumMember(Value = "SLB")]
            SLB = 194,
            /// <summary>
            /// Enum SLE for "SLE"
            /// </summary>
            [EnumMember(Value = "SLE")]
            SLE = 195,
            /// <summary>
            /// Enum SLV for "SLV"
            /// </summary>
            [EnumMember(Value = "SLV")]
            SLV = 196,
            /// <summary>
            /// Enum SMR for "SMR"
            /// </summary>
            [EnumMember(Value = "SMR")]
            SMR = 197,
            /// <summary>
            /// Enum SOM for "SOM"
            /// </summary>
            [EnumMember(Value = "SOM")]
            SOM = 198,
            /// <summary>
            /// Enum SPM for "SPM"
            /// </summary>
            [EnumMember(Value = "SPM")]
            SPM = 199,
            /// <summary>
            /// Enum SRB for "SRB"
            /// </summary>
            [EnumMember(Value = "SRB")]
            SRB = 200,
            /// <summary>
            /// Enum SSD for "SSD"
            /// </summary>
            [EnumMember(Value = "SSD")]
            SSD = 201,
            /// <summary>
            /// Enum STP for "STP"
            /// </summary>
            [EnumMember(Value = "STP")]
            STP = 202,
            /// <summary>
            /// Enum SUR for "SUR"
            /// </summary>
            [EnumMember(Value = "SUR")]
            SUR = 203,
            /// <summary>
            /// Enum SVK for "SVK"
            /// </summary>
            [EnumMember(Value = "SVK")]
            SVK = 204,
            /// <summary>
            /// Enum SVN for "SVN"
            /// </summary>
            [EnumMember(Value = "SVN")]
            SVN = 205,
            /// <summary>
            /// Enum SWE for "SWE"
            /// </summary>
            [EnumMember(Value = "SWE")]
            SWE = 206,
            /// <summary>
            /// Enum SWZ for "SWZ"
            /// </summary>
            [EnumMember(Value = "SWZ")]
            SWZ = 207,
            /// <summary>
            /// Enum SXM for "SXM"
            /// </summary>
            [EnumMember(Value = "SXM")]
            SXM = 208,
            /// <summary>
            /// Enum SYC for "SYC"
            /// </summary>
            [EnumMember(Value = "SYC")]
            SYC = 209,
            /// <summary>
            /// Enum SYR for "SYR"
            /// </summary>
            [EnumMember(Value = "SYR")]
            SYR = 210,
            /// <summary>
            /// Enum TCA for "TCA"
            /// </summary>
            [EnumMember(Value = "TCA")]
            TCA = 211,
            /// <summary>
            /// Enum TCD for "TCD"
            /// </summary>
            [EnumMember(Value = "TCD")]
            TCD = 212,
            /// <summary>
            /// Enum TGO for "TGO"
            /// </summary>
            [EnumMember(Value = "TGO")]
            TGO = 213,
            /// <summary>
            /// Enum THA for "THA"
            /// </summary>
            [EnumMember(Value = "THA")]
            THA = 214,
            /// <summary>
            /// Enum TJK for "TJK"
            /// </summary>
            [EnumMember(Value = "TJK")]
            TJK = 215,
            /// <summary>
            /// Enum TKL for "TKL"
            /// </summary>
            [EnumMember(Value = "TKL")]
            TKL = 216,
            /// <summary>
            /// Enum TKM for "TKM"
            /// </summary>
            [EnumMember(Value = "TKM")]
            TKM = 217,
            /// <summary>
            /// Enum TLS for "TLS"
            /// </summary>
            [EnumMember(Value = "TLS")]
            TLS = 218,
            /// <summary>
            /// Enum TON for "TON"
            /// </summary>
            [EnumMember(Value = "TON")]
            TON = 219,
            /// <summary>
            /// Enum TTO for "TTO"
            /// </summary>
            [EnumMember(Value = "TTO")]
            TTO = 220,
            /// <summary>
            /// Enum TUN for "TUN"
            /// </summary>
            [EnumMember(Value = "TUN")]
            TUN = 221,
            /// <summary>
            /// Enum TUR for "TUR"
            /// </summary>
            [EnumMember(Value = "TUR")]
            TUR = 222,
            /// <summary>
            /// Enum TUV for "TUV"
            /// </summary>
            [EnumMember(Value = "TUV")]
            TUV = 223,
            /// <summary>
            /// Enum TWN for "TWN"
            /// </summary>
            [EnumMember(Value = "TWN")]
            TWN = 224,
            /// <summary>
            /// Enum TZA for "TZA"
            /// </summary>
            [EnumMember(Value = "TZA")]
            TZA = 225,
            /// <summary>
            /// Enum UGA for "UGA"
            /// </summary>
            [EnumMember(Value = "UGA")]
            UGA = 226,
            /// <summary>
            /// Enum UKR for "UKR"
            /// </summary>
            [EnumMember(Value = "UKR")]
            UKR = 227,
            /// <summary>
            /// Enum URY for "URY"
            /// </summary>
            [EnumMember(Value = "URY")]
            URY = 228,
            /// <summary>
            /// Enum USA for "USA"
            /// </summary>
            [EnumMember(Value = "USA")]
            USA = 229,
            /// <summary>
            /// Enum UZB for "UZB"
            /// </summary>
            [EnumMember(Value = "UZB")]
            UZB = 230,
            /// <summary>
            /// Enum VAT for "VAT"
            /// </summary>
            [EnumMember(Value = "VAT")]
            VAT = 231,
            /// <summary>
            /// Enum VCT for "VCT"
            /// </summary>
            [EnumMember(Value = "VCT")]
            VCT = 232,
            /// <summary>
            /// Enum VEN for "VEN"
            /// </summary>
            [EnumMember(Value = "VEN")]
            VEN = 233,
            /// <summary>
            /// Enum VGB for "VGB"
            /// </summary>
            [EnumMember(Value = "VGB")]
            VGB = 234,
            /// <summary>
            /// Enum VIR for "VIR"
            /// </summary>
            [EnumMember(Value = "VIR")]
            VIR = 235,
            /// <summary>
            /// Enum VNM for "VNM"
            /// </summary>
            [EnumMember(Value = "VNM")]
            VNM = 236,
            /// <summary>
            /// Enum VUT for "VUT"
            /// </summary>
            [EnumMember(Value = "VUT")]
            VUT = 237,
            /// <summary>
            /// Enum WLF for "WLF"
            /// </summary>
            [EnumMember(Value = "WLF")]
            WLF = 238,
            /// <summary>
            /// Enum WSM for "WSM"
            /// </summary>
            [EnumMember(Value = "WSM")]
            WSM = 239,
            /// <summary>
            /// Enum YEM for "YEM"
            /// </summary>
            [EnumMember(Value = "YEM")]
            YEM = 240,
            /// <summary>
            /// Enum ZAF for "ZAF"
            /// </summary>
            [EnumMember(Value = "ZAF")]
            ZAF = 241,
            /// <summary>
            /// Enum ZMB for "ZMB"
            /// </summary>
            [EnumMember(Value = "ZMB")]
            ZMB = 242,
            /// <summary>
            /// Enum ZWE for "ZWE"
            /// </summary>
            [EnumMember(Value = "ZWE")]
            ZWE = 243,
            /// <summary>
            /// Enum UNKNOWN for "UNKNOWN"
            /// </summary>
            [EnumMember(Value = "UNKNOWN")]
            UNKNOWN = 244
        }

}
