/*
 * Gives the printer settings editor a write-only view for assigning System.Drawing.Printing page
 * values to a PrintSettings. Each read of DefaultPageSettings builds a new PageSettingsEntry
 * around the same owner, and its setters copy the raw kinds, names and sizes into the owner's
 * stored fields.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    public partial class PrintSettings
    {
        /// <summary>
        /// The page settings the printer settings editor sets: each value goes into the stored raw-kind fields
        /// (null leaves them as they are).
        /// </summary>
        [XmlIgnore]
        public PageSettingsEntry DefaultPageSettings { get { return new PageSettingsEntry(this); } }

        public class PageSettingsEntry
        {
            /// <summary>
            /// The entry holds no values of its own, so every entry writes straight into this
            /// owner.
            /// </summary>
            readonly PrintSettings _Owner;

            internal PageSettingsEntry(PrintSettings x_Owner) { _Owner = x_Owner; }

            public PaperSource PaperSource
            {
                set
                {
                    // A null value is ignored and the earlier stored values stay.
                    if (value == null) return;
                    _Owner.PaperSourceRawKind = value.RawKind;
                    _Owner.PaperSourceName = value.SourceName;
                }
            }

            public PaperSize PaperSize
            {
                set
                {
                    if (value == null) return;
                    _Owner.PaperSizeRawKind = value.RawKind;
                    _Owner.PaperSizeName = value.PaperName;
                    _Owner.PaperSizeHeight = value.Height;
                    // PaperSize gives the height and width in hundredths of an inch; they are
                    // stored unchanged so a custom size can be rebuilt.
                    _Owner.PaperSizeWidht = value.Width;
                }
            }

            public PrinterResolution PrinterResolution
            {
                set
                {
                    // Only the resolution's Kind is kept, cast to short.
                    if (value != null)
                        _Owner.ResolutionRawKind = (short)value.Kind;
                }
            }
        }
    }
}
