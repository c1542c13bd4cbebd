/*
 * WSE 3 policy assertion that attaches a CustomTraceFilter to each message direction: both input
 * filters write to the file named by the inputTrace attribute, and both output filters write to
 * the file named by outputTrace. ReadXml must have run first; otherwise both names are null and
 * the filters write to the console.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using Microsoft.Web.Services3.Design;

namespace Utils.Web.WSE
{
    /// <summary>
    /// Soap Trace Assertion
    /// </summary>
    public class CustomTraceAssertion : PolicyAssertion
    {
        string inputfile;
        string outputfile;

        public CustomTraceAssertion()
            : base()
        {
        }

        public override Microsoft.Web.Services3.SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new CustomTraceFilter(outputfile);
        }
        
        public override Microsoft.Web.Services3.SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return(new CustomTraceFilter(inputfile));
        }

        public override Microsoft.Web.Services3.SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return (new CustomTraceFilter(inputfile));
        }

        public override Microsoft.Web.Services3.SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return new CustomTraceFilter(outputfile);
        }

        /// <summary>
        /// Reads only the two attributes; a missing attribute leaves the matching file name null.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader, IDictionary<string,Type> extensions)
        {
            inputfile = reader.GetAttribute("inputTrace");
            outputfile = reader.GetAttribute("outputTrace");
        }

        //
        // IPolicyAssertion members
        //
        public override IEnumerable<KeyValuePair<string,Type>> GetExtensions()
        {
            // No extension types are declared for this assertion.
            return null;
        }
    }
}
