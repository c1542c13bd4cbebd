// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
            ReadNewerCodesAsCustomCode(node, x_Type);
            return new XmlSerializer(x_Type, null, new Type[0], new XmlRootAttribute(x_Name) { Namespace = ApiCall.Ns }, ApiCall.Ns).Deserialize(new XmlNodeReader(node));
        }

        /// <summary>
        /// eBay answers a code newer than the caller's schema as CustomCode: a code value (element or attribute) that a
        /// code type of these types does not hold is read as its CustomCode.
        /// </summary>
        static void ReadNewerCodesAsCustomCode(XmlNode x_Node, Type x_Type)
        {
            foreach (PropertyInfo p in x_Type.GetProperties())
            {
                XmlAttributeAttribute attribute = p.GetCustomAttribute<XmlAttributeAttribute>();
                if (attribute != null)
                {
                    XmlAttribute a = x_Node.Attributes?[string.IsNullOrEmpty(attribute.AttributeName) ? p.Name : attribute.AttributeName];
                    if (a != null) a.Value = Code(p.PropertyType, a.Value);
                    continue;
                }
                string name = p.GetCustomAttribute<XmlElementAttribute>()?.ElementName;
                Type item = null;
                for (Type t = p.PropertyType; t != null && item == null; t = t.BaseType)
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>)) item = t.GetGenericArguments()[0];
                foreach (XmlNode child in x_Node.ChildNodes.OfType<XmlElement>().Where(c => c.LocalName == (string.IsNullOrEmpty(name) ? p.Name : name)))
                {
                    if (p.GetCustomAttribute<XmlArrayItemAttribute>() != null || (item != null && name == null))
                        foreach (XmlNode element in child.ChildNodes.OfType<XmlElement>())
                            ReadCode(element, item);
                    else
                        ReadCode(child, item ?? p.PropertyType);
                }
            }
        }

        static void ReadCode(XmlNode x_Node, Type x_Type)
        {
            x_Type = Nullable.GetUnderlyingType(x_Type) ?? x_Type;
            if (x_Type.IsEnum)
                x_Node.InnerText = Code(x_Type, x_Node.InnerText);
            else if (x_Type.Namespace == typeof(eBay.Service.Core.Soap.AbstractResponseType).Namespace && x_Type.IsClass)
                ReadNewerCodesAsCustomCode(x_Node, x_Type);
        }

        static string Code(Type x_Type, string x_Value)
        {
            x_Type = Nullable.GetUnderlyingType(x_Type) ?? x_Type;
            return x_Type.IsEnum && !Enum.IsDefined(x_Type, x_Value) && Enum.IsDefined(x_Type, "CustomCode") ? "CustomCode" : x_Value;
        }

        static void Write(XmlWriter w, object o, string x_Name)
        {
            new XmlSerializer(o.GetType(), null, new Type[0], new XmlRootAttribute(x_Name) { Namespace = ApiCall.Ns }, ApiCall.Ns).Serialize(w, o);
        }
    }
}
