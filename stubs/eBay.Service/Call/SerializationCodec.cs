// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using eBay.Service.Core.Sdk;
using eBay.Service.Util;

namespace eBay.Service.Call
{
    /// <summary>Writes and reads the SOAP envelopes of the Trading API.</summary>
    public class SerializationCodec
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public byte[] EncodeSOAPEnvelopeBytes(SOAPContainer x_Container)
        {
            object item = x_Container.Body.parsingItem.Count > 0 ? x_Container.Body.parsingItem[0] : null;
            return EncodeEnvelope(x_Container.Header, item, item == null ? "Body" : item.GetType().Name);
        }

        /// <summary>Envelope with the header (RequesterCredentials) and the body element x_Name.</summary>
        public static byte[] EncodeEnvelope(object x_Header, object x_Body, string x_Name)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Header", SoapNs);
                if (x_Header != null) Write(w, x_Header, "RequesterCredentials");
                w.WriteEndElement();
                w.WriteStartElement("soap", "Body", SoapNs);
                if (x_Body != null) Write(w, x_Body, x_Name);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        /// <summary>Reads the body element x_Name of an envelope into x_Type; a SOAP fault throws.</summary>
        public static object DecodeEnvelope(Stream x_Stream, Type x_Type, string x_Name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(x_Stream);
            XmlNamespaceManager nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("soap", SoapNs);
            nm.AddNamespace("e", ApiCall.Ns);
            XmlNode fault = doc.SelectSingleNode("//soap:Body/soap:Fault", nm);
            if (fault != null) throw new ApiException(fault.SelectSingleNode("faultstring")?.InnerText ?? fault.InnerText, null);
            XmlNode node = doc.SelectSingleNode("//soap:Body/e:" + x_Name, nm);
            if (node == null) throw new ApiException("The answer holds no " + x_Name, null);
            return new XmlSerializer(x_Type, null, new Type[0], new XmlRootAttribute(x_Name) { Namespace = ApiCall.Ns }, ApiCall.Ns).Deserialize(new XmlNodeReader(node));
        }

        static void Write(XmlWriter w, object o, string x_Name)
        {
            new XmlSerializer(o.GetType(), null, new Type[0], new XmlRootAttribute(x_Name) { Namespace = ApiCall.Ns }, ApiCall.Ns).Serialize(w, o);
        }
    }
}
