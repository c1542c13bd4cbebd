// Resources wrapper of the shipping phrases, in the form of Properties/Resources.Designer.cs: the members
// the code reads. The texts are blanked in the source, so a lookup gives the empty text.
namespace ElviZa {
    internal class Phrases {

        internal static string CannotCreateMultipleShippingLabelsForDifferentApplicationsAtOnce {
            get {
                return string.Empty;
            }
        }

        internal static string ErrorDhlRetoureLabelNoUrlForCountryFound {
            get {
                return string.Empty;
            }
        }
    }
}
