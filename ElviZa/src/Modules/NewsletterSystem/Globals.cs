using Infragistics.Win;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The older generation's global object, as the newsletter panes name it (ProtokollPane, GlobalRecipientsGroupPane,
    /// StockItemPane). Declared here it also settles the panes' clash between
    /// ElviZa.Config.Globals and ElviZa.BLL.Managers.Globals.
    /// </summary>
    public static class Globals
    {
        public static class FormatDefinition
        {
            /// <summary>Prices: two decimals with thousands separators (as the stock item history list's cost price).</summary>
            public const string Price = "#,##0.00";
        }

        public static class Editors
        {
            /// <summary>There is no protocol type column editor of that generation: null keeps the grid's own text editor.</summary>
            public static EmbeddableEditorBase EditorProtocolType
            {
                get { return null; }
            }

            /// <summary>There is no numeric column editor of that generation either: null keeps the grid's own editor.</summary>
            public static EmbeddableEditorBase EditorNumeric
            {
                get { return null; }
            }

            /// <summary>Nor does the manufacturer column's editor: null keeps the grid's own editor, which shows the column's value list.</summary>
            public static EmbeddableEditorBase EditorManufacturer
            {
                get { return null; }
            }
        }
    }
}
