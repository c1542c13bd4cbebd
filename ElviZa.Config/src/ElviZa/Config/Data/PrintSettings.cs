/*
 * Holds a printer configuration as a serializable object made of plain values: printer name,
 * copies, colour and orientation flags, margins, paper source and size, resolution, duplex, page
 * conversion and multi-page layout. Each enum-typed option is exposed twice: a typed property
 * marked XmlIgnore for code, and a string BaseValue property that the XML serializer writes and
 * reads. Both pairs share one backing field, so setting either side changes the other.
 * GetDefaultSetting builds a new instance through the empty constructor.
 */
using System;
using Utils;
using System.Drawing.Printing;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// This is a copy of Lorvenex.AuctionStudio.CustomPrinting.CustomPrintSettings which is used to avoid dependencies.
    /// </summary>
    public partial class PrintSettings : SerializeableObject
    {
        #region Members

        string m_PrinterName;
        Int16 m_Copies;
        bool m_CollateCopies;
        bool m_UseColor;
        bool m_UseLandscape;

        int m_MarginLeft;
        int m_MarginTop;
        int m_MarginRight;
        int m_MarginBottom;

        /// <summary>
        /// The paper source is kept as its raw kind number and name rather than as a
        /// System.Drawing.Printing object, so only primitive values are serialized.
        /// </summary>
        int m_PaperSourceRawKind;
        string m_PaperSourceName;

        /// <summary>
        /// Paper size follows the same pattern as the source: raw kind and name, plus explicit
        /// height and width.
        /// </summary>
        int m_PaperSizeRawKind;
        string m_PaperSizeName;
        int m_PaperSizeHeight;
        int m_PaperSizeWidht;

        Int16 m_ResolutionRawKind;

        /// <summary>
        /// These three enum fields are persisted only through their string BaseValue properties,
        /// not through their typed properties.
        /// </summary>
        PrintSettingsDuplex m_Duplex;
        PrintSettingsConvertPage m_ConvertPage;
        PrintSettingsMultiPageArrangement m_MultiPageArrangement;
        int m_MultiPageCols;
        int m_MultiPageRows;

        #endregion

        /// <summary>
        /// Returns the default setting.
        /// </summary>
        public static PrintSettings GetDefaultSetting(string x_PrinterName = "")
        {
            // The instance gets no further setup, so every field keeps its runtime default: null
            // strings, zero numbers such as Copies = 0, false flags and zero-valued enums.
            PrintSettings l_Return = new PrintSettings();

            return l_Return;
        }

        #region Properties

        public string PrinterName
        {
            get { return m_PrinterName; }
            set { m_PrinterName = value; }
        }

        public Int16 Copies
        {
            get { return m_Copies; }
            set { m_Copies = value; }
        }

        public bool CollateCopies
        {
            get { return m_CollateCopies; }
            set { m_CollateCopies = value; }
        }

        public bool UseColor
        {
            get { return m_UseColor; }
            set { m_UseColor = value; }
        }

        public bool UseLandscape
        {
            get { return m_UseLandscape; }
            set { m_UseLandscape = value; }
        }

        public int MarginLeft
        {
            get { return m_MarginLeft; }
            set { m_MarginLeft = value; }
        }

        public int MarginTop
        {
            get { return m_MarginTop; }
            set { m_MarginTop = value; }
        }

        public int MarginRight
        {
            get { return m_MarginRight; }
            set { m_MarginRight = value; }
        }

        public int MarginBottom
        {
            get { return m_MarginBottom; }
            set { m_MarginBottom = value; }
        }

        public int PaperSourceRawKind
        {
            get { return m_PaperSourceRawKind; }
            set { m_PaperSourceRawKind = value; }
        }

        public string PaperSourceName
        {
            get { return m_PaperSourceName; }
            set { m_PaperSourceName = value; }
        }

        public int PaperSizeRawKind
        {
            get { return m_PaperSizeRawKind; }
            set { m_PaperSizeRawKind = value; }
        }

        public string PaperSizeName
        {
            get { return m_PaperSizeName; }
            set { m_PaperSizeName = value; }
        }

        public int PaperSizeHeight
        {
            get { return m_PaperSizeHeight; }
            set { m_PaperSizeHeight = value; }
        }

        public int PaperSizeWidht
        {
            get { return m_PaperSizeWidht; }
            set { m_PaperSizeWidht = value; }
        }

        public Int16 ResolutionRawKind
        {
            get { return m_ResolutionRawKind; }
            set { m_ResolutionRawKind = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the enum from being written twice; DuplexBaseValue carries it into and
        /// out of the XML.
        /// </summary>
        [XmlIgnore]
        public PrintSettingsDuplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// The getter writes the enum's name through ToString; the setter turns that text back into
        /// the enum through Enums.ParseEnum, so a stored name restores the same Duplex value on
        /// load.
        /// </summary>
        public string DuplexBaseValue
        {
            get { return m_Duplex.ToString(); }
            set { m_Duplex = Enums.ParseEnum<PrintSettingsDuplex>(value); }
        }

        [XmlIgnore]
        public PrintSettingsConvertPage ConvertPage
        {
            get { return m_ConvertPage; }
            set { m_ConvertPage = value; }
        }

        /// <summary>
        /// Same string round trip as DuplexBaseValue, applied to the page conversion option.
        /// </summary>
        public string ConvertPageBaseValue
        {
            get { return m_ConvertPage.ToString(); }
            set { m_ConvertPage = Enums.ParseEnum<PrintSettingsConvertPage>(value); }
        }

        [XmlIgnore]
        public PrintSettingsMultiPageArrangement MultiPageArrangement
        {
            get { return m_MultiPageArrangement; }
            set { m_MultiPageArrangement = value; }
        }

        /// <summary>
        /// Same string round trip as DuplexBaseValue, applied to the multi-page arrangement.
        /// </summary>
        public string MultiPageArrangementBaseValue
        {
            get { return m_MultiPageArrangement.ToString(); }
            set { m_MultiPageArrangement = Enums.ParseEnum<PrintSettingsMultiPageArrangement>(value); }
        }

        /// <summary>
        /// Column and row counts are stored apart from MultiPageArrangement; the class itself does
        /// not relate them to each other.
        /// </summary>
        public int MultiPageCols
        {
            get { return m_MultiPageCols; }
            set { m_MultiPageCols = value; }
        }

        public int MultiPageRows
        {
            get { return m_MultiPageRows; }
            set { m_MultiPageRows = value; }
        }
        #endregion

        #region ctors

        /// <summary>
        /// Empty ctor.
        /// </summary>
        public PrintSettings()
        {
        }

        #endregion
    }
}
