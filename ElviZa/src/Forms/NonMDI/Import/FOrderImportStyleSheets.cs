using System.Xml;

namespace ElviZa.Forms.NonMDI.Import
{
  /// <summary>
  /// The XSLT style sheets FOrderImport transforms the imported orders with.
  /// </summary>
  public static class FOrderImportStyleSheets
  {
    /// <summary>
    /// True when the style sheet declares XSLT version 1 on its root element (version="1.0");
    /// FOrderImport runs those through the external transform.
    /// </summary>
    public static bool IsVersion1(string x_XsltFile)
    {
      using (XmlReader reader = XmlReader.Create(x_XsltFile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
      {
        reader.MoveToContent();
        string version = reader.GetAttribute("version");
        return version != null && version.Trim().StartsWith("1");
      }
    }
  }
}
