using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElviZa.BLL.Data.DataClasses.Amazon
{
	/// <summary>
	/// XmlWriter.GetString, for AmazonProductContainer.WriteXml, which writes its result raw into the
	/// open element.
	/// </summary>
	public static class XmlWriterExtensions
	{
		/// <summary>The XML text of x_Value (XmlSerializer), without an XML declaration.</summary>
		public static string GetString<T>(this XmlWriter x_Writer, T x_Value)
		{
			using (StringWriter text = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
					new XmlSerializer(typeof(T)).Serialize(writer, x_Value);
				return text.ToString();
			}
		}
	}
}
