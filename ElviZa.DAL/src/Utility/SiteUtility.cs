/*
 * Translates between numeric eBay site ids, the SDK's SiteCodeType and the older SiteIdEnum. Each
 * translation goes by member name: the id is looked up in a local enum to get a name, and that
 * name is then parsed in the target enum, or the other way round. A failed lookup returns a fixed
 * fallback: CustomCode, None, -1 or 0.
 */
using System;
using System.Runtime.InteropServices;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.Utility
{
  /// <summary>
  /// Summary description for SiteUtility.
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  public class SiteUtility
  {
    #region private enums
    /// <summary>
    /// The member names here must equal SiteCodeType names, because translation passes through the
    /// name and not the number.
    /// </summary>
    private enum SiteValueEnum
    {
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
    }
    #endregion

    #region public static methods
    public static SiteCodeType GetSiteCodeType(int SiteID)
    {
      if (!Enum.IsDefined(typeof(SiteValueEnum), SiteID))
      {
        return SiteCodeType.CustomCode;
      }
      // An unknown id gives CustomCode. For a known id, for example 77, the name "Germany" is
      // parsed in SiteCodeType, and Enum.Parse throws ArgumentException if SiteCodeType has no
      // member of that name.
      return (SiteCodeType)Enum.Parse(typeof(SiteCodeType), Enum.GetName(typeof(SiteValueEnum), SiteID)); 
    }

    public static eBay.SDK.Model.SiteIdEnum GetSiteIdEnum(int SiteID)
    {
      if (!Enum.IsDefined(typeof(SiteValueOldEnum), SiteID))
      {
        return eBay.SDK.Model.SiteIdEnum.None;
      }
      string s = Enum.GetName(typeof(SiteValueOldEnum), SiteID);
      if (Enum.IsDefined(typeof(eBay.SDK.Model.SiteIdEnum), s))
      {
        return (eBay.SDK.Model.SiteIdEnum)Enum.Parse(typeof(eBay.SDK.Model.SiteIdEnum), s);
      }
      // If the exact name is not in SiteIdEnum, the name is retried with underscores removed, so
      // "Belgium_Dutch" can match "BelgiumDutch".
      s = s.Replace("_", "");
      if (Enum.IsDefined(typeof(eBay.SDK.Model.SiteIdEnum), s))
      {
        return (eBay.SDK.Model.SiteIdEnum)Enum.Parse(typeof(eBay.SDK.Model.SiteIdEnum), s);
      }
      return eBay.SDK.Model.SiteIdEnum.None;
    }

    public static int GetSiteID(eBay.SDK.Model.SiteIdEnum x_SiteId)
    {
      // The match is by name, so a SiteIdEnum member whose name is absent from SiteValueOldEnum
      // gives -1.
      if (!Enum.IsDefined(typeof(SiteValueOldEnum), x_SiteId.ToString()))
      {
        return -1;
      }
      return (int)Enum.Parse(typeof(SiteValueOldEnum), Enum.GetName(typeof(eBay.SDK.Model.SiteIdEnum), x_SiteId));
    }

    public static int GetSiteID(SiteCodeType SiteCodeType)
    {
      // A SiteCodeType whose name is not in SiteValueEnum gives 0, the same result as US.
      if (!Enum.IsDefined(typeof(SiteValueEnum), SiteCodeType.ToString()))
      {
        return 0;
      }
      return (int)Enum.Parse(typeof(SiteValueEnum), Enum.GetName(typeof(SiteCodeType), SiteCodeType));
    }
    #endregion

    // see https://ebaydts.com/eBaySDK/SDKDocs/Development/Default.html#DataBase/SiteCode_Info.htm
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
      eBayMotors = 100,

      /// <summary>
      /// This shares 123 with BelgiumDutch, so both names parse to 123. Enum.GetName for 123 may
      /// return either name.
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
      NONE = 24,
    }
  }
}
