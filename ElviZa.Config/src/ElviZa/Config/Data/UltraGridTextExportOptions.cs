using System;
using System.Text;

using Utils ;
using static Utils.UGrid ;
using Utils.DataManipulation ;
using static Utils.DataTableUtils ;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// UltraGridTextExportOptions are exportoptions for ultragrid-tables.
    /// </summary>
    [global::Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public class UltraGridTextExportOptions:SerializeableObject, ISystemItemOptions, IUltraGridTextExportOptions
    {
        private bool _IsSystemItem = false;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _Name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _Columnseperator;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _QuoteChar;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _CharsThatCausesQuoting;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _DecimalChar;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _TrueString;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _FalseString;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Boolean _OnlyVisibleRows;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _DateTimeFormat;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _Encoding;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _Country;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Boolean _EncodingHeader;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Boolean _AlwaysUseQuoteChar;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Boolean _ExportColumnCaptionsInFirstRow;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Int32 _MaxRowsPerFile;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.String _ReplaceCharsInContent;
        /// <summary>
        /// Caption of an export system
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name=value;
            }
        }

        /// <summary>
        /// Seperator between the columns
        /// </summary>
        public string Columnseperator
        {
            get
            {
                return _Columnseperator;
            }
            set
            {
                _Columnseperator=value;
            }
        }

        /// <summary>
        /// The quoted char defines the quotation of strings in the output file
        /// if Columnseperator (or CharsThatCausesQuoting) is used in the text
        /// </summary>
        public string QuoteChar
        {
            get
            {
                return _QuoteChar;
            }
            set
            {
                _QuoteChar=value;
            }
        }

        /// <summary>
        /// characters that cause quoting
        /// </summary>
        public string CharsThatCausesQuoting
        {
            get
            {
                return _CharsThatCausesQuoting;
            }
            set
            {
                _CharsThatCausesQuoting=value;
            }
        }

        /// <summary>
        /// Separator for decimals
        /// </summary>
        public string DecimalChar
        {
            get
            {
                return _DecimalChar;
            }

            set
            {
                _DecimalChar=value;
            }
        }

        /// <summary>
        /// grid contents which equal this value will be exportet as "1" or "x" or "true" or "false" or "yes" or "no"
        /// (...)
        /// </summary>
        public string TrueString
        {
            get
            {
                return _TrueString;
            }
            set
            {
                _TrueString=value;
            }
        }

        /// <summary>
        /// grid contents which equal this value will be exportet as "1" or "x" or "true" or "false" or "yes" or "no"
        /// </summary>
        public string FalseString
        {
            get
            {
                return _FalseString;
            }
            set
            {
                _FalseString=value;
            }
        }

        /// <summary>
        /// If true only visible rows will be exportet
        /// </summary>
        public bool OnlyVisibleRows
        {
            get
            {
                return _OnlyVisibleRows;
            }
            set
            {
                _OnlyVisibleRows=value;
            }
        }

        /// <summary>
        /// Format string for DateTime fields
        /// </summary>
        public string DateTimeFormat
        {
            get
            {
                return _DateTimeFormat;
            }
            set
            {
                _DateTimeFormat=value;
            }
        }

        /// <summary>
        /// Format for character encoding (using char constant widths)
        /// </summary>
        public string Encoding
        {
            get
            {
                return _Encoding;
            }
            set
            {
                _Encoding=value;
            }
        }

        /// <summary>
        /// Country string used for encoding when using 
        /// "international" char constant widths in Encoding.
        /// </summary>
        public string Country
        {
            get
            {
                return _Country;
            }

            set
            {
                _Country=value;
            }
        }

        /// <summary>
        /// If true the column captions will be added the same encoding
        /// as the column contents.
        /// </summary>
        public bool EncodingHeader
        {
            get
            {
                return _EncodingHeader;
            }
            set
            {
                _EncodingHeader=value;
            }
        }

        /// <summary>
        /// If true quote char will be used always.
        /// If false quote char will only be used if a string contains 
        /// characters that causes qting.
        /// </summary>
        public bool AlwaysUseQuoteChar
        {
            get
            {
                return _AlwaysUseQuoteChar;
            }
            set
            {
                _AlwaysUseQuoteChar=value;
            }
        }

        /// <summary>
        /// If true column captions will be always exported
        /// </summary>
        public bool ExportColumnCaptionsInFirstRow
        {
            get
            {
                return _ExportColumnCaptionsInFirstRow;
            }
            set
            {
                _ExportColumnCaptionsInFirstRow=value;
            }
        }

        /// <summary>
        /// Maximum of rows per File, if 0, only one file will be exported.
        /// </summary>
        public Int32 MaxRowsPerFile
        {
            get
            {
                return _MaxRowsPerFile;
            }
            set
            {
                _MaxRowsPerFile=value;
            }
        }

        /// <summary>
        /// Chars that will be replace in content.
        /// E.g. if the applicatio/system that will read the generated export file
        /// uses tabes, CRs, LFs etc. to seperate the fields/records,
        /// those chars can be defined here. Each char, that will be found in the 
        /// text will be replaced with " (space).
        /// </summary>
        public string ReplaceCharsInContent
        {
            get
            {
                return _ReplaceCharsInContent;
            }
            set
            {
                _ReplaceCharsInContent=value;
            }
        }

        // Konstruktor:

        /// <summary>
        /// Creates an options object with default values.
        /// </summary>
        public UltraGridTextExportOptions()
        {
        }

        /// <summary>
        /// Diese Methode initialisiert die Fields des Objectes
        /// </summary>
        private void InitClass()
        {
        }

        /// <summary>
        /// Sets the properties of this object, to CSV-Format(ish) values.
        /// <BR>The attributes cotrolled by this function are:</BR>
        /// <BR> - Columnseperator</BR>
        /// <BR> - QuoteChar</BR>
        /// <BR> - DecimalChar</BR>
        /// <BR> - TrueString</BR>
        /// <BR> - FalseString</BR>
        /// <BR> - OnlyVisibleRows</BR>
        /// <BR> - DateTimeFormat</BR>
        /// <BR> - Encoding</BR>
        /// <BR> - EncodingHeader</BR>
        /// <BR> - ExportColumnCaptionsInFirstRow</BR>
        /// <BR> - AlwaysUseQuoteChar</BR>
        /// </summary>
        public void SetCsvFormat()
        {
            // "$;$" and "$q$" are stored as given; ReplacePlaceholder only resolves <TAB>, <CR>
            // and <LF>, so any meaning of these $-forms lies with the export code that consumes
            // them.
            this.Columnseperator="$;$";
            this.QuoteChar="$q$";
            this.DecimalChar=",";
            this.TrueString="1";
            this.FalseString="0";
            this.OnlyVisibleRows=true;
            this.DateTimeFormat="dd.MM.yyyy HH:mm:ss";
            // The encoding is kept as text here; "-1" is passed on unchanged to
            // DataTableExportOptions.
            this.Encoding="-1";
            this.EncodingHeader=true;
            this.ExportColumnCaptionsInFirstRow=true;
            // Name, Country, MaxRowsPerFile and ReplaceCharsInContent are not touched here and
            // keep whatever values they had.
            this.AlwaysUseQuoteChar=true;
        }

        public bool IsSystemItem 
        {
            get
            {
                return _IsSystemItem; 
            }
            set
            {
                _IsSystemItem = value;
            }
        }

        /// <summary>
        /// to string conversion
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // May return null when no name has been set, which a list control showing this object
            // would display as empty.
            return Name;
        }

        /// <summary>
        /// Die vom Grid verwendete Feldtrennzeichen
        /// </summary>
        public String ColumnSeperatorResolved
        {
            get
            {
                // Resolved on every read; the stored Columnseperator keeps its placeholders so the
                // setting stays readable text when saved.
                return ReplacePlaceholder (Columnseperator);
            }
        }

        /// <summary>
        /// Die vom Grid verwendeten Chars, die aus Text entfernt werden
        /// </summary>
        public String ReplaceCharsInContentResolved
        {
            get
            {
                return ReplacePlaceholder (ReplaceCharsInContent);
            }
        }
		    
        /// <summary>
        /// Placeholders fuer Tab, CR und LF durch die entsprechenden Sonderzeichen ersetzen
        /// </summary>
        /// <param name="s">resolvierter String</param>
        /// <returns></returns>
        public static String ReplacePlaceholder (string s)
        {
            // Null is passed through so unset options stay null rather than throwing.
            if (s == null)
                return s;
            // Replacement is case-sensitive and in this fixed order. For example, "<CR><LF>"
            // becomes "\r\n" and "<tab>" stays unchanged.
            return s.Replace ("<TAB>", "\t").Replace ("<CR>", "\r").Replace ("<LF>", "\n");
        }

        /// <summary>
        /// Wandelt in die Klasse des Utils.DataTableUtils-Namespace um
        /// </summary>
        /// <returns></returns>
        public DataTableExportOptions ToDataTableExportOptions()
        {
            // Only the separator and the replace-characters are resolved; QuoteChar is passed raw.
            // MaxRowsPerFile, Name and IsSystemItem are not carried over into the result.
            return new DataTableExportOptions
                       (ColumnSeperatorResolved, QuoteChar, DecimalChar, TrueString, FalseString, OnlyVisibleRows, DateTimeFormat, Encoding, Country, EncodingHeader, ExportColumnCaptionsInFirstRow, AlwaysUseQuoteChar, ReplaceCharsInContentResolved)
                       { CharsThatCausesQuoting = CharsThatCausesQuoting };
        }
    }
}
