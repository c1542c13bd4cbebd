/*
 * Declares a converter that works in two directions. Public entry points accept EDI as a string or
 * TextReader and return a string, and their counterparts accept XML as a string or TextReader and
 * return a string. Between them sit private methods, one per three-letter tag on each side. The
 * reading side takes an EDIElementCollection plus the current XmlNode and returns an XmlNode. The
 * writing side reads an XmlNode and appends to a caller-supplied StringBuilder, with lookup tables
 * held in Map<string, string> fields and private nested types carrying split lines and separator
 * characters.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

using Utils.DataTypes;

namespace Utils.DataManipulation
{
    #region class EDIToXMLConverter

    public partial class EDIToXMLConverter
    {
        /// <summary>
        /// Each table is passed as the first argument to MapEDIToXML or MapXMLToEDI. As instance
        /// fields they stay null until something assigns them, so a helper handed an unassigned
        /// table receives null.
        /// </summary>
        private Map<string, string> _DateTypeMapping;
        private Map<string, string> _AddressTypeMapping;
        private Map<string, string> _ContactTypeMapping;
        private Map<string, string> _CommunicationTypeMapping;
        private Map<string, string> _ReferenceTypeMapping;
        private Map<string, string> _CurrencyTypeMapping;
        private Map<string, string> _ItemNumberTypeMapping;
        private Map<string, string> _ItemNumberFormatMapping;
        private Map<string, string> _DescriptionTypeMapping;
        private Map<string, string> _QuantityTypeMapping;
        private Map<string, string> _QuantityUnitMapping;
        private Map<string, string> _MessageTypeMapping;
        private Map<string, string> _PriceCodeQualifierMapping;
        private Map<string, string> _PriceTypeMapping;
        private Map<string, string> _PriceSpecificationCodeMapping;
        private Map<string, string> _TextTypeMapping;
        private Map<string, string> _PackingUnitTypeMapping;
        private Map<string, string> _PackingLabelTypeMapping;
        private Map<string, string> _PackageNumberTypeMapping;
        private Map<string, string> _TaxTypeMapping;
        private Map<string, string> _PaymentTermsTypeMapping;
        private Map<string, string> _MonetaryAmountTypeMapping;

        /// <summary>
        /// Every method in this class carries MethodImplOptions.NoInlining, so the JIT keeps each
        /// one as a separate call and its frame stays visible in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ConvertEDIToXML(string x_EDIData)
        {
            return null;
        }

        /// <summary>
        /// TextReader overload of the EDI entry point. It accepts any reader, such as a
        /// StringReader or StreamReader, and has the same string return type as the overload above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ConvertEDIToXML(TextReader x_EDIData)
        {
            return null;
        }
            
        /// <summary>
        /// Needs a FormatInfo along with the line, so the separator characters must be known before
        /// a line can be split. ParseEDIFormat is the method whose return type matches that
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private EDIElementCollection ParseEDILine(string x_Line, FormatInfo x_Format) 
        {
            return null;
        }

        /// <summary>
        /// Try to determine the format of the EDI string passed
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private FormatInfo ParseEDIFormat(string x_Line)
        {
            return null;
        }

        /// <summary>
        /// Tag readers share one shape: the elements of one parsed line and the XmlNode being built
        /// go in, and an XmlNode comes out. The returned node can therefore be passed back in as
        /// x_CurrentNode for the next line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertUNBToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertUNHToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertBGMToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertDTMToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertNADToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertCTAToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertCOMToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertRFFToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertCUXToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertLINToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertPIAToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertIMDToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertQTYToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertPRIToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertFTXToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertTDTToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertCPSToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertPACToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertPCIToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertGINToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertTAXToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertPATToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertMOAToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlNode ConvertUNSToXML(EDIElementCollection x_EdiElements, XmlNode x_CurrentNode) 
        {
            return null;
        }

        /// <summary>
        /// The format travels as its own argument rather than being read from x_Value, so each
        /// caller chooses which layout applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ConvertEDIDateTimeToXML(string x_Value, string x_Format) 
        {
            return null;
        }

        /// <summary>
        /// Unlike ConvertEDIDateTimeToXML, this takes the XmlNode and x_NodeOrAttributeName instead
        /// of a ready value. Locating the value and formatting it with x_Format happen in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ConvertXMLDateTimeToEDI(XmlNode x_Node, string x_NodeOrAttributeName, string x_Format) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ConvertEDIBoolToXml(string x_Value) 
        {
            return null;
        }

        /// <summary>
        /// Takes the table as a parameter, so one method serves every Map field above. The reverse
        /// direction uses the MapXMLToEDI overloads with the same table type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string MapEDIToXML(Map<string, string> x_Mappings, string x_Value) 
        {
            return null;
        }

        /// <summary>
        /// The private writers used on this side all take a StringBuilder and return nothing. Any
        /// EDI text they produce is appended to a buffer owned by whoever passes it in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ConvertXMLToEDI(string x_XML)
        {
            return null;
        }

        /// <summary>
        /// TextReader overload of the XML entry point, mirroring the TextReader overload on the EDI
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ConvertXMLToEDI(TextReader x_XML)
        {
            return null;
        }

        /// <summary>
        /// Of the StringBuilder writers, only this one takes an EDIElementCollection instead of an
        /// XmlNode, so it works on elements already split into components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AppendEDILine(EDIElementCollection x_EDIElements, StringBuilder x_EDIData)
        {
        }

        /// <summary>
        /// Takes an XmlNode without a tag in its name. The tag-specific writers that follow share
        /// its (XmlNode, StringBuilder) signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLNodeToEDI(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        /// <summary>
        /// Tag writers from here on have only the StringBuilder for output, so anything they
        /// produce must be appended to it rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToUNB(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToUNZ(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToUNH(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToBGM(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToCNT(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToUNT(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToDTM(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToNAD(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToCTA(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToCOM(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToRFF(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToCUX(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToLIN(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToPIA(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToIMD(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToQTY(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToPRI(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToFTX(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToTDT(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToCPS(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToPAC(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToPCI(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToGIN(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToTAX(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToPAT(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToMOA(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConvertXMLToUNS(XmlNode x_Node, StringBuilder x_EDIData)
        {
        }

        /// <summary>
        /// Starts from a node plus x_NodeOrAttributeName, while the overload below starts from a
        /// string already in hand. C# overload resolution picks this one whenever three arguments
        /// are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string MapXMLToEDI(Map<string, string> x_Mappings, XmlNode x_Node, string x_NodeOrAttributeName) 
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string MapXMLToEDI(Map<string, string> x_Mappings, string x_Value) 
        {
            return null;
        }

        /// <summary>
        /// Takes only the StringBuilder, so any count it returns has to come from text already
        /// appended, not from the XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int CountSegmentsInCurrentMessage(StringBuilder x_EDIData) 
        {
            return 0;
        }
    }

    #endregion

    #region class EDIElementCollection
                
    partial class EDIToXMLConverter
    {
        /// <summary>
        /// List&lt;EDIElement&gt; subclass whose new indexer hides the base one. Code typed as
        /// EDIElementCollection sees a get-only indexer, so it cannot assign an element through it
        /// and writes go through Set. A reference typed as List&lt;EDIElement&gt; or IList still
        /// reaches the base indexer and its setter.
        /// </summary>
        private class EDIElementCollection : List<EDIElement>
        {
            public new EDIElement this[int x_Index]
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Takes the element index and the component index together, so a caller can write one
            /// component without first fetching the EDIElement.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Set(int x_ElementIndex, int x_ComponentIndex, string x_Value)
            {
            }
        }
    }

    #endregion // class EDIElementCollection

    #region class EDIElement

    partial class EDIToXMLConverter
    {
        /// <summary>
        /// Same pattern one level down: a List&lt;string&gt; of components whose get-only new
        /// indexer hides the List&lt;string&gt; setter for code typed as EDIElement.
        /// </summary>
        private class EDIElement : List<string>
        {                    
            public new string this[int x_Index]
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get 
                {
                    return null;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Set(int x_ComponentIndex, string x_Value) 
            {
            }

            /// <summary>
            /// Overrides object.ToString, so string concatenation, interpolation and String.Format
            /// use this text for an EDIElement instead of the type name.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString()
            {
                return null;
            }
        }
    }
    #endregion // class EDIElement

    #region class FormatInfo

    partial class EDIToXMLConverter
    {
        /// <summary>
        /// Holder of six char settings with public fields and no constructor. Any field left
        /// unassigned keeps the char default '\0'. Because it is a class, every method handed the
        /// same instance sees later changes to it.
        /// </summary>
        private class FormatInfo 
        {
            public char ElementSeparator;
            public char ComponentSeparator;
            public char DecimalSeparator;
            public char ReleaseIndicator;
            public char SpaceChar;
            public char SegmentTerminator;
        }
    } 
    #endregion // class FormatInfo
}
