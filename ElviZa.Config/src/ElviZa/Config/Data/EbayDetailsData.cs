/*
 * Keeps one eBay site's reference data (shipping locations, services and carriers, payment
 * options, return policy, regions, start-price details, item specifics, variation details and
 * listing features) in an object derived from SerializeableObject. The full constructor turns each
 * incoming array into a new List through ToList, keeping a null array as null, and stores the
 * return policy and variation details as given. Every property reads or writes its field directly
 * with no checks, so callers may replace any list or set it to null. ListingFeatures is filled by
 * nothing but its setter, and SupportsListingEnhancement returns true for every code.
 */
namespace ElviZa.Config.Data
{
  using eBay.Service.Core.Soap;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using Utils.DataManipulation;

  /// <summary>
  /// After the parameterless constructor, every list, the return policy, the variation details and
  /// ListingFeatures are null, and SiteCode holds the enum's default value, so readers of any
  /// property must cope with null.
  /// </summary>
  public class EbayDetailsData : SerializeableObject
  {
    private SiteCodeType _SiteCode;
    private List<PaymentOptionDetailsType> _PaymentOptionDeatils;
    private List<ShippingServiceDetailsType> _ShippingServiceDetails;
    private List<ShippingLocationDetailsType> _ShippingLocationDetails;
    private List<ShippingCarrierDetailsType> _ShippingCarrierDetails;
    private ReturnPolicyDetailsType _ReturnPolicyDetails;
    private List<RegionDetailsType> _RegionDetails;
    private List<ListingStartPriceDetailsType> _ListingStartPriceDetails;
    private List<ItemSpecificDetailsType> _ItemSpecificDetails;
    private VariationDetailsType _VariationDetails;
    /// <summary>
    /// Hidden from the debugger's variable view; no constructor sets it, so it is null until
    /// ListingFeatures is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ListingFeatureDetailsTypeCollection _ListingFeatures;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EbayDetailsData()
    {
    }

    /// <summary>
    /// Each array becomes a separate list: later changes to a passed array don't show in the list,
    /// but both hold the same detail objects. For example, passing null for x_RegionDetails gives
    /// RegionDetails null, while an empty array gives an empty list with a count of 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EbayDetailsData(SiteCodeType x_Site, ShippingLocationDetailsType[] x_ShippingLocations, ShippingServiceDetailsType[] x_ShippingServices, PaymentOptionDetailsType[] x_PaymentOptions, ShippingCarrierDetailsType[] x_ShippingCarrierDetails, ReturnPolicyDetailsType x_ReturnPolicyDetails, RegionDetailsType[] x_RegionDetails, ListingStartPriceDetailsType[] x_ListingStartPriceDetails, ItemSpecificDetailsType[] x_ItemSpecificDetails, VariationDetailsType x_VariationDetails)
    {
      _SiteCode = x_Site;
      _ShippingLocationDetails = ToList(x_ShippingLocations);
      _ShippingServiceDetails = ToList(x_ShippingServices);
      _PaymentOptionDeatils = ToList(x_PaymentOptions);
      _ShippingCarrierDetails = ToList(x_ShippingCarrierDetails);
      // Return policy and variation details are single objects and are kept by reference, not
      // copied.
      _ReturnPolicyDetails = x_ReturnPolicyDetails;
      _RegionDetails = ToList(x_RegionDetails);
      _ListingStartPriceDetails = ToList(x_ListingStartPriceDetails);
      _ItemSpecificDetails = ToList(x_ItemSpecificDetails);
      _VariationDetails = x_VariationDetails;
    }

    /// <summary>
    /// A list of the array's entries; null stays null.
    /// </summary>
    private static List<T> ToList<T>(T[] x_Array)
    {
      return x_Array == null ? null : new List<T>(x_Array);
    }

    /// <summary>
    /// The argument is not read; the result is true whatever enhancement code is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool SupportsListingEnhancement(ListingEnhancementsCodeType x_ListingEnhancement)
    {
      return true;
    }

    /// <summary>
    /// Like every list property here, the setter keeps the list it is given, so the caller and this
    /// object then share one list, and null is accepted.
    /// </summary>
    public List<ShippingLocationDetailsType> ShippingLocationDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ShippingLocationDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ShippingLocationDetails = value;
      }
    }

    public List<ShippingServiceDetailsType> ShippingServiceDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ShippingServiceDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ShippingServiceDetails = value;
      }
    }

    public List<PaymentOptionDetailsType> PaymentOptionDeatils
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _PaymentOptionDeatils;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _PaymentOptionDeatils = value;
      }
    }

    public List<ShippingCarrierDetailsType> ShippingCarrierDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ShippingCarrierDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ShippingCarrierDetails = value;
      }
    }

    public ReturnPolicyDetailsType ReturnPolicyDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ReturnPolicyDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ReturnPolicyDetails = value;
      }
    }

    public List<RegionDetailsType> RegionDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _RegionDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _RegionDetails = value;
      }
    }

    public List<ListingStartPriceDetailsType> ListingStartPriceDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ListingStartPriceDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ListingStartPriceDetails = value;
      }
    }

    public List<ItemSpecificDetailsType> ItemSpecificDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ItemSpecificDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ItemSpecificDetails = value;
      }
    }

    public VariationDetailsType VariationDetails
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _VariationDetails;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _VariationDetails = value;
      }
    }

    /// <summary>
    /// SiteCode is a value type, so it is never null; it is set only through the full constructor
    /// or this setter.
    /// </summary>
    public SiteCodeType SiteCode
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _SiteCode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _SiteCode = value;
      }
    }

    public ListingFeatureDetailsTypeCollection ListingFeatures
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ListingFeatures;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ListingFeatures = value;
      }
    }
  }
}
