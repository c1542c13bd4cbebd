using System;
using System.IO;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
  /// <summary>
  /// Reads an object of the given type from its XML text (XtcCategoryMappingUtil's category list).
  /// </summary>
  public static class XmlSerializerHelper
  {
    public static object DeserializeXml(Type x_Type, string x_Xml, XmlAttributeOverrides x_Overrides)
    {
      XmlSerializer serializer = x_Overrides == null ? new XmlSerializer(x_Type) : new XmlSerializer(x_Type, x_Overrides);
      using (StringReader reader = new StringReader(x_Xml))
        return serializer.Deserialize(reader);
    }
  }
}
