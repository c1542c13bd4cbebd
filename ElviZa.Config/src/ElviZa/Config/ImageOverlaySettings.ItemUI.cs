using System.Drawing;
using System.Xml.Serialization;

namespace ElviZa.Config
{
    /// <summary>
    /// How the overlay picture is placed on an item picture, as the overlay editor (ElviZa ImageOverlaySettingsEditor) edits it.
    /// </summary>
    public partial class ImageOverlaySettings
    {
        public enum THAlign { Left, Center, Right }

        public enum TVAlign { Top, Middle, Bottom }

        /// <summary>The overlay picture file.</summary>
        public class TImage
        {
            public string Filename { get; set; }
        }

        public bool Enabled { get; set; } = true;
        public THAlign HAlign { get; set; } = THAlign.Right;
        public TVAlign VAlign { get; set; } = TVAlign.Bottom;
        /// <summary>0 (invisible) to 10 (opaque), the steps of the editor's track bar.</summary>
        public int Opacity { get; set; } = 10;
        public MeasureValue Padding { get; set; } = new MeasureValue();
        public MeasureValue Border { get; set; } = new MeasureValue();
        public MeasureValue Width { get; set; } = new MeasureValue { Value = 100, Unit = MeasureValue.TUnit.Percent };
        public MeasureValue Height { get; set; } = new MeasureValue { Value = 100, Unit = MeasureValue.TUnit.Percent };
        public bool UseTransparencyColor { get; set; }
        [XmlIgnore]
        public Color TransparencyColor { get; set; } = Color.White;
        /// <summary>TransparencyColor as stored in the XML (a Color has no settable members).</summary>
        public int TransparencyColorArgb { get { return TransparencyColor.ToArgb(); } set { TransparencyColor = Color.FromArgb(value); } }
        public TImage Image { get; set; } = new TImage();
    }

    /// <summary>A length with its unit (overlay padding, border, width, height).</summary>
    public class MeasureValue
    {
        public enum TUnit { MM, uMM, CM, Percent, Pixel }

        public decimal Value { get; set; }
        public TUnit Unit { get; set; } = TUnit.Pixel;
    }
}
