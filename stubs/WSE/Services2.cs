// Stand-in for Web Services Enhancements 2.0 (Microsoft.Web.Services2): only the members Amazon calls.
// The DIME service it served is retired: attachments are held on the request/response contexts,
// the SOAP call itself goes through the framework's SoapHttpClientProtocol.
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Web.Services2
{
  public class SoapContext
  {
    private readonly Attachments.AttachmentCollection _Attachments = new Attachments.AttachmentCollection();
    public Attachments.AttachmentCollection Attachments { get { return _Attachments; } }
  }

  public class WebServicesClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol
  {
    private readonly SoapContext _RequestSoapContext = new SoapContext();
    private SoapContext _ResponseSoapContext = new SoapContext();

    public SoapContext RequestSoapContext { get { return _RequestSoapContext; } }
    public SoapContext ResponseSoapContext { get { return _ResponseSoapContext; } }

    protected new object[] Invoke(string methodName, object[] parameters)
    {
      // Each call starts with an empty response context; the request attachments are sent once.
      _ResponseSoapContext = new SoapContext();
      try { return base.Invoke(methodName, parameters); }
      finally { _RequestSoapContext.Attachments.Clear(); }
    }
  }
}

namespace Microsoft.Web.Services2.Attachments
{
  public class Attachment
  {
    public string Id { get; set; }
    public string ContentType { get; protected set; }
    public Stream Stream { get; protected set; }
  }

  public class AttachmentCollection : Collection<Attachment>
  {
  }
}

namespace Microsoft.Web.Services2.Dime
{
  public enum TypeFormat
  {
    MediaType = 1
  }

  public class DimeAttachment : Attachments.Attachment
  {
    public TypeFormat TypeFormat { get; private set; }

    public DimeAttachment(string type, TypeFormat typeFormat, Stream stream)
    {
      ContentType = type;
      TypeFormat = typeFormat;
      Stream = stream;
    }

    public DimeAttachment(string type, TypeFormat typeFormat, string path)
      : this(type, typeFormat, File.OpenRead(path))
    {
    }
  }
}
