namespace ElviZa.Config.Data
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Xml.Serialization;
  using Utils.DataManipulation;

  /// <summary>
  /// Defines one document number range: a display text, a prefix and postfix around a serial
  /// number, a type, and optional per-user country assignments.
  /// </summary>
  public class NumberRangeSetting : SerializeableObject
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Guid _Uid;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _DisplayText;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Prefix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _Postfix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _IsDefault;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _DependsOnCountry;
    /// <summary>
    /// The misspelled type name UserAssigndCountryCodes is used as it stands. It is also the
    /// element type used when the list is serialized.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<UserAssigndCountryCodes> _AssignedUsersWithCountries;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private NumberRangeType _Type;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _LastSerialNumber;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NumberRangeSetting()
    {
    }

    /// <summary>
    /// A number range of the given type for a user (-1: every user) and country.
    /// </summary>
    public NumberRangeSetting(int x_DBUserID, eBay.Service.Core.Soap.CountryCodeType x_Country, string x_Prefix, string x_Postfix, int x_Width,
                              NumberRangeType x_Type, bool x_UseYearMonth, int x_LastSerialNumber)
    {
      DBUserID = x_DBUserID;
      Country = x_Country;
      Prefix = x_Prefix;
      Postfix = x_Postfix;
      Width = x_Width;
      Type = x_Type;
      UseYearMonth = x_UseYearMonth;
      LastSerialNumber = x_LastSerialNumber;
    }

    public int DBUserID { get; set; }

    public eBay.Service.Core.Soap.CountryCodeType Country { get; set; }

    /// <summary>
    /// Number of digits of the serial number.
    /// </summary>
    public int Width { get; set; }

    /// <summary>
    /// Whether year and month are part of the number.
    /// </summary>
    public bool UseYearMonth { get; set; }

    /// <summary>
    /// A range the user has just added in the number range list; not stored.
    /// </summary>
    [XmlIgnore]
    public bool IsNew { get; set; }

    /// <summary>
    /// Documents already use the range (the number range list sets it on load).
    /// </summary>
    public bool Disabled { get; set; }

    /// <summary>
    /// The text after the number, as the number range list names it: the Postfix (stored once, as Postfix).
    /// </summary>
    [XmlIgnore]
    public string Suffix
    {
      get { return Postfix; }
      set { Postfix = value; }
    }

    /// <summary>
    /// The first number the range hands out (locked in the list once documents used the range).
    /// </summary>
    public int FirstNumber { get; set; }

    /// <summary>
    /// The highest number the range may hand out; null: no limit.
    /// </summary>
    public int? MaximumNumber { get; set; }

    /// <summary>
    /// This copies settings into this instance rather than replacing the reference, so anyone
    /// already holding this object sees the new values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyFrom(NumberRangeSetting x_NumberRange)
    {
      _Uid = x_NumberRange._Uid;
      _DisplayText = x_NumberRange._DisplayText;
      _Prefix = x_NumberRange._Prefix;
      _Postfix = x_NumberRange._Postfix;
      _IsDefault = x_NumberRange._IsDefault;
      _DependsOnCountry = x_NumberRange._DependsOnCountry;
      _AssignedUsersWithCountries = x_NumberRange._AssignedUsersWithCountries;
      _Type = x_NumberRange._Type;
      _LastSerialNumber = x_NumberRange._LastSerialNumber;
      DBUserID = x_NumberRange.DBUserID;
      Country = x_NumberRange.Country;
      Width = x_NumberRange.Width;
      UseYearMonth = x_NumberRange.UseYearMonth;
      Disabled = x_NumberRange.Disabled;
      FirstNumber = x_NumberRange.FirstNumber;
      MaximumNumber = x_NumberRange.MaximumNumber;
    }

    /// <summary>
    /// A range that was given no Uid (the restored defaults, a row just added) has the one made from
    /// its type, user and country, the identity its last number is kept by, so it is the same on
    /// every load and differs between ranges.
    /// </summary>
    public Guid Uid
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (_Uid == Guid.Empty)
        {
          using (var md5 = System.Security.Cryptography.MD5.Create())
            return new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Type + "|" + DBUserID + "|" + Country)));
        }
        return _Uid;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Uid = value;
      }
    }

    public string DisplayText
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _DisplayText;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _DisplayText = value;
      }
    }

    public string Prefix
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Prefix;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Prefix = value;
      }
    }

    public string Postfix
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Postfix;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Postfix = value;
      }
    }

    public bool IsDefault
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _IsDefault;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _IsDefault = value;
      }
    }

    public bool DependsOnCountry
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _DependsOnCountry;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _DependsOnCountry = value;
      }
    }

    public List<UserAssigndCountryCodes> AssignedUsersWithCountries
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _AssignedUsersWithCountries;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _AssignedUsersWithCountries = value;
      }
    }

    public NumberRangeType Type
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Type;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Type = value;
      }
    }

    /// <summary>
    /// XmlIgnore keeps the counter out of the XML form. A deserialized instance starts with
    /// LastSerialNumber 0, the int default, unless set elsewhere.
    /// </summary>
    [XmlIgnore]
    public int LastSerialNumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _LastSerialNumber;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _LastSerialNumber = value;
      }
    }

    /// <summary>
    /// NextSerialNumber is also XmlIgnore and has no field of its own. Its value lives only in
    /// _LastSerialNumber.
    /// </summary>
    [XmlIgnore]
    public int NextSerialNumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _LastSerialNumber + 1;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _LastSerialNumber = value - 1;
      }
    }
  }
}
