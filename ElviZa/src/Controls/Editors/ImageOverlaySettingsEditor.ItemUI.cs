using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls
{
    // Helpers the overlay editor (Editors/ImageOverlaySettingsEditor) uses: value list entries and click positions.

    /// <summary>One entry of a value list: the value (Id) and its caption (Value).</summary>
    public class IdValuePair<T>
    {
        public IdValuePair(T x_Id, string x_Value)
        {
            Id = x_Id;
            Value = x_Value;
        }

        public T Id { get; set; }
        public string Value { get; set; }
    }

    public static class MyDisplayHelper
    {
        /// <summary>
        /// The point of a click as a pixel position in a picture whose area is x_Bounds, the picture lying at
        /// the bounds' origin (x_Alignment TopLeft, unscaled); a point left of or above the picture is negative.
        /// </summary>
        public static Point CalcPosition(Point x_Location, MouseEventArgs x_MouseEvent, ContentAlignment x_Alignment, Point x_Origin, Rectangle x_Bounds)
        {
            return new Point(x_Location.X - x_Bounds.X, x_Location.Y - x_Bounds.Y);
        }
    }
}
