/*
 * Reads two row separator colors from application settings once, in the static constructor, and
 * holds a nested draw filter and a reflection helper for the grid. The filter requests
 * DrawPhase.None, so the grid calls its DrawElement in no phase. ApplyFixesTo has an empty body.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


namespace Utils.IG
{
    public class UGridAppStyleFixes
    {
        private class UgridAppStyleFixesDrawingFilter : IUIElementDrawFilter
        {
            public bool DrawElement( DrawPhase x_DrawPhase, ref UIElementDrawParams x_DrawParams)
            {
                return true;
            }

            void TextUIElement_BeforeDrawElement( DrawPhase x_DrawPhase, ref UIElementDrawParams x_DrawParams )
            {
            }

            void RowAutoPreviewUIElement_BeforeDrawChildElements( DrawPhase x_DrawPhase, ref UIElementDrawParams x_DrawParams)
            {
            }

            void EditorButton_BeforeDrawChildElements( DrawPhase x_DrawPhase, ref UIElementDrawParams x_DrawParams )
            {
            }

            void RowColRegionIntersectionUIElement_BeforeDrawChildElements( DrawPhase x_DrawPhase, ref UIElementDrawParams x_DrawParams )
            {
            }
            void DrawSelectionRectangle( Graphics g, Color color, Rectangle rect)
            {
            }

            /// <summary>
            /// Returns Color.Empty whatever default is passed; the RowUIElement overload below does
            /// the same.
            /// </summary>
            Color GetRowBackgroundColor( Infragistics.Win.UIElement x_Element, Color x_Default)
            {
                return Color.Empty;
            }

            Color GetRowBackgroundColor(Infragistics.Win.UltraWinGrid.RowUIElement x_Row, Color x_Default)
            {
                return Color.Empty;
            }

            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                return DrawPhase.None;
            }
        }

        class UGridReflectionHelper
        {
            /// <summary>
            /// Returns false for every cell area.
            /// </summary>
            public static bool IsRowHotTracked( RowCellAreaUIElement x_CellArea )
            {
                return false;
            }

            // Calling the private method via reflection
            public static void ResolveCachedCellAppearance( UltraGridRow x_Row, UltraGridColumn x_Column, bool x_IsRowHotTracked, ref AppearanceData appData, ref AppearancePropFlags requestedProps)
            {
            }
        }

        /// <summary>
        /// Both colors stay Color.Empty when a setting is missing or empty, or when parsing fails.
        /// </summary>
        private static Color _RowSeperatorColor = Color.Empty;
        private static Color _RowSeperatorSelected = Color.Empty;

        /// <summary>
        /// Runs once, before the first use of the type; an exception inside it is caught, so the
        /// type still loads.
        /// </summary>
        static UGridAppStyleFixes()
        {
            try
            {
                string x_RowSeperatorColor = Utils.AppSettings.Get("RowSeperatorColor", "");
                string x_RowSeperatorSelected = Utils.AppSettings.Get("RowSeperatorSelected", "");

                if (!string.IsNullOrEmpty(x_RowSeperatorColor))
                {
                    // ColorTranslator.FromHtml accepts forms such as "#808080" or a color name. A
                    // value it cannot read throws, and if the first value throws, the second
                    // setting is never read.
                    _RowSeperatorColor = System.Drawing.ColorTranslator.FromHtml(x_RowSeperatorColor);
                }

                if (!string.IsNullOrEmpty(x_RowSeperatorSelected))
                {
                    _RowSeperatorSelected = System.Drawing.ColorTranslator.FromHtml(x_RowSeperatorSelected);
                }
            }
            catch (Exception ex)
            {
                Utils.Error.HandleException(ex, "", true);
            }
        }
        public static void ApplyFixesTo( UltraGridLayout x_Layout )
        {
        }
    }
}
