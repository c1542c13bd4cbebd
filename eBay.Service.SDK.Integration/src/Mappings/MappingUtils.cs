/*
 * Converts SDK values to and from flat forms for storage. The forms are strings joined by a
 * semicolon, XML text made by XmlSerializer, and integers that pack a set of enum values or flags
 * as bits. Each method comes in a pair, and the output of one side is meant to feed back into the
 * other. On the string and XML paths, null or empty input gives an empty object or collection
 * rather than null. The delimiter is the only state the class keeps, so its methods can be called
 * in any order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using eBay.Service;
using System.Diagnostics;


namespace eBay.Service.SDK.Integration.Mappings
{
    public class MappingUtils
    {
        /// <summary>
        /// The delimiter must stay one character. Split uses it as a char array, while the join
        /// step trims exactly DELIMITER.Length characters.
        /// </summary>
        private static readonly String m_DELIMITER = ";";
        public static String DELIMITER { get { return m_DELIMITER; } }

        /// <summary>
        /// Any value other than the three listed, such as CustomCode, gives an empty string.
        /// convertStringToEnvironmentName maps that string back to CustomCode, so round trips stay
        /// consistent.
        /// </summary>
        public static String convertEnvironmentNameToString(EnvironmentName name)
        {
            if (name == EnvironmentName.Sandbox) { return "Sandbox"; };
            if (name == EnvironmentName.Production) { return "Production"; };
            if (name == EnvironmentName.QA) { return "QA"; };
            return "";
        }
        /// <summary>
        /// The match is exact and case-sensitive, so "sandbox" or "Sandbox " fall through to
        /// CustomCode, just as null does.
        /// </summary>
        public static EnvironmentName convertStringToEnvironmentName(String nameStr)
        {
            if (nameStr == null)
            {
                return EnvironmentName.CustomCode;
            }
            if (nameStr.Equals("Sandbox")) { return EnvironmentName.Sandbox; };
            if (nameStr.Equals("Production")) { return EnvironmentName.Production; };
            if (nameStr.Equals("QA")) { return EnvironmentName.QA; };
            return EnvironmentName.CustomCode;
        }

        /// <summary>
        /// Null is treated as an empty string. Split on "" gives one empty element, so the result
        /// is never empty. For example, "a;b;" yields "a", "b" and "".
        /// </summary>
        public static StringCollection convertStringToStringCollection(string str)
        {
            if (str == null)
            {
                str = "";
            }
            string[] values = str.Split(DELIMITER.ToCharArray());
            return new StringCollection(values);
        }

        /// <summary>
        /// Each element is written with a trailing delimiter, and the last one is then trimmed. For
        /// example, "a" and "b" become "a;b;" and then "a;b". An empty collection leaves the
        /// builder at length 0, so nothing is trimmed and "" is returned. That "" reads back as one
        /// empty element, not as an empty collection.
        /// </summary>
        public static string convertStringCollectionToString(StringCollection strCollection)
        {
            StringBuilder strBuilder = new StringBuilder("");
            foreach (string str in strCollection)
            {
                strBuilder.Append(str).Append(DELIMITER);
            }

            if (strBuilder.Length >= DELIMITER.Length)
            {
                strBuilder.Remove(strBuilder.Length - DELIMITER.Length, DELIMITER.Length);
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Null or empty text gives an empty collection. Any other text must be XML that
        /// convertCSTypeCollectionToString could have written. Malformed XML or a DTD makes
        /// Deserialize throw, and nothing here catches it.
        /// </summary>
        public static CharacteristicsSetTypeCollection convertStringToCSTypeCollection(string str)
        {
            if( str == null || str.Length <= 0)
            {
                return new CharacteristicsSetTypeCollection();
            }
            XmlSerializer xmlSer = new XmlSerializer(typeof(CharacteristicsSetTypeCollection));
            XmlReader reader = XmlReader.Create(new StringReader(str), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
            CharacteristicsSetTypeCollection cSetCollection = (CharacteristicsSetTypeCollection)xmlSer.Deserialize(reader);

            return cSetCollection;
        }

        /// <summary>
        /// A null collection is written as an empty one, so the result is always an XML document
        /// that the reverse method can read.
        /// </summary>
        public static String convertCSTypeCollectionToString(CharacteristicsSetTypeCollection csCollection)
        {
            if( csCollection == null)
            {
                csCollection = new CharacteristicsSetTypeCollection();
            }

            XmlSerializer xmlSer = new XmlSerializer(typeof(CharacteristicsSetTypeCollection));
            StringWriter writer = new StringWriter();
            xmlSer.Serialize(writer, csCollection);

            return writer.ToString();
        }

        /// <summary>
        /// Unlike the other XML readers, this one catches every exception, writes it to Trace and
        /// returns an empty collection. Callers cannot tell bad input apart from an empty stored
        /// value.
        /// </summary>
        public static ExtendedProductFinderIDTypeCollection convertStringToExtendedProductFinderIDTypeCollection(string str)
        {
            try
            {
                if (str == null || str.Length <= 0)
                {
                    return new ExtendedProductFinderIDTypeCollection();
                }

                XmlSerializer xmlSer = new XmlSerializer(typeof(ExtendedProductFinderIDTypeCollection));
                XmlReader reader = XmlReader.Create(new StringReader(str), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                ExtendedProductFinderIDTypeCollection pfIdTypeCollection = (ExtendedProductFinderIDTypeCollection)xmlSer.Deserialize(reader);

                return pfIdTypeCollection;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return new ExtendedProductFinderIDTypeCollection();
            }
        }

        /// <summary>
        /// A null collection is written as an empty one, keeping the output readable by the method
        /// above.
        /// </summary>
        public static String convertExtendedProductFinderIDTypeCollectionToString(ExtendedProductFinderIDTypeCollection pfIdTypeCollection)
        {
            if (pfIdTypeCollection == null)
            {
                pfIdTypeCollection = new ExtendedProductFinderIDTypeCollection();
            }

            XmlSerializer xmlSer = new XmlSerializer(typeof(ExtendedProductFinderIDTypeCollection));
            StringWriter writer = new StringWriter();
            xmlSer.Serialize(writer, pfIdTypeCollection);

            return writer.ToString();
        }

        #region AmountType
        /// <summary>
        /// The currency is matched to a CurrencyCodeType member by exact, case-sensitive name. An
        /// unknown name throws ArgumentException, and null throws ArgumentNullException. The
        /// decimal is stored as a double, which can lose precision on long fractions.
        /// </summary>
        public static AmountType convertDecimalToAmount(decimal d, String currency)
        {
            AmountType amount = new AmountType();
            amount.currencyID = (CurrencyCodeType)System.Enum.Parse(typeof(CurrencyCodeType), currency);
            amount.Value = (double)d;
            return amount;
        }
        #endregion

        #region CrossPromotionsType
        /// <summary>
        /// Same pattern as the other XML readers: empty input gives a new CrossPromotionsType, and
        /// errors from Deserialize reach the caller.
        /// </summary>
        public static CrossPromotionsType convertStringToCrossPromotionsType(string str)
        {
            if (str == null || str.Length <= 0)
            {
                return new CrossPromotionsType();
            }
            XmlSerializer xmlSer = new XmlSerializer(typeof(CrossPromotionsType));
            XmlReader reader = XmlReader.Create(new StringReader(str), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
            CrossPromotionsType cpType = (CrossPromotionsType)xmlSer.Deserialize(reader);

            return cpType;
        }

        /// <summary>
        /// A null value is written as a new, empty CrossPromotionsType.
        /// </summary>
        public static String convertCrossPromotionsTypeToString(CrossPromotionsType cp)
        {
            if (cp == null)
            {
                cp = new CrossPromotionsType();
            }

            XmlSerializer xmlSer = new XmlSerializer(typeof(CrossPromotionsType));
            StringWriter writer = new StringWriter();
            xmlSer.Serialize(writer, cp);

            return writer.ToString();
        }
        #endregion

        #region GiftServicesCodeTypeCollection
        /// <summary>
        /// Each enum member with value n is tested against bit 2^n of src. For example, src = 5
        /// (binary 101) adds the members whose values are 0 and 2. Set bits that match no member
        /// are ignored, and members come out in the order Enum.GetValues returns them.
        /// </summary>
        public static GiftServicesCodeTypeCollection convertIntToGiftServicesCodeTypeCollection(int src)
        {
            GiftServicesCodeTypeCollection dest = new GiftServicesCodeTypeCollection();
            int tmpInt;

            foreach (int inti in System.Enum.GetValues(typeof(GiftServicesCodeType)))
            {
                tmpInt = (int)Math.Pow(2, inti);
                if ((tmpInt & src) != 0)
                {
                    dest.Add((GiftServicesCodeType)inti);
                }
            }
            return dest;
        }
        /// <summary>
        /// This reverses the method above by ORing 2^value for each member, so duplicates add
        /// nothing. For example, the values 0 and 2 give 1 | 4 = 5.
        /// </summary>
        public static int convertGiftServicesCodeTypeCollectionToInt(GiftServicesCodeTypeCollection src)
        {
            int i = 0;
            int singleVal;
            foreach (GiftServicesCodeType gsctype in src)
            {
                singleVal = (int)Math.Pow(2, (int)gsctype);
                i |= singleVal;
            }
            return i;
        }
        #endregion

        #region ListingEnhanncementsCodeTypeCollection
        /// <summary>
        /// Same bit-position scheme as the gift services conversion, with member value n mapped to
        /// bit 2^n.
        /// </summary>
        public static ListingEnhancementsCodeTypeCollection convertIntToListingEnhancementsCodeTypeCollection(int src)
        {
            ListingEnhancementsCodeTypeCollection dest = new ListingEnhancementsCodeTypeCollection();
            int tmpInt;

            foreach (int inti in System.Enum.GetValues(typeof(ListingEnhancementsCodeType)))
            {
                tmpInt = (int)Math.Pow(2, inti);
                if ((tmpInt & src) != 0)
                {
                    dest.Add((ListingEnhancementsCodeType)inti);
                }
            }
            return dest;
        }
        /// <summary>
        /// ORs 2^value for each member, so the result reads back through
        /// convertIntToListingEnhancementsCodeTypeCollection.
        /// </summary>
        public static int convertListingEnhancementsCodeTypeCollectionToInt(ListingEnhancementsCodeTypeCollection src)
        {
            int i = 0;
            int singleVal;
            foreach (ListingEnhancementsCodeType lectype in src)
            {
                singleVal = (int)Math.Pow(2, (int)lectype);
                i |= singleVal;
            }
            return i;
        }

        #endregion

        #region LookupAttributeTypeCollection
        /// <summary>
        /// Empty input gives an empty collection. Malformed XML throws to the caller.
        /// </summary>
        public static LookupAttributeTypeCollection convertStringToLookupAttributeTypeCollection(string str)
        {
            if (str == null || str.Length <= 0)
            {
                return new LookupAttributeTypeCollection();
            }
            XmlSerializer xmlSer = new XmlSerializer(typeof(LookupAttributeTypeCollection));
            XmlReader reader = XmlReader.Create(new StringReader(str), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
            LookupAttributeTypeCollection latc = (LookupAttributeTypeCollection)xmlSer.Deserialize(reader);

            return latc;
        }

        /// <summary>
        /// A null collection is written as an empty one so the reader above can parse it.
        /// </summary>
        public static String convertLookupAttributeTypeCollectionToString(LookupAttributeTypeCollection latc)
        {
            if (latc == null)
            {
                latc = new LookupAttributeTypeCollection();
            }

            XmlSerializer xmlSer = new XmlSerializer(typeof(LookupAttributeTypeCollection));
            StringWriter writer = new StringWriter();
            xmlSer.Serialize(writer, latc);

            return writer.ToString();
        }

        #endregion

        #region BuyerPaymentMethodCodeTypeCollection
        /// <summary>
        /// Same bit-position scheme: payment method value n is present when bit 2^n of src is set.
        /// </summary>
        public static BuyerPaymentMethodCodeTypeCollection convertIntToBuyerPaymentMethodCodeTypeCollection(int src)
        {
            BuyerPaymentMethodCodeTypeCollection dest = new BuyerPaymentMethodCodeTypeCollection();
            int tmpInt;

            foreach (int inti in System.Enum.GetValues(typeof(BuyerPaymentMethodCodeType)))
            {
                tmpInt = (int)Math.Pow(2, inti);
                if ((tmpInt & src) != 0)
                {
                    dest.Add((BuyerPaymentMethodCodeType)inti);
                }
            }
            return dest;
        }
        /// <summary>
        /// The inverse of the method above. Repeated members set the same bit only once.
        /// </summary>
        public static int convertBuyerPaymentMethodCodeTypeCollectionToInt(BuyerPaymentMethodCodeTypeCollection src)
        {
            int i = 0;
            int singleVal;
            foreach (BuyerPaymentMethodCodeType bpm in src)
            {
                singleVal = (int)Math.Pow(2, (int)bpm);
                i |= singleVal;
            }
            return i;
        }
        #endregion

        #region ReviseStatusType
        /// <summary>
        /// Unlike the enum sets, these flags use fixed bits: 1, 2, 4, 8 and 16. For example, src =
        /// 6 sets BuyItNowLowered and ItemRevised. Bits above 16 are ignored, and flags whose bits
        /// are clear keep the defaults of a new ReviseStatusType.
        /// </summary>
        public static ReviseStatusType convertIntToReviseStatusType(int src)
        {
            ReviseStatusType reviseStatus = new ReviseStatusType();
            if ((src & 1) != 0) { reviseStatus.BuyItNowAdded = true; }
            if ((src & 2) != 0) { reviseStatus.BuyItNowLowered = true; }
            if ((src & 4) != 0) { reviseStatus.ItemRevised = true; }
            if ((src & 8) != 0) { reviseStatus.ReserveLowered = true; }
            if ((src & 16) != 0) { reviseStatus.ReserveRemoved = true; }

            return reviseStatus;
        }

        /// <summary>
        /// Builds the same fixed bit layout, so the value 6 round-trips. A null src throws
        /// NullReferenceException.
        /// </summary>
        public static int convertReviseStatusTypeToInt(ReviseStatusType src)
        {
            int i = 0;
            if (src.BuyItNowAdded) { i |= 1; }
            if (src.BuyItNowLowered) { i |= 2; }
            if (src.ItemRevised) { i |= 4; }
            if (src.ReserveLowered) { i |= 8; }
            if (src.ReserveRemoved) { i |= 16; }
            return i;
        }
        #endregion

        #region ShippingRegionCodeTypeCollection
        /// <summary>
        /// Same bit-position scheme: region value n is present when bit 2^n of src is set.
        /// </summary>
        public static ShippingRegionCodeTypeCollection convertIntToShippingRegionCodeTypeCollection(int src)
        {
            ShippingRegionCodeTypeCollection dest = new ShippingRegionCodeTypeCollection();
            int tmpInt;

            foreach (int inti in System.Enum.GetValues(typeof(ShippingRegionCodeType)))
            {
                tmpInt = (int)Math.Pow(2, inti);
                if ((tmpInt & src) != 0)
                {
                    dest.Add((ShippingRegionCodeType)inti);
                }
            }
            return dest;
        }
        /// <summary>
        /// ORs 2^value for each region. The result is 0 for an empty collection, which reads back
        /// as an empty collection.
        /// </summary>
        public static int convertShippingRegionCodeTypeCollectionToInt(ShippingRegionCodeTypeCollection src)
        {
            int i = 0;
            int singleVal;
            foreach (ShippingRegionCodeType sregtype in src)
            {
                singleVal = (int)Math.Pow(2, (int)sregtype);
                i |= singleVal;
            }
            return i;
        }
        #endregion
    }
}
