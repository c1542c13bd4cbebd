using DeepL;
using ElviZa.Helpers.Translation;
using Utils.Sys;

namespace ElviZa.Base.ObjectHelpers
{
  public static partial class UtilsHelper
  {
    /// <summary>
    /// German text translated through DeepL into the target language (a DeepL language code),
    /// with the given settings or, when null, the translator's stored settings. Empty text is
    /// returned as it is.
    /// </summary>
    public static string GerToForeignTranslation(string x_Text, string x_TargetLanguageCode, DeepLSettings x_Settings, StatusPublisherHelper x_Sph)
    {
      if (string.IsNullOrEmpty(x_Text))
        return x_Text;
      DeepLSettings settings = x_Settings ?? new TranslatorEngine().Settings;
      var translator = new Translator(settings.AuthKey);
      return translator.TranslateTextAsync(x_Text, LanguageCode.German, x_TargetLanguageCode).Result.Text;
    }
  }
}
