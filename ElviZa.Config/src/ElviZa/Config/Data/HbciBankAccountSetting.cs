/*
 * Holds one bank account setting for HBCI access: bank code, account number, IBAN, BIC, profile,
 * banking file, password, PIN, last sync time and an active flag, listed through ISettingListItem
 * by display text, key and unique id. The constructors chain so that the parameterless one runs
 * first, giving each new instance a fresh Guid and IsActive true before display text and key are
 * set. Clone makes a shallow copy that keeps the same UniqueID. Each property reads or writes a
 * field without checks, and two pairs of properties share one field each.
 */
namespace ElviZa.Config.Data
{
  using System;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using Utils.Controls;

  public partial class HbciBankAccountSetting : ISettingListItem
  {
    /// <summary>
    /// Stays DateTime.MinValue until LastSyncDate is set, since no constructor assigns it.
    /// </summary>
    private DateTime _LastSync;
    private string _Pin;
    private string _BankAccountNumber;
    private string _ProfileName;
    private string _DisplayText;
    private Guid _UniqueID;
    private string _Key;
    private bool _IsActive;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BankCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BankingFile;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BankingPassword;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _IBAN;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _BIC;

    /// <summary>
    /// Runs the display-text constructor, which runs the parameterless one, and only then stores
    /// the key; for example, ("k", "Main") yields a new Guid, IsActive true, DisplayText "Main" and
    /// Key "k".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public HbciBankAccountSetting(string x_Key, string x_DisplayText) : this(x_DisplayText)
    {
      _Key = x_Key;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HbciBankAccountSetting(string x_DisplayText) : this()
    {
      _DisplayText = x_DisplayText;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HbciBankAccountSetting()
    {
      _UniqueID = Guid.NewGuid();
      _IsActive = true;
    }

    /// <summary>
    /// MemberwiseClone copies every field, so the copy keeps the original's UniqueID; all fields
    /// are strings, Guid, DateTime or bool, so assigning a property on the copy leaves the original
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public HbciBankAccountSetting Clone()
    {
      return (HbciBankAccountSetting)MemberwiseClone();
    }

    public string BankCode
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BankCode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BankCode = value;
      }
    }

    public string BankingFile
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BankingFile;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BankingFile = value;
      }
    }

    /// <summary>
    /// Reads and writes _BankingPassword, the same field as BankingPassword; setting either one
    /// changes what both return, and no conversion happens in between.
    /// </summary>
    public string BankingPasswordEnc
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BankingPassword;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BankingPassword = value;
      }
    }

    public string BankingPassword
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BankingPassword;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BankingPassword = value;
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

    public string Key
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Key;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Key = value;
      }
    }

    /// <summary>
    /// The setter overwrites the Guid made at construction with any value, Guid.Empty included.
    /// </summary>
    public Guid UniqueID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _UniqueID;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _UniqueID = value;
      }
    }

    public string ProfileName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _ProfileName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _ProfileName = value;
      }
    }

    public string BankAccountNumber
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BankAccountNumber;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BankAccountNumber = value;
      }
    }

    public string IBAN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _IBAN;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _IBAN = value;
      }
    }

    public string BIC
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _BIC;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _BIC = value;
      }
    }

    public string Pin
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Pin;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Pin = value;
      }
    }

    /// <summary>
    /// Backed by _Pin just like Pin, so both names return the same value.
    /// </summary>
    public string PinEncrypted
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Pin;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _Pin = value;
      }
    }

    public DateTime LastSyncDate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _LastSync;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _LastSync = value;
      }
    }

    /// <summary>
    /// True from construction on; only this setter makes it false.
    /// </summary>
    public bool IsActive
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _IsActive;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _IsActive = value;
      }
    }
  }
}
