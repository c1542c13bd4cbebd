/*
 * Draw filter that requests the BeforeDrawForeground phase and returns true there, so elements
 * skip their default foreground drawing.
 */
using Infragistics.Win;

namespace Utils.IG
{
    public class DropDownButtonDrawFilter : IUIElementDrawFilter
    {
        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            return true;
        }

        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawForeground;
        }
    }
}
