namespace ElviZa.Config.Data
{
  /// <summary>
  /// The names the auto-import setting editor (ElviZa Modules/AutoImport/AutoImportSettingEditor, written on an older
  /// setting) reads: what is imported (mode), the file's layout (type) and the order format, kept as the editor shows
  /// them; the source names stand for this setting's Source, and MailInbox for its Mode.
  /// </summary>
  public partial class AutoImportSetting
  {
    public const string ImportModeSales = "Sales";
    public const string ImportModeArticle = "Article";
    public const string ImportModeDhlOrder = "DhlOrder";
    public const string ImportModeDhlMail = "DhlMail";
    public const string ImportModePayment = "Payment";

    public const string ImportSourceLocal = nameof(ImportSource.LocalFile);
    public const string ImportSourceWeb = nameof(ImportSource.WebDownload);
    public const string ImportSourceFTP = nameof(ImportSource.Ftp);
    public const string ImportSourceMail = nameof(AutoImportMode.MailInbox);

    public const string ImportTypeCommaSeparated = "CommaSeparated";
    public const string ImportTypeFixedWidth = "FixedWidth";
    public const string ImportTypeXml = "Xml";
    public const string ImportTypeDDORDER = "DDORDER";

    string _ImportMode;
    public string ImportMode
    {
      get { return _ImportMode; }
      set { _ImportMode = value; }
    }

    string _ImportFileType;
    public string ImportFileType
    {
      get { return _ImportFileType; }
      set { _ImportFileType = value; }
    }

    string _OrderFormat;
    public string OrderFormat
    {
      get { return _OrderFormat; }
      set { _OrderFormat = value; }
    }

    /// <summary>The source by its editor name: MailInbox when the setting reads the mail inbox, else its Source.</summary>
    [System.Xml.Serialization.XmlIgnore]
    public string ImportSourceName
    {
      get { return _Mode == AutoImportMode.MailInbox ? ImportSourceMail : _Source.ToString(); }
    }
  }
}
