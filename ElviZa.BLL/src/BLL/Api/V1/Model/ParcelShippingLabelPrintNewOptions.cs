/*
 * Describes the printer settings for printing a new parcel shipping label, as a data contract
 * named ParcelShippingLabelPrintNew in the empty namespace, so the data contract serializer maps
 * each DataMember property to an element of that name. Every property is a plain auto-property
 * with no checks of its own. The HelpPageDataMember attributes only add German descriptions,
 * example values and enum types for the help page. Settings with fixed choices travel as strings,
 * and the named enum type documents the expected names.
 */
using System.Drawing.Printing;
using ElviZa.Config.Data;

namespace ElviZa.BLL.Api.V1.Model
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "ParcelShippingLabelPrintNew", Namespace = "")]
    public partial class ParcelShippingLabelPrintNewOptions
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Name des Druckers auf dem gedruckt werden soll")]
        public string PrinterName { get; set; }

        /// <summary>
        /// A short, so more than 32767 copies cannot be sent; an omitted element deserializes as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Wie viele Ausführungen sollen gedruckt werden")]
        public short Copies { get; set; }

        /// <summary>
        /// By the help text, true prints collated sets and false prints the copies separately; an
        /// omitted element gives false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Kopien sortiert (True) oder getrennt (False) drucken")]
        public bool CollateCopies { get; set; }

        /// <summary>
        /// False, which is also the value when the element is omitted, means black and white.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("In Farbe (True) oder Schwarz-Weiß (False) drucken")]
        public bool UseColor { get; set; }

        /// <summary>
        /// False, the value when omitted, means portrait.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Im Querformat (True) oder Hochformat (False) drucken")]
        public bool UseLandscape { get; set; }

        /// <summary>
        /// The four margins are plain ints whose unit the help text does not state; each is 0 when
        /// omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Seitenabstand links")]
        public int MarginLeft { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Seitenabstand oben")]
        public int MarginTop { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Seitenabstand rechts")]
        public int MarginRight { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Seitenabstand unten")]
        public int MarginBottom { get; set; }

        /// <summary>
        /// Free text because tray names depend on the printer; null when the element is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Name des Papierfachs das zum Drucken verwendet werden soll (druckerspezifisch)")]
        public string PaperSourceName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription(
            "Name des Papierformats welches verwendet werden soll (druckerspezifisch)")]
        public string PaperSizeName { get; set; }

        /// <summary>
        /// Held as a string, not as the enum; the help page shows Medium as its example and lists
        /// the PrinterResolutionKind members as the expected names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Auflösung/Qualität in der gedruckt werden soll")]
        [HelpPageDataMemberExampleValue(PrinterResolutionKind.Medium)]
        [HelpPageDataMemberEnumMember(typeof(PrinterResolutionKind))]
        public string Resolution { get; set; }

        /// <summary>
        /// Also a string, documented against PrintSettingsDuplex with Vertical as the example.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Duplexdruck verwenden")]
        [HelpPageDataMemberExampleValue(PrintSettingsDuplex.Vertical)]
        [HelpPageDataMemberEnumMember(typeof(PrintSettingsDuplex))]
        public string DuplexType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Inhalt auf Seite anpassen")]
        [HelpPageDataMemberExampleValue(PrintSettingsConvertPage.Whole)]
        [HelpPageDataMemberEnumMember(typeof(PrintSettingsConvertPage))]
        public string ConvertPage { get; set; }

        /// <summary>
        /// Documented against PrintSettingsMultiPageArrangement; the column and row counts for the
        /// grid are the two int members below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Arrangement bei einem Multipage-Druck")]
        [HelpPageDataMemberExampleValue(PrintSettingsMultiPageArrangement.Vertical)]
        [HelpPageDataMemberEnumMember(typeof(PrintSettingsMultiPageArrangement))]
        public string MultiPageArrangement { get; set; }

        /// <summary>
        /// This is a DataMember, so the data contract serializer reads and writes it. An omitted
        /// element deserializes as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Multipage-Druck Anzahl der Spalten")]
        public int MultiPageCols { get; set; }

        /// <summary>
        /// This is a DataMember as well, so it is part of the serialized contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [HelpPageDataMemberDescription("Multipage-Druck Anzahl der Zeilen")]
        public int MultiPageRows { get; set; }
    }
}
