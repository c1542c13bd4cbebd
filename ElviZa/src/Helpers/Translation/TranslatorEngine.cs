using DeepL;
using eBay.SDK.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Translation
{ 
  /// <summary>
  /// The TranslationEngine class containing most of the stuff, that is also reflected in the settings
  /// </summary>
  public class TranslatorEngine
  {
    /// <summary>
    /// Holds the settings of the engine - for DeepL it just contains the standard data
    /// </summary>
    public DeepLSettings Settings { get; set; }

    /// <summary>
    /// The c'tor
    /// </summary>
    public TranslatorEngine()
    {
      // Loading also creates and saves a default settings file if none can be read.
      LoadSettings();
    }

    /// <summary>
    /// Processes a set of StockItems for the given source to target translation
    /// </summary>
    /// <param name="x_SiteIdSource">The SiteIdEnum of the source</param>
    /// <param name="x_SiteIdTarget">The SiteIdEnum of the target</param>
    /// <param name="x_StockItemDBIDs">A list of StockItemDBIDs</param>
    /// <param name="x_CancelableObject">A CancelableObject used to break on neccessity</param>
    /// <param name="x_Sph">A StatusPublisherHelper</param>
    /// <returns>Returns a count of translations made</returns>
    public int DoTranslate(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget, System.Collections.Generic.List<int> x_StockItemDBIDs, CancelableObject x_CancelableObject, StatusPublisherHelper x_Sph)
    {
      int countTranslations = 0;
      // The field selection always comes from the "Standard" profile, as does every option built
      // in GetTextTranslationOptions.
      var fieldsToTranslate = Settings.GetProfile().GetStockItemFieldsResolved();

      // Invalid options or an empty id list return 0 without contacting the translation service.
      if (ValidateOptions(x_SiteIdSource, x_SiteIdTarget, fieldsToTranslate, x_Sph))
      {
        if (x_StockItemDBIDs.Count > 0)
        {
          // Instantiate the Translator with a not nul/empty Model.AuthenticationKey
          using (var translator = new Translator(Settings.AuthKey))
          {

          DeepL.TextTranslateOptions textTranslateOptions = GetTextTranslationOptions();

          // Get the StockItems first
          var stockItems = EntityLoadHelper.GetAllStockItemsByIDList(x_StockItemDBIDs); // 1x DB Call

          foreach (var stockitem in stockItems)
          {
            if (TranslateStockItemDetails(x_SiteIdSource, x_SiteIdTarget, x_Sph, fieldsToTranslate, stockitem, textTranslateOptions, translator))
            {
              try
              {
                countTranslations++;
                x_Sph.BarStatus = countTranslations;
                // Total is set inside the loop so the publisher gets it only once something has
                // been translated.
                x_Sph.BarMax = stockItems.Count;
                x_Sph.UpdateStatus();
                // Each translated item is saved at once, so items saved before a cancel or an
                // exception stay saved.
                StockItemHelper.UpdateStockItem(stockitem);
              }
              catch (Exception exe)
              {
                // will be dealt with by the StatusPublisher
                throw exe;
              }
            }
            // Cancellation is checked after each item, so the current item always finishes first.
            if (x_CancelableObject?.Cancel == true)
            {
              // Cancel requested
              break; // <-- jump out of loop
            }
          }
          }
        }
      }
      return countTranslations;
    }

    /// <summary>
    /// Processes a single StockItemEntity for the given source to target translation
    /// </summary>
    /// <param name="x_SiteIdSource">The SiteIdEnum of the source</param>
    /// <param name="x_SiteIdTarget">The SiteIdEnum of the target</param>
    /// <param name="x_StockItem">The StockItemEntity</param>
    /// <param name="x_Sph">A StatusPublisherHelper</param>
    /// <returns>Returns a boolean value</returns>
    public bool DoTranslate(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget, StockItemEntity x_StockItem, StatusPublisherHelper x_Sph)
    {
      var result = false;
      var fieldsToTranslate = Settings.GetProfile().GetStockItemFieldsResolved();

      if (ValidateOptions(x_SiteIdSource, x_SiteIdTarget, fieldsToTranslate, x_Sph))
      {
        if (x_StockItem != null)
        {
          // Instantiate the Translator with a not nul/empty Model.AuthenticationKey
          using (var translator = new Translator(Settings.AuthKey))
          {

          DeepL.TextTranslateOptions textTranslateOptions = GetTextTranslationOptions();

          // Do the translation computations
          try
          {
            // Unlike the list overload, this one does not save the item; the caller must persist
            // it.
            if (TranslateStockItemDetails(x_SiteIdSource, x_SiteIdTarget, x_Sph, fieldsToTranslate, x_StockItem, textTranslateOptions, translator))
            {
              x_Sph.UpdateStatus();
              result = true;
            }
          }
          catch (Exception exe)
          {
            // will be dealt with by the StatusPublisher
            throw exe;
          }
          }
        }
      }

      return result;
    }

    private bool ValidateOptions(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget, List<TranslationFieldInfo> x_FieldsToTranslate, StatusPublisherHelper x_Sph)
    {
      var result = true;

      // source/target should be differ
      if (x_SiteIdSource == x_SiteIdTarget)
        result = false;

      // No selected fields no translation
      if (x_FieldsToTranslate.Where(f => f.Selected).ToList().Count <= 0)
        result = false;

      return result;
    }

    private static bool TranslateStockItemDetails(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget, StatusPublisherHelper x_Sph, List<TranslationFieldInfo> x_FieldsToTranslate, StockItemEntity stockitem, DeepL.TextTranslateOptions textTranslateOptions, Translator translator)
    {
      var result = false;
      try
      {
        // Each item's reference code is published as the current status text.
        x_Sph.StatusMessage = stockitem.RefCode;

        var stockitemdetail = StockItemHelper.GetSingleStockItemDetailByTargetLanguageID(x_SiteIdTarget, stockitem);
        // The detail holding the texts of the source language
        var sourcestockitemdetail = StockItemHelper.GetSingleStockItemDetailByTargetLanguageID(x_SiteIdSource, stockitem);
        // Both language details must exist; otherwise the item is skipped and false is returned.
        if (stockitemdetail != null && sourcestockitemdetail != null)
        {
          // patch stockitemdetail source and target
          stockitemdetail.SourceSi = x_SiteIdSource.ToString();
          stockitemdetail.TargetSi = x_SiteIdTarget.ToString();
          stockitemdetail.UseFlag = true;

          foreach (var field in x_FieldsToTranslate.Where(f => f.Selected))
          {
            var s = field.FieldKey;

            var val = (string)stockitemdetail.Fields[s]?.CurrentValue;
            var sourceval = (string)sourcestockitemdetail.Fields[s]?.CurrentValue;

            // Translate only if there is a source text and, if requested, only into an empty target
            if (!string.IsNullOrEmpty(sourceval) && (!field.OnlyIfTargetIsEmpty || string.IsNullOrEmpty(val)))
            {
              try
              { 
                // Blocks on the async call; errors other than FormatException surface through
                // Result and abort the item.
                var translation = translator.TranslateTextAsync(sourceval, GetLanguageCode(x_SiteIdSource, true), 
                  GetLanguageCode(x_SiteIdTarget, false), textTranslateOptions).Result.Text;

                // Only HTML fields containing a line break tag get "&amp;" turned back into "&".
                if (field.ContainsHtml 
                  && (translation.Contains("<br />") || translation.Contains("<br>")))
                {
                  // One more processing required - replace encoded & entities back with "&"
                  translation = translation.Replace("&amp;", "&");
                }
                stockitemdetail.SetNewFieldValue(s, translation);
              }
              catch (FormatException)
              {
                // Happens if filling customstyle tag e.g. with ""
              }
            }
            x_Sph.UpdateStatus();
          } // foreach

          // The target detail is added back to the item's detail collection so a later save
          // includes it.
          stockitem.StockItemDetails.Add(stockitemdetail);
          result = true;
        }
      }
      catch (Exception exe)
      {
        // let the status publisher deal with this
        throw exe;
      }

      return result;
    }

    private DeepL.TextTranslateOptions GetTextTranslationOptions()
    {
      // Options always come from the "Standard" profile, creating it if absent.
      var defaultProfile = Settings.GetProfile("Standard");

      var retval = new TextTranslateOptions()
      {
        Formality = Enum.TryParse(defaultProfile.FormalityLevel, true, out Formality formality) ? formality : Formality.Default,
        GlossaryId = (string.IsNullOrEmpty(defaultProfile.GlossaryId)) ? null : defaultProfile.GlossaryId,
        PreserveFormatting = defaultProfile.PreserveFormatting,
        SentenceSplittingMode = Enum.TryParse(defaultProfile.SentenceSplittingMode, true, out SentenceSplittingMode splittingMode) ? splittingMode : SentenceSplittingMode.All,
        TagHandling = "xml",
        NonSplittingTags =
        {
          "span",
          "strong",
          "b",
          "important",
          "i",
          "small"
        }
      };

      return retval;
    }

    #region Settings

    /// <summary>
    /// Load the Translator settings from the default position
    /// </summary>
    public void LoadSettings()
    {
      // The file lives in the user data directory; without it the defaults below are created.
      Settings = SerializeHelper.FromFile<DeepLSettings>(new Config.Files().DirAppData
        + "\\" + "DeepL_Settings.xml", false);
      if (Settings == null)
      {
        //Instantiate and set to some defaults
        Settings = new DeepLSettings()
        {
          // DeepL Text Processing Options
          Profiles = new List<DeepLProfile>()
          {
            new DeepLProfile()
          }
        };
        // Defaults are written straight back so the file exists for the next start.
        SaveSettings();
      }
    }

    /// <summary>
    /// Save the Translator settings to the default position
    /// </summary>
    public void SaveSettings()
    {
      SerializeHelper.Save((new Config.Files().DirAppData
        + "\\" + "DeepL_Settings.xml"), Settings);
    }

    #endregion

    #region Some static stuff

    /// <summary>
    /// Get a Language code for Source/Target Languages that DeepL understands,
    /// see https://www.deepl.com/en/docs/api/documents/ for more info
    /// </summary>
    /// <param name="x_SiteiD"></param>
    /// <param name="x_IsSource"></param>
    /// <returns></returns>
    public static string GetLanguageCode(SiteIdEnum x_SiteiD, bool x_IsSource)
    {
      string result = null;
      switch (x_SiteiD)
      {
        case SiteIdEnum.DE:
          result = LanguageCode.German;
          break;
        case SiteIdEnum.US:
          // Source codes use plain English, while targets must name a variant (American or
          // British).
          result = (x_IsSource) ? LanguageCode.English : LanguageCode.EnglishAmerican;
          break;
        case SiteIdEnum.UK:
          result = (x_IsSource) ? LanguageCode.English : LanguageCode.EnglishBritish;
          break;
        case SiteIdEnum.Netherlands:
          result = LanguageCode.Dutch;
          break;
        case SiteIdEnum.Italy:
          result = LanguageCode.Italian;
          break;
        case SiteIdEnum.Spain:
          result = LanguageCode.Spanish;
          break;
        case SiteIdEnum.France:
          result = LanguageCode.French;
          break;
        // Custom code sites map to plain English as source and British English as target.
        case SiteIdEnum.CustomCode:
          result = (x_IsSource) ? LanguageCode.English : LanguageCode.EnglishBritish;
          break;
        default:
          // Unlisted sites fall back to English, British when used as target.
          result = (x_IsSource) ? LanguageCode.English : LanguageCode.EnglishBritish;
          break;
      }
      return result;
    }

    #endregion
  }
}
