// Stand-in for Web Services Enhancements 3.0 (Microsoft.Web.Services3): only the members Utils
// (Utils.Web.WSE trace assertion and filter) calls.
using System;
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.Web.Services3
{
  public enum SoapFilterResult
  {
    Continue = 0
  }

  public class SoapEnvelope : XmlDocument
  {
  }

  public abstract class SoapFilter
  {
    public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
  }
}

namespace Microsoft.Web.Services3.Design
{
  public class FilterCreationContext
  {
  }

  public abstract class PolicyAssertion
  {
    public abstract Microsoft.Web.Services3.SoapFilter CreateClientOutputFilter(FilterCreationContext context);
    public abstract Microsoft.Web.Services3.SoapFilter CreateClientInputFilter(FilterCreationContext context);
    public abstract Microsoft.Web.Services3.SoapFilter CreateServiceInputFilter(FilterCreationContext context);
    public abstract Microsoft.Web.Services3.SoapFilter CreateServiceOutputFilter(FilterCreationContext context);
    public virtual void ReadXml(XmlReader reader, IDictionary<string, Type> extensions) { }
    public virtual IEnumerable<KeyValuePair<string, Type>> GetExtensions() { return null; }
  }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
  public abstract class SecurityToken
  {
  }
}
