using System;
using System.Xml;
using System.Xml.Serialization;

namespace ElviZa.Helpers.StockConnectors
{
	/// <summary>
	/// Settings objects kept as XML documents (StockConnectorSettingsBase.Serialize / Deserialize).
	/// </summary>
	internal static class XmlDocumentExtensions
	{
		/// <summary>
		/// The object of type x_Type the document holds; the root element must be the one x_Type is written with.
		/// </summary>
		public static object GetObject(this XmlDocument x_Document, Type x_Type)
		{
			using (XmlNodeReader reader = new XmlNodeReader(x_Document))
				return new XmlSerializer(x_Type).Deserialize(reader);
		}

		/// <summary>
		/// Writes x_Object as type x_Type into the (empty) document.
		/// </summary>
		public static void Serialize(this XmlDocument x_Document, object x_Object, Type x_Type)
		{
			using (XmlWriter writer = x_Document.CreateNavigator().AppendChild())
				new XmlSerializer(x_Type).Serialize(writer, x_Object);
		}
	}
}
