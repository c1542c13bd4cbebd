namespace ElviZa.Controls.Selectors.Resources.Main {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The strings of the selectors in Controls/Selectors (the members they name); as the other
    // resource wrappers of ElviZa, there is no .resx behind it and lookups return nothing.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {

        internal Strings() {
        }

        internal static string AddCompatibleVehicles {
            get {
                return null;
            }
        }

        internal static string AddVariations {
            get {
                return null;
            }
        }

        internal static string Bidderlist {
            get {
                return null;
            }
        }

        internal static string Bidlist {
            get {
                return null;
            }
        }

        internal static string ChangedCategoryOfVariatedItem {
            get {
                return null;
            }
        }

        internal static string DefaultTable {
            get {
                return null;
            }
        }

        internal static string EditVariations {
            get {
                return null;
            }
        }

        internal static string ExtendedLicenseRequiredForSelectedFunction {
            get {
                return null;
            }
        }

        internal static string ImportXmlTypeQuestion {
            get {
                return null;
            }
        }

        internal static string ImportXmlTypeQuestion_Caption {
            get {
                return null;
            }
        }

        internal static string Listed {
            get {
                return null;
            }
        }

        internal static string NoVariations {
            get {
                return null;
            }
        }

        internal static string PrintTemplateProperties_Question {
            get {
                return null;
            }
        }

        internal static string PrintTemplateProperties_Question_Caption {
            get {
                return null;
            }
        }

        internal static string Shots {
            get {
                return null;
            }
        }

        internal static string Statistics {
            get {
                return null;
            }
        }

        internal static string StockItems {
            get {
                return null;
            }
        }

        internal static string Table {
            get {
                return null;
            }
        }

        internal static string Variated {
            get {
                return null;
            }
        }

        internal static string VariatedWithVariations {
            get {
                return null;
            }
        }
    }
}
