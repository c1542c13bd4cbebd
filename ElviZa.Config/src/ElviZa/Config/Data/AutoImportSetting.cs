/*
 * Holds one automatic-import configuration as a serializable settings object. It covers when an
 * import runs (mode, start, end, repeat, interval) and what kind of data it imports. It also holds
 * connection details for local-file, FTP, web and mail sources, pre/post scripts and
 * post-processing flags. Every value sits in a private field behind a plain get/set property with
 * no validation, so any combination can be stored. Passwords are held only in encrypted form;
 * FtpPassword and WebPassword encrypt on set, decrypt on get and are left out of XML. Copies go
 * through CopyFrom, which both the copy constructor and CreateCopy use.
 */
using System;
using Utils.Controls;
using Utils.DataManipulation;
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
  public partial class AutoImportSetting : SerializeableObject, ISettingWithTimeIntervalData, ISettingListItem
  {
    #region Subclasses
    /// <summary>
    /// None is 0, the enum default, so a freshly constructed setting has Mode None until set. Later
    /// members count up from it (Timer 1, FileWatcher 2, BeforeStockSync 3, MailInbox 4), so
    /// inserting a member shifts the numbers of every member after it.
    /// </summary>
    public enum AutoImportMode
    {
      None = 0,
      Timer,
      FileWatcher,
      BeforeStockSync,
      MailInbox,
    }

    /// <summary>
    /// Also starts at None = 0, so Source is None until it is assigned.
    /// </summary>
    public enum ImportSource
    {
      None = 0,
      LocalFile,
      WebDownload,
      Ftp,
    }

    public enum EmailSource
    {
      None = 0,
      Attachments,
      HtmlBody,
      PlainBody,
    }

    public enum EmailSection
    {
      None = 0,
      Sender,
      Recipient,
      Subject,
    }

    /// <summary>
    /// Unlike the other enums there is no None member: Orders is 0, so a new setting reports
    /// ImportType Orders until it is changed.
    /// </summary>
    public enum ImportTypes
    {
      Orders = 0,
      StockItems,
      TrackingNumbers,
      CSV_Artikel,
      CSV_Vorgang,
      CSV_Aufgabe,
      HTML,
      BillsDatev,
      Outlook,
    }
    #endregion

    #region Properties
    bool _Active;
    public bool Active
    {
      get { return _Active; }
      set { _Active = value; }
    }

    AutoImportMode _Mode;
    public AutoImportMode Mode
    {
      get { return _Mode; }
      set { _Mode = value; }
    }

    ImportTypes _ImportType;
    public ImportTypes ImportType
    {
      get { return _ImportType; }
      set { _ImportType = value; }
    }

    ImportSource _Source;
    public ImportSource Source
    {
      get { return _Source; }
      set { _Source = value; }
    }

    string _ImportFormat;
    public string ImportFormat
    {
      get { return _ImportFormat; }
      set { _ImportFormat = value; }
    }

    string _FileLocalPath;
    public string FileLocalPath
    {
      get { return _FileLocalPath; }
      set { _FileLocalPath = value; }
    }

    string _FileLocalPattern;
    public string FileLocalPattern
    {
      get { return _FileLocalPattern; }
      set { _FileLocalPattern = value; }
    }

    string _FtpHost;
    public string FtpHost
    {
      get { return _FtpHost; }
      set { _FtpHost = value; }
    }

    int _FtpPort;
    public int FtpPort
    {
      get { return _FtpPort; }
      set { _FtpPort = value; }
    }

    bool _IsPassive;
    public bool IsPassive
    {
      get { return _IsPassive; }
      set { _IsPassive = value; }
    }

    string _FtpFilePattern;
    public string FtpFilePattern
    {
      get { return _FtpFilePattern; }
      set { _FtpFilePattern = value; }
    }

    string _FtpUsername;
    public string FtpUsername
    {
      get { return _FtpUsername; }
      set { _FtpUsername = value; }
    }

    /// <summary>
    /// Holds the FTP password only in encrypted form; FtpPassword further down converts to and from
    /// plaintext on each access.
    /// </summary>
    string _FtpPasswordEnc;
    public string FtpPasswordEnc
    {
      get { return _FtpPasswordEnc; }
      set { _FtpPasswordEnc = value; }
    }

    string _FtpDirName;
    public string FtpDirName
    {
      get { return _FtpDirName; }
      set { _FtpDirName = value; }
    }

    FtpProtocol _FtpProtocol;
    public FtpProtocol FtpProtocol
    {
      get { return _FtpProtocol; }
      set { _FtpProtocol = value; }
    }

    string _WebUrl;
    public string WebUrl
    {
      get { return _WebUrl; }
      set { _WebUrl = value; }
    }

    string _WebUsername;
    public string WebUsername
    {
      get { return _WebUsername; }
      set { _WebUsername = value; }
    }

    string _WebPasswordEnc;
    public string WebPasswordEnc
    {
      get { return _WebPasswordEnc; }
      set { _WebPasswordEnc = value; }
    }

    string _MailInboxPattern;
    public string MailInboxPattern
    {
      get { return _MailInboxPattern; }
      set { _MailInboxPattern = value; }
    }

    EmailSection _MailInboxSection;
    public EmailSection MailInboxSection
    {
      get { return _MailInboxSection; }
      set { _MailInboxSection = value; }
    }

    EmailSource _MailInboxSource;
    public EmailSource MailInboxSource
    {
      get { return _MailInboxSource; }
      set { _MailInboxSource = value; }
    }

    bool _PostAction_RenameAfterDownload;
    public bool PostAction_RenameAfterDownload
    {
      get { return _PostAction_RenameAfterDownload; }
      set { _PostAction_RenameAfterDownload = value; }
    }

    bool _PostAction_RenameAfterProcessing;
    public bool PostAction_RenameAfterProcessing
    {
      get { return _PostAction_RenameAfterProcessing; }
      set { _PostAction_RenameAfterProcessing = value; }
    }

    bool _PostAction_DeleteAfterProcessing;
    public bool PostAction_DeleteAfterProcessing
    {
      get { return _PostAction_DeleteAfterProcessing; }
      set { _PostAction_DeleteAfterProcessing = value; }
    }

    string _PreScript;
    public string PreScript
    {
      get { return _PreScript; }
      set { _PreScript = value; }
    }

    string _PostScript;
    public string PostScript
    {
      get { return _PostScript; }
      set { _PostScript = value; }
    }

    #region ISettingWithTiemIntervalData Members

    DateTime _StartTime;
    public DateTime StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }

    bool _Repeat;
    public bool Repeat
    {
      get { return _Repeat; }
      set { _Repeat = value; }
    }

    /// <summary>
    /// Backing field for the Intervall property declared further down; no unit or range is enforced
    /// on it.
    /// </summary>
    int _Interval;

    DateTime _EndTime;
    public DateTime EndTime
    {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    #endregion

    StockItemImportOptions _StockItemImportOptions;
    public StockItemImportOptions StockItemImportOptions
    {
      get { return _StockItemImportOptions; }
      set { _StockItemImportOptions = value; }
    }

    #endregion

    #region (De)Serialization
    /// <summary>
    /// Gives the setting a Key made from a new GUID string and an empty DisplayText. The keyed
    /// constructor then draws a second, separate GUID for UniqueID, so Key and UniqueID are
    /// unrelated values.
    /// </summary>
    public AutoImportSetting()
      : this(Guid.NewGuid().ToString(), string.Empty)
    {
    }

    public AutoImportSetting(string x_Key, string x_DisplayText)
    {
      _Key = x_Key;
      _DisplayText = x_DisplayText;
      _uid = Guid.NewGuid();
    }

    /// <summary>
    /// Does not chain to the keyed constructor, so no new GUID is drawn: Key, UniqueID and
    /// DisplayText all come from x_Setting, and the copy has the same identity as the source.
    /// Passing null throws a NullReferenceException inside CopyFrom.
    /// </summary>
    public AutoImportSetting(AutoImportSetting x_Setting)
    {
      CopyFrom(x_Setting);
    }
    #endregion

    #region ISettingKey Members

    string _Key;
    public string Key
    {
      get { return _Key; }
      set { _Key = value; }
    }

    Guid _uid;
    public Guid UniqueID
    {
      get { return _uid; }
      set { _uid = value; }
    }

    string _DisplayText;

    public string DisplayText
    {
      get { return _DisplayText; }
      set { _DisplayText = value; }
    }
    #endregion

    #region ISettingData Members

    /// <summary>
    /// Returns a new AutoImportSetting built by the copy constructor, typed as the interval-data
    /// interface; the copy keeps the original Key and UniqueID.
    /// </summary>
    public ISettingWithTimeIntervalData CreateCopy()
    {
      return new AutoImportSetting(this);
    }

    /// <summary>
    /// XmlIgnore keeps the plaintext out of serialized XML. Each get decrypts FtpPasswordEnc anew
    /// with Utils.Strings.PwDecrypt, and each set replaces FtpPasswordEnc with the PwEncrypt
    /// result, so no plaintext is kept in a field.
    /// </summary>
    [XmlIgnore]
    public string FtpPassword
    {
      get { return Utils.Strings.PwDecrypt(FtpPasswordEnc); }
      set { FtpPasswordEnc = Utils.Strings.PwEncrypt(value); }
    }

    /// <summary>
    /// Same scheme as FtpPassword, backed by WebPasswordEnc.
    /// </summary>
    [XmlIgnore]
    public string WebPassword
    {
      get { return Utils.Strings.PwDecrypt(WebPasswordEnc); }
      set { WebPasswordEnc = Utils.Strings.PwEncrypt(value); }
    }
    #endregion

    #region ISettingWithTimeIntervalData Members


    /// <summary>
    /// This is the only public accessor for _Interval.
    /// </summary>
    public int Intervall
    {
      get { return _Interval; }
      set { _Interval = value; }
    }

    #endregion

    /// <summary>
    /// Assigns each field directly from x_Setting's private fields, bypassing the property setters.
    /// A field added to the class must also be added here, or copies made by CreateCopy and the
    /// copy constructor keep its default instead.
    /// </summary>
    public void CopyFrom(AutoImportSetting x_Setting)
    {
      _Active = x_Setting._Active;
      _Mode = x_Setting._Mode;
      _ImportType = x_Setting._ImportType;
      _Source = x_Setting._Source;
      _ImportFormat = x_Setting._ImportFormat;
      _FileLocalPath = x_Setting._FileLocalPath;
      _FileLocalPattern = x_Setting._FileLocalPattern;
      _FtpHost = x_Setting._FtpHost;
      _FtpPort = x_Setting._FtpPort;
      _IsPassive = x_Setting._IsPassive;
      _FtpFilePattern = x_Setting._FtpFilePattern;
      _FtpUsername = x_Setting._FtpUsername;
      _FtpPasswordEnc = x_Setting._FtpPasswordEnc;
      _FtpDirName = x_Setting._FtpDirName;
      _FtpProtocol = x_Setting._FtpProtocol;
      _WebUrl = x_Setting._WebUrl;
      _WebUsername = x_Setting._WebUsername;
      _WebPasswordEnc = x_Setting._WebPasswordEnc;
      _MailInboxPattern = x_Setting._MailInboxPattern;
      _MailInboxSection = x_Setting._MailInboxSection;
      _MailInboxSource = x_Setting._MailInboxSource;
      _PostAction_RenameAfterDownload = x_Setting._PostAction_RenameAfterDownload;
      _PostAction_RenameAfterProcessing = x_Setting._PostAction_RenameAfterProcessing;
      _PostAction_DeleteAfterProcessing = x_Setting._PostAction_DeleteAfterProcessing;
      _PreScript = x_Setting._PreScript;
      _PostScript = x_Setting._PostScript;
      _StartTime = x_Setting._StartTime;
      _Repeat = x_Setting._Repeat;
      _Interval = x_Setting._Interval;
      _EndTime = x_Setting._EndTime;
      _ImportMode = x_Setting._ImportMode;
      _ImportFileType = x_Setting._ImportFileType;
      _OrderFormat = x_Setting._OrderFormat;
      _StockItemImportOptions = x_Setting._StockItemImportOptions;
      // Identity fields are copied too, so the target ends up with the source's Key and UniqueID
      // rather than its own.
      _Key = x_Setting._Key;
      _uid = x_Setting._uid;
      _DisplayText = x_Setting._DisplayText;
    }
  }
}
