// Resources wrapper of the administration texts, in the form of Properties/Resources.Designer.cs: the
// members the code reads. The texts are blanked in the source, so a lookup gives the empty text.
namespace ElviZa {
    internal class Administration {

        internal static string ShopwareHelper_ConvertJsonToXml_ConvertionError {
            get {
                return string.Empty;
            }
        }
    }
}
