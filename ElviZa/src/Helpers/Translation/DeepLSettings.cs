using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Utils.DataManipulation;
using System.Reflection;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Translation
{
  /// <summary>
  /// The root of the Settings for the translation engine for DeepL
  /// </summary>
  public class DeepLSettings : SerializeableObject
  {
    public DeepLSettings()
    {
    }

    /// <summary>
    /// The AES256 encoded authkey string
    /// </summary>
    public string AuthKeyEnc { get; set; }

    /// <summary>
    /// the decrypted AuthKey
    /// </summary>
    [XmlIgnore]
    public string AuthKey 
    {
      get
      {
        // Only the encrypted value is serialized; the plain key exists only through this property.
        var result = Utils.Strings.PwDecrypt(AuthKeyEnc);
        return result;
      }
      set 
      { 
        AuthKeyEnc = Utils.Strings.PwEncrypt(value);
      }
    }

    /// <summary>
    /// List of Setting Profiles
    /// </summary>
    public List<DeepLProfile> Profiles { get; set; } = new List<DeepLProfile>();

    /// <summary>
    /// Get a profile from the DeepLSettings or create new one with given name
    /// </summary>
    /// <param name="x_ProfileName">Optional name of Profile <c>Standard</c> if none given</param>
    /// <returns></returns>
    public DeepLProfile GetProfile(string x_ProfileName = "Standard")
    {
      // SingleOrDefault throws if two profiles share a name.
      var profile = Profiles.Where(p => p.ProfileName == x_ProfileName).SingleOrDefault();
      if (profile == null)
      {
        // Create new profile and add
        profile = new DeepLProfile()
        {
          ProfileName = x_ProfileName
        };
        // Asking for a missing profile adds it to Profiles as a side effect; it is persisted at
        // the next save.
        Profiles.Add(profile);
      }

      return profile;
    }
  }

  /// <summary>
  /// Settings Profile that may be used for extended translation options
  /// in further versions of the translation engine
  /// </summary>
  public class DeepLProfile : SerializeableObject
  {
    // Profile Identification
    private string _ProfileName = "Standard";

    // DeepL Translation Parameters
    private string _SentenceSplittingMode = "default";
    /// <summary>
    /// These defaults are strings parsed on use, so unknown values fall back silently to DeepL
    /// defaults.
    /// </summary>
    private string _FormalityLevel = "default";
    private bool _PreserveFormatting = false;
    private string _GlossaryId = "";
    private bool _UseContext = false;

    // Field Options - serialized
    private List<TranslationFieldSelectedData> _FieldsOptions = new List<TranslationFieldSelectedData>();
    
    /// <summary>
    /// Profile Name
    /// </summary>
    public string ProfileName { get => _ProfileName; set => _ProfileName = value; }

    /// <summary>
    /// The splittling mode for DeepL profiles
    /// </summary>
    public string SentenceSplittingMode { get => _SentenceSplittingMode; set => _SentenceSplittingMode = value; }
    /// <summary>
    /// The formality level for DeepL profiles
    /// </summary>
    public string FormalityLevel { get => _FormalityLevel; set => _FormalityLevel = value; }

    /// <summary>
    /// Preserve formatting yes/no?
    /// </summary>
    public bool PreserveFormatting { get => _PreserveFormatting; set => _PreserveFormatting = value; }

    /// <summary>
    /// An GUID that identifies the glossary used for the Profile - see DeepL Pro Interface
    /// </summary>
    public string GlossaryId { get => _GlossaryId; set => _GlossaryId = value; }

    /// <summary>
    /// Use a psecific contect or not
    /// </summary>
    public bool UseContext { get => _UseContext; set => _UseContext = value; }

    /// <summary>
    /// A set of field options holding in a serializeable format
    /// </summary>
    public List<TranslationFieldSelectedData> FieldOptions { get => _FieldsOptions; set => _FieldsOptions = value; }

    /// <summary>
    /// Gets the StockItemFields resolved as TranslationFieldInfo objects
    /// </summary>
    /// <returns></returns>
    public List<TranslationFieldInfo> GetStockItemFieldsResolved()
    {
      // The field list is rebuilt by reflection on each call; saved options apply only to keys
      // that still exist exactly once.
      var listfields = GetStockItemFields();

      foreach (var f in FieldOptions)
      {
        if (listfields.Where(fld => fld.FieldKey == f.FieldKey).Count() == 1) // one single entry must not generate an exception
        {
          var fld = listfields.Where(itm => itm.FieldKey == f.FieldKey).Single();
          fld.Selected = f.Selected;
          fld.OnlyIfTargetIsEmpty = f.OnlyIfTargetIsEmpty;
          fld.ContainsHtml = f.ContainsHtml;
        }
      }
      return listfields;
    }

    /// <summary>
    /// Takes over the given field infos into the serializeable field options
    /// </summary>
    public void SaveFieldInfos(List<TranslationFieldInfo> x_FieldInfos)
    {
      var list = new List<TranslationFieldSelectedData>();
      // Replaces all stored options, so fields left out of the list lose their saved settings.
      x_FieldInfos.ForEach(f => list.Add(new TranslationFieldSelectedData(f.FieldKey, f.Selected, f.OnlyIfTargetIsEmpty, f.ContainsHtml)));
      FieldOptions = list;
    }

    private static List<TranslationFieldInfo> GetStockItemFields()
    {
      var list = new List<TranslationFieldInfo>();

      Type objType = typeof(DAL.HelperClasses.StockItemDetailFields);

      // Get properties of object
      PropertyInfo[] pis = objType.GetProperties(BindingFlags.Static | BindingFlags.Public);

      // Populate list with values
      foreach (PropertyInfo pi in pis)
      {
        // The text before the first '_' becomes the GUI group; a name without '_' is its own
        // group.
        var groupName = pi.Name.Split('_');
        // Properties whose prefix before '_' is "ProperyAccessor" (spelled as in the code) are not
        // offered as fields.
        if (!groupName[0].Equals("ProperyAccessor", StringComparison.Ordinal))
        {
          list.Add(new TranslationFieldInfo()
          {
            Groupname = groupName[0],
            FieldKey = pi.Name,
            FieldCaption = pi.Name,
            Selected = false
          });
        };
      }

      // The description is added by hand because it is not a static property of
      // StockItemDetailFields.
      list.Add(new TranslationFieldInfo()
      {
        Groupname = "StockItem",
        FieldKey = "StockItemDescription",
        FieldCaption = "StockItemDescription",
        Selected = false
      });

      return list;
    }

  }

  /// <summary>
  /// Represents a single translation Field
  /// </summary>
  public class TranslationFieldInfo
  {
    public TranslationFieldInfo()
    {
    }

    public TranslationFieldInfo(string groupName, string fieldKey, string fieldCaption, 
      bool onlyIfTargetIsEmpty = true, bool containsHtml = false)
    {
      Groupname = groupName;
      FieldKey = fieldKey;
      FieldCaption = fieldCaption;
      OnlyIfTargetIsEmpty = onlyIfTargetIsEmpty;
      ContainsHtml = containsHtml;
    }

    /// <summary>
    /// Grouping Option in the GUI - from the _Prefix of "StockitemdetailFields" constant
    /// </summary>
    public string Groupname { get; set; }

    /// <summary>
    /// Actual field key in AdditionalMetadataCollection 
    /// </summary>
    public string FieldKey { get; set; }

    /// <summary>
    /// Caption in the Translation engine GUI
    /// </summary>
    public string FieldCaption { get; set; }

    /// <summary>
    /// Indicates whether this field should be translated
    /// </summary>
    public bool Selected { get; set; }

    /// <summary>
    /// Translate only if target language is empty
    /// </summary>
    public bool OnlyIfTargetIsEmpty { get; set; } = true;

    /// <summary>
    /// When set, "&amp;amp;" in translations that contain a line break tag is turned back into
    /// "&amp;".
    /// </summary>
    public bool ContainsHtml { get; set; } = false;

  }

  /// <summary>
  /// List of all selected fields for DeepL Translations, prepared for serialization
  /// </summary>
  public class TranslationFieldSelectedData : SerializeableObject
  {
    public TranslationFieldSelectedData()
    {
    }

    public TranslationFieldSelectedData(string fieldKey, bool selected, 
      bool onlyIfTargetIsEmpty = true, bool containsHtml = false)
    {
      FieldKey = fieldKey;
      Selected = selected;
      OnlyIfTargetIsEmpty = onlyIfTargetIsEmpty;
      ContainsHtml = containsHtml;
    }

    public string FieldKey { get; set; }
    
    public bool Selected { get; set; }

    /// <summary>
    /// Defaults to true, so stored options without this value protect existing target text.
    /// </summary>
    public bool OnlyIfTargetIsEmpty { get; set; } = true;

    public bool ContainsHtml { get; set; } =  false;

  }
}
