using System.Drawing;
using Infragistics.Win;

namespace ElviZa.Controls
{
    /// <summary>
    /// Texts of the dashboard by key: the application's string resources (Translator.GetText; null
    /// when they hold none). Used by Dashboard.
    /// </summary>
    public class VocabularyManager
    {
        public static VocabularyManager Instance { get; } = new VocabularyManager();

        public string this[string x_Key]
        {
            get { return Translator.GetText(x_Key); }
        }
    }

    /// <summary>Grid caption fonts (DashboardItem's grid view).</summary>
    public static class CUtility
    {
        public static void SetColumnCaptionFont(AppearanceBase x_Appearance, float x_SizeInPoints, FontStyle x_Style)
        {
            x_Appearance.FontData.SizeInPoints = x_SizeInPoints;
            x_Appearance.FontData.Bold = (x_Style & FontStyle.Bold) != 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
            x_Appearance.FontData.Italic = (x_Style & FontStyle.Italic) != 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
        }
    }

    /// <summary>Appearances of the application's style (DashboardItem's text view).</summary>
    public static class XStyleHelper
    {
        /// <summary>An appearance in x_Color with the given weight ("BOLD") and size in points.</summary>
        public static Infragistics.Win.Appearance GetAppearanceFromCurrentStyle(Color x_Color, string x_FontName, string x_Weight, float x_SizeInPoints)
        {
            var appearance = new Infragistics.Win.Appearance();
            appearance.ForeColor = x_Color;
            appearance.FontData.Bold = x_Weight == "BOLD" ? DefaultableBoolean.True : DefaultableBoolean.Default;
            appearance.FontData.SizeInPoints = x_SizeInPoints;
            return appearance;
        }
    }
}
