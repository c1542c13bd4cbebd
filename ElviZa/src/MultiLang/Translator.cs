using System.Globalization;
using System.Resources;

namespace ElviZa.Controls
{
    /// <summary>
    /// Texts of the user interface in the user's language: the German or English text a caller gives,
    /// or a text of the application's string resources by its key. Used by Controls' editors and the
    /// newsletter panes.
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// x_German for a German user interface, else x_English.
        /// </summary>
        public static string GetTranslation(string x_German, string x_English)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de" ? x_German : x_English;
        }

        /// <summary>
        /// The text of x_Key in the application's string resources (null when they hold none).
        /// </summary>
        public static string GetText(string x_Key)
        {
            try
            {
                return new ResourceManager("ElviZa.Properties.Strings", typeof(Translator).Assembly).GetString(x_Key);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
