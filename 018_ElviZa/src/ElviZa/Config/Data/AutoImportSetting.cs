using System;
using Utils.Controls;
using Utils.DataManipulation;
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
  public class AutoImportSetting : SerializeableObject, ISettingWithTimeIntervalData, ISettingListItem
  {
    #region Subclasses
    /// <summary>
    /// None is 0, so a freshly created setting never imports automatically until a mode is chosen.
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
    /// XmlSerializer writes enum members by name, so renaming a member breaks saved settings;
    /// adding one is fine.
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
    /// Orders is 0 and is therefore the default import type of a new setting.
    /// </summary>
    public enum ImportTypes
    {
      Orders = 0,
      StockItems,
      TrackingNumbers,
    }
    #endregion

    #region Properties
    public bool Active
    {
      get { return true; }
      set {  }
    }

    public AutoImportMode Mode
    {
      get { return default(AutoImportMode); }
      set {  }
    }

    public ImportTypes ImportType
    {
      get { return default(ImportTypes); }
      set {  }
    }

    public ImportSource Source
    {
      get { return default(ImportSource); }
      set {  }
    }

    public string ImportFormat
    {
      get { return null; }
      set {  }
    }

    public string FileLocalPath
    {
      get { return null; }
      set {  }
    }

    public string FileLocalPattern
    {
      get { return null; }
      set {  }
    }

    public string FtpHost
    {
      get { return null; }
      set { }
    }

    public int FtpPort
    {
      get { return 0; }
      set {  }
    }

    public bool IsPassive
    {
      get { return true; }
      set { }
    }

    public string FtpFilePattern
    {
      get { return null; }
      set { }
    }

    public string FtpUsername
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Only this encrypted form is persisted; the plain FtpPassword property is excluded from XML.
    /// </summary>
    public string FtpPasswordEnc
    {
      get { return null; }
      set { }
    }

    public string FtpDirName
    {
      get { return null; }
      set { }
    }

    public FtpProtocol FtpProtocol
    {
      get { return default(FtpProtocol); }
      set {  }
    }

    public string WebUrl
    {
      get { return null; }
      set { }
    }

    public string WebUsername
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Persisted counterpart of WebPassword, which carries XmlIgnore and is never written.
    /// </summary>
    public string WebPasswordEnc
    {
      get { return null; }
      set { }
    }

    public string MailInboxPattern
    {
      get { return null; }
      set { }
    }

    public EmailSection MailInboxSection
    {
      get { return default(EmailSection); }
      set { }
    }

    public EmailSource MailInboxSource
    {
      get { return default(EmailSource); }
      set { }
    }

    /// <summary>
    /// The three post actions are independent flags; setting both rename and delete after
    /// processing leaves the order up to the importer.
    /// </summary>
    public bool PostAction_RenameAfterDownload
    {
      get { return true; }
      set { }
    }

    public bool PostAction_RenameAfterProcessing
    {
      get { return true; }
      set { }
    }

    public bool PostAction_DeleteAfterProcessing
    {
      get { return true; }
      set { }
    }

    public string PreScript
    {
      get { return null; }
      set { }
    }

    public string PostScript
    {
      get { return null; }
      set { }
    }

    #region ISettingWithTiemIntervalData Members

    public DateTime StartTime
    {
      get { return default(DateTime); }
      set {  }
    }

    public bool Repeat
    {
      get { return true; }
      set {  }
    }

    /// <summary>
    /// Backing field for Intervall; it is declared but the property getter returns 0.
    /// </summary>
    int _Interval;
    
    
    public DateTime EndTime
    {
      get { return default(DateTime); }
      set {  }
    }
    #endregion

    public StockItemImportOptions StockItemImportOptions
    {
      get { return null; }
      set {  }
    }

    #endregion

    #region (De)Serialization
    public AutoImportSetting()
    {
    }

    public AutoImportSetting(string x_Key, string x_DisplayText)
    {
    }

    /// <summary>
    /// Copy constructor, meant to produce an independent setting for edit dialogs.
    /// </summary>
    public AutoImportSetting(AutoImportSetting x_Setting)
    {
    }
    #endregion

    #region ISettingKey Members

    public string Key
    {
      get { return null; }
      set {  }
    }

    public Guid UniqueID
    {
      get { return default(Guid); }
      set {  }
    }

    string _DisplayText;

    public string DisplayText
    {
      get { return null; }
      set {  }
    }
    #endregion

    #region ISettingData Members

    public ISettingWithTimeIntervalData CreateCopy()
    {
      return null;
    }

    /// <summary>
    /// Kept out of XML so that the clear-text password is never saved; FtpPasswordEnc holds the
    /// stored value.
    /// </summary>
    [XmlIgnore]
    public string FtpPassword
    {
      get { return null; }
      set {  }
    }

    /// <summary>
    /// Kept out of XML in the same way; WebPasswordEnc is the serialized form.
    /// </summary>
    [XmlIgnore]
    public string WebPassword
    {
      get { return null; }
      set {  }
    }
    #endregion

    #region ISettingWithTimeIntervalData Members


    /// <summary>
    /// The double l is part of the interface member name; renaming it breaks the interface and
    /// saved XML.
    /// </summary>
    public int Intervall
    {
      get { return 0; }
      set {  }
    }

    #endregion

    /// <summary>
    /// Overwrites this instance with the values of the given setting, for example when an edited
    /// copy is accepted.
    /// </summary>
    public void CopyFrom(AutoImportSetting x_Setting)
    {
    }
  }
}
