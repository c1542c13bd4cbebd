using System;

namespace ElviZa.Config.Data
{
  /// <summary>
  /// The FinCmd account members HBciFinCmdConnector (ElviZa) reads: the account's type, the bank and
  /// user ids and profiles passed to the backend, the backend file and the download folders.
  /// </summary>
  public partial class HbciBankAccountSetting
  {
    public enum AccountType
    {
      FinCmd
    }

    /// <summary>The account type's name as Type holds it.</summary>
    public static string GetEnumEntryName(AccountType x_Type)
    {
      return Enum.GetName(typeof(AccountType), x_Type);
    }

    /// <summary>The name of the account's AccountType (GetEnumEntryName).</summary>
    public string Type { get; set; }

    public string BankId { get; set; }

    public string UserId { get; set; }

    /// <summary>The account's own FinCmd backend; empty: the SubsemblyBankingBackend setting.</summary>
    public string FinCmdFilename { get; set; }

    public string ImportProfile { get; set; }

    public string ImportConversionPath { get; set; }

    public string DataDownloadDir { get; set; }

    public string FinToolsDataPathResolved { get; set; }

    public DateTime HbciLastSyncDate { get; set; }
  }
}
