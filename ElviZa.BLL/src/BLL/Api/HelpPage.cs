/*
 * Builds an HTML help page for the REST service contract T by reflecting over the methods that
 * carry WebGet or WebInvoke attributes. GenerateContractInfos turns each listed method into a
 * ContractInfos record, read from the help-page attributes and the URI template, and sorts the
 * records by category. Generate then writes the page in a fixed order through WriteHtml into one
 * shared in-memory writer: head, body opening, side navigation, method reference table, data
 * format tables and footer. The base URL, buffer and writer are instance fields that Generate
 * resets, so every writer method depends on Generate having set them up first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel;
using System.ServiceModel.Dispatcher;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Description;
using System.Runtime.ConstrainedExecution;

namespace ElviZa.BLL.Api
{
  /// <summary>
  /// A HelpPageService is used to generate help information used for developing third party applications.
  /// The page is built relative to the base url of the current REST service and contains the following information about each method:
  /// 
  /// 
  /// Method: GetEntry
  /// Type: GET
  /// Description: Returns one or more Articles
  /// Category: Articles
  /// Template Url: rest/Articles/{id}
  /// Bare Url: rest/Articles/{id} 
  /// Required Parameters: id-> Unique identifier of one or more orders.
  /// Returns type: Article  as JSON or XML
  /// 
  /// Json Example: [{"Nr":"101", "Description":[{"Langu":"de", "LangDesc":"Beispielartikel groß"}, {"Langu":"en", "LangDesc":"Example article big"}]}]
  /// XML Example: <ArticleCollection><Article><Nr>101</Nr><Description><Langue>de</Langue><LangDesc>Beispielartikel gro?</LangDesc></Description><Description><Langue>en</Langue><LangDesc>Example article big</LangDesc></Description></Article></ArticleCollection>
  /// ....
  /// 
  /// The following class and contained attributes can be applied to a rest service to hide methods or assign them into groups, 
  /// a method will be completely hidden when it has the attribute HelpPageIgnoreAttribute set:
  /// Category: HelpPageCategoryAttribute
  /// Used to assign a method to a certain category, default is Miscellaneous
  /// 
  /// Short Description: HelpPageDescriptionAttribute
  /// Used to override the default short description of the category 
  /// 
  /// HelpPageIgnoreAttribute
  /// Used mark a method as "ignored" which means the page service won't display anything about the method and won't include it into the list of method references.
  /// 
  /// To auto generate the help page your service contract has to extend from HelpPageService<YourServiceContract> 
  /// and offer the HelpPageService.GetHelp method as a WebGet, for example:
  /// 
  /// [ServiceContract]
  /// public class ImplService
  /// {
  ///   [WebGet(UriTemplate = "")]
  ///   public Stream GetClientPage()
  ///   {
  ///     return OutStream;
  ///   }
  /// 
  /// 
  ///   [ServiceContract]
  ///   [ServiceKnownType(typeof(ImplService))]
  ///   public class ImplServicePage : HelpPageService<ImplService>
  ///   {
  ///     [WebGet(UriTemplate = "")]
  ///     public override Stream GetHelp()
  ///     {
  ///       return Generate();
  ///     }
  ///   }
  /// }
  /// </summary>
  /// <typeparam name="T">The service contract the help page is generated for.</typeparam>
  [ServiceContract(Namespace = "http://evretro.de/services/help")]
  public class HelpPageService<T>
  {
    /// <summary>
    /// Buffer holding the page while it is written; Generate replaces it on each call and copies
    /// its bytes into the stream it returns.
    /// </summary>
    private MemoryStream _OutStream;

    /// <summary>
    /// Writer over _OutStream that every WriteHtml call uses; its text reaches the buffer only
    /// after WriteHtmlFooter flushes it.
    /// </summary>
    private StreamWriter _OutWriter;
    /// <summary>
    /// REST base URL without a trailing slash, set in Generate before GenerateContractInfos
    /// prefixes it to every TemplateUrl.
    /// </summary>
    private string _BaseUrl;

    /// <summary>
    /// One record per listed operation, filled by GenerateContractInfos and read by
    /// WriteSideNavigation and WriteMethodReferences.
    /// </summary>
    class ContractInfos
    {
      public ContractInfos()
      {
        // The setter is private, so this list must exist up front; GenerateContractInfos only adds
        // to it.
        QueryParameters = new List<ContractParameterInfo>();
      }

      /// <summary>
      /// Value of HelpPageCategoryAttribute, or "Miscellaneous" when absent; it is the sort key and
      /// the CSS class of the navigation list.
      /// </summary>
      public string Category { get; set; }
      public string MethodName { get; set; }
      public string HttpAction { get; set; }
      /// <summary>
      /// Base plus "/" plus the URI template, e.g. base B and template "Articles/{id}?lang={l}"
      /// give "B/Articles/{id}?lang={l}", and BareUrl cuts that at the first "?" to
      /// "B/Articles/{id}".
      /// </summary>
      public string TemplateUrl { get; set; }
      public string BareUrl { get; set; }
      public string ShortDescription { get; set; }
      /// <summary>
      /// Taken from HelpPageDescriptionAttribute (its DescriptionAttribute text); stays null
      /// without it, which String.Format renders as an empty cell.
      /// </summary>
      public string Description { get; set; }

      public List<ContractParameterInfo> QueryParameters { get; private set; }
      /// <summary>
      /// Type of the parameter marked HelpPageContentBody, with ContentDescription holding that
      /// parameter's name; null when no parameter is marked.
      /// </summary>
      public System.Type ContentType { get; set; }
      public string ContentDescription { get; set; }
      /// <summary>
      /// Set only when the return type carries HelpPageReturnTypeAttribute; while null, no return
      /// format section is written and the examples fall back to ContentType.
      /// </summary>
      public System.Type ReturnType { get; set; }
      public string ReturnDescription { get; set; }
    }

    /// <summary>
    /// Describes either a method parameter named in the URI template or a readable and writable
    /// property of a data contract type.
    /// </summary>
    class ContractParameterInfo
    {
      public string Name { get; set; }
      public System.Type DataType { get; set; }
      public string Description { get; set; }

      /// <summary>
      /// If set, the parameter is required
      /// </summary>
      public bool Required { get; set; }

      /// <summary>
      /// Shown in the Ignore column, written as a single space when null.
      /// </summary>
      public string IgnoreValue { get; set; }

      /// <summary>
      /// Filled from HelpPageDataMemberEnumMemberAttribute.HideValues by
      /// GetDataContractParameterInfos.
      /// </summary>
      public List<string> AcceptedValues { get; set; }

    }

    /// <summary>
    /// Service method that shall show this page, should override this method to make it accessible via HTML
    /// </summary>
    /// <returns></returns>
    [OperationContract]
    [WebGet(UriTemplate = "")]
    [HelpPageIgnore]
    public virtual Stream GetHelp()
    {
      // The host publishes this type itself as the help service, so the page is generated here.
      return Generate();
    }


    /// <summary>
    /// Builds the whole page and returns it as a fresh stream. Because the buffer, writer and base
    /// URL are instance fields overwritten here, calls on one instance must not overlap. The writer
    /// calls must keep this order, since each one opens or closes elements that the next one relies
    /// on.
    /// </summary>
    public Stream Generate()
    {
      _OutStream = new MemoryStream(10240000);
      _OutWriter = new StreamWriter(_OutStream, new UTF8Encoding(true));

      // WebOperationContext.Current is only set while a WCF web operation runs, so Generate has to
      // be called from within one.
      WebOperationContext bs = WebOperationContext.Current;
      // Trailing slash is trimmed so that joining with "/" in GenerateContractInfos gives
      // "base/uri", and so the prefix test in WriteSideNavigation compares like with like.
      // The operations answer at the REST base, which the host publishes beside the help base
      // (".../api/help/vN" and ".../api/rest/vN").
      _BaseUrl = bs.IncomingRequest.UriTemplateMatch.BaseUri.ToString().Replace("/api/help/", "/api/rest/");
      if (_BaseUrl.EndsWith("/"))
        _BaseUrl = _BaseUrl.Substring(0, _BaseUrl.Length - 1);

      // Must run after _BaseUrl is set, because each template and bare URL is built from it.
      var infos = GenerateContractInfos();

      WriteHtmlHeader();
      WriteHtmlBody();
      WritePageHeader();
      WriteSideNavigation(infos);

      WriteMethodReferences(infos);

      WriteHtmlFooter();

      // The bytes are copied into a new stream positioned at 0, so the caller reads from the start
      // and the returned stream is independent of the buffer the next Generate call replaces.
      Stream len = new MemoryStream();

      byte[] data = _OutStream.ToArray();
      len.Write(data, 0, data.Length);
      len.Position = 0;

      // Marks the response as HTML so the browser renders the returned stream as a page.
      bs.OutgoingResponse.ContentType = "text/html";

      return len;
    }

    private void WriteCustomCss()
    {
      // No format arguments are passed, so WriteHtml writes the text unformatted and the CSS
      // braces are not read as format items; only the @@FONTFAMILY@@ token is replaced, with
      // CommonFonts.PageHeaderFont as a string.
      WriteHtml(@"
<style>
.Miscellaneous_22 .contentWrapper .sideNavigation ul a {
  color: white;
  float: left;
  width: 174px;
  padding: 5px 5px 3px 10px;
  border-bottom: 1px solid #86C2D1;
  background: #379AA6;
  font-size: 80%;
}
.Miscellaneous_22 .contentWrapper .sideNavigation ul a.active {
  background-color: #326C74;
}
.Miscellaneous_22 .contentWrapper .page table {
  width: 100%;
}

.Miscellaneous22 .contentWrapper .page #{
  font-family: @@FONTFAMILY@@;
  font-size: 12px;
  margin: 10px 10px;
  overflow: hidden;
  background-color: white;
}
.Miscellaneous22 .contentWrapper {
  background-color: #C5E2E7;
}
.Miscellaneous22 .contentWrapper .sideNavigation {
  width: 204px;
  padding-top: 22px;
  float: left;
  display: block;
  direction: rtl;
}
.Miscellaneous22 .contentWrapper .page {
  margin: 0 0 0 220px;
}
.Miscellaneous22 .contentWrapper .sideNavigation ul {
  list-style: none;
  padding-top: 10px;
}
.Miscellaneous22 .contentWrapper .sideNavigation ul li {
  direction: ltr;
  border-right: 1px solid #1E7841;
}
.Miscellaneous22 .contentWrapper .sideNavigation ul a {
  color: white;
  float: left;
  width: 174px;
  padding: 5px 5px 3px 10px;
  border-bottom: 1px solid #86C2D1;
  background: #379AA6;
  font-size: 80%;
}
.ContentWrapper .sideNavigation A.active{  background-color:#326C74;  }
.ContentWrapper .sideNavigation A.active{  background-color:#326C74;  }
.Miscellaneous22 .contentWrapper .page table {
  width: 100%;
}
</style>
".Replace("@@FONTFAMILY@@", Convert.ToString(CommonFonts.PageHeaderFont)));
    }

    private void WriteHtmlHeader()
    {
      WriteHtml(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html>
<head>
  <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
  <title>");
      // The title uses T's full name, namespace included.
      WriteHtml("{0} Service Help Page", typeof(T).FullName);
      WriteHtml(@"</title>
  <style type=""text/css"">
  </style>
  <link rel=""stylesheet"" href=""kubikoo.css"" />
  <link rel=""stylesheet"" href=""style.css"" />
  <link rel=""stylesheet"" href=""css/layoutlightprintm21.css"" />
  <link rel=""stylesheet"" href=""css/lightform21.css"" />
  <link rel=""stylesheet"" href=""css/structure.css"" media=""screen"" />

");
      // The inline style block is written after the linked stylesheets, inside the head that the
      // next call closes.
      WriteCustomCss();
      WriteHtml(@"
</head>
");
    }

    private void WriteHtmlBody()
    {
      // Opens the body and the "topcontent" div, which WriteHtmlFooter closes.
      WriteHtml(@"
<body class=""simple style MiscellaneousPage""> 
:CodeDef:fSpecial|||3FFFFFFF
:CodeDef:fShortCut|||3FFF0000
:CodeDef:fKey|||3F007F00
:CodeDef:fStroke|||3F7F7F7F
:CodeDef:fGold|||3F808000
:CodeDef:fDate|||3F000080
:CodeDef:fHilf|||3F800080
:CodeDef:fMenu|||3F008080
:CodeDef:fVar|||3FFF0000
  <div class=""topcontent""> 
");
    }

    private void WritePageHeader()
    {
      // Opens "contentWrapper", closed by WriteHtmlFooter, and "sideNavigation", closed at the end
      // of WriteSideNavigation.
      WriteHtml(@"  
    <div class=""header"">
    </div>
  
  <A name=""Table_of_Contents""></A>
  <div class=""contentWrapper"">
    <div class=""sideNavigation"">

");
    }

    /// <summary>
    /// Writes one list per run of equal categories, which relies on GenerateContractInfos having
    /// sorted the records so that each category forms a single run. Links are numbered from 1 in
    /// list order, matching the anchors WriteMethodReferences writes in the same order, so "#3"
    /// jumps to the third method. An empty list still gives one empty "Miscellaneous" list.
    /// </summary>
    private void WriteSideNavigation(List<ContractInfos> x_ContractInfos)
    {
      int i = 0;

      string cat = "Miscellaneous";

      if (x_ContractInfos.Count > 0)
        cat = x_ContractInfos[0].Category;

      WriteHtml("     <ul class=\"{0}\">\r\n", cat);

      foreach (var ci in x_ContractInfos)
      {
        // On a category change the current list is closed and a new one opened, e.g. categories A,
        // A, B give a list A with two items and a list B with one.
        if (!(cat == ci.Category))
        {
          cat = ci.Category;
          WriteHtml(@"     </ul>
     <ul class=""{0}"">
", cat);
        }

        // Labels read like "GET: GetEntry", or "POST: Save/Article" when a content body type
        // exists. Since each TemplateUrl is built as _BaseUrl plus "/" plus the template, the
        // prefix test holds for every entry; the length check keeps Substring from throwing.
        WriteHtml("       <li><a href=\"#{2}\"{3}>{0}: {1}</a></li>\r\n", ci.HttpAction, ci.MethodName + (ci.ContentType != null ? "/" + ci.ContentType.Name : ""), ++i,
          _BaseUrl.Length <= ci.TemplateUrl.Length && _BaseUrl.Equals(ci.TemplateUrl.Substring(0, _BaseUrl.Length)) ? " class=\"active\"" : "");
      }

      WriteHtml(@"    </ul>
  </div>
");

    }

    /// <summary>
    /// Writes the reference table with one block of rows per method, then, after the table, a
    /// separate "page" section for each method's content type and return type listing their
    /// properties. A type shared by several methods is listed once per method.
    /// </summary>
    private void WriteMethodReferences(List<ContractInfos> x_ContractInfos)
    {
      WriteHtml(@"  <div class=""page""> 

    <h1>");
      WriteHtml("{0}", typeof(T).FullName);
      WriteHtml(@"<br/>Method references</h1> 

    <table border=""0"" cellpadding=""0"" cellspacing=""0"">

      <tbody>
  ");

      int i = 0;
      foreach (var ci in x_ContractInfos)
      {

        // Prints i + 1 before the increment below, so this marker, the anchor and the end marker
        // all carry the same 1-based number.
        WriteHtml(@"        <! - - - Start of Element {0} - - - >{1}
        ", i + 1, System.Environment.NewLine);

        WriteHtml(@"        <a name=""{0}""></a>
          <tr> 
          <td nowrap class=""tdr lft""><p text-align:left;>Method:</p></td>
          <td nowrap class=""tdr"">{0}.{1}</td> 
        </tr>
        ", ++i, ci.MethodName);

        WriteHtml(@"        <tr> 
          <td class=""tdr lft""><p text-align:left;>Type:</p></td>
          <td class=""tdr"">{0}</td> 
        </tr>
        ", ci.HttpAction);

        WriteHtml(@"      <tr> 
          <td nowrap class=""lft""><p text-align:left;>Description:</p></td>
          <td class=""tdchg"">{0}</td> 
        </tr>
        ", ci.Description);

        WriteHtml(@"      <tr> 
          <td nowrap class=""lft""><p text-align:left;>Category:</p></td>
          <td class=""tdchg"">{0}</td> 
        </tr>
        ", ci.Category);

        WriteHtml(@"        <tr> 
          <td nowrap class=""lft""><p text-align:left;>Template Url:</p></td>
          <td nowrap class=""tdchg"">{0}</td>
        </tr>
        ", ci.TemplateUrl);

        // The bare URL serves as both link target and text, so following it requests the template
        // path without its query part.
        WriteHtml(@"        <tr> 
            <td nowrap class=""lft""><p text-align:left;>Bare Url:</p></td>
            <td nowrap class=""tdchg""><a href=""{0}"">{0}</a></td>
        </tr>
        ", ci.BareUrl);

        // Lists QueryParameters, which holds the URI template placeholders in template order plus
        // any required data members added from the return type, separated by line breaks.
        WriteHtml("        <tr> \r\n          <td class=\"tdr lft\"><p text-align:left;>Required Parameters:</p></td>\r\n          <td class=\"tdr\">");
        Boolean first = true;
        foreach (ContractParameterInfo pi in ci.QueryParameters)
        {
          if (pi != null)
            WriteHtml("{0}{1}-> {2}", first ? "" : "<br>\r\n", pi.Name, pi.Description);
          first = false;
        }

        WriteHtml("</td> \r\n        </tr>\r\n        ");

        WriteHtml(@"      <tr> 
          <td nowrap class=""lft""><p text-align:left;>Returns type:</p></td>
          <td nowrap class=""tdchg"">{0}&nbsp;&nbsp;{1}&nbsp;&nbsp;as&nbsp;JSON&nbsp;or&nbsp;XML</td>
        </tr>
        ", ci.ReturnType != null ? ci.ReturnType.Name : "", ci.ReturnDescription);

        // Prefers the return type and falls back to the content body type; with neither, the
        // sample method writes "No Example".
        WriteHtml(@"      <tr> 
          <td nowrap class=""lft""><p text-align:left;>Json Example:</p></td>
          <td nowrap class=""tdchg"">{0}</td>
        </tr>
        ", CreateDataContractJsonSample(ci.ReturnType != null ? ci.ReturnType : ci.ContentType));


        WriteHtml(@"      <tr> 
          <td nowrap class=""lft""><p text-align:left;>XML Example:</p></td>
          <td class=""tdchg"">{0}</td>
        </tr>
        ", CreateDataContractXmlSample(ci.ReturnType != null ? ci.ReturnType : ci.ContentType));

        WriteHtml(@"        </tr>
        <!--- End of Element {0} --->
        ", i);

      }

      WriteHtml(@"      </tbody>

    </table>

  </div>
");

      // The data format sections follow the reference table; a method with both a content type and
      // a return type gets two sections.
      foreach (var ci in x_ContractInfos)
      {
        if (ci.ContentType != null)
        {
          WriteHtml(@"    <! - - - Start of Element {0}  - - - >
", i);

          WriteHtml(@"
  <div class=""page""> 


    <h1>{0}&nbsp;&nbsp;{1} Content format</h1> 

    <table border=""0"" cellpadding=""0"" cellspacing=""0"">
", ci.ContentType.Name, ci.ContentDescription);

          // Passing false lists all properties in one set of rows; a null list from
          // GetDataContractParameterInfos becomes a single "No Parameters" row.
          WriteHtmlContractParamterTable(GetDataContractParameterInfos(ci.ContentType), false);

          WriteHtml(@"
    </table>

  </div>
");
        }

        if (ci.ReturnType != null)
        {
          WriteHtml(@"    <! - - - Start of Element {0}  - - - >
", i);

          WriteHtml(@"
  <div class=""page""> 


    <h1>{0}&nbsp;&nbsp;{1} Return format</h1> 

    <table border=""0"" cellpadding=""0"" cellspacing=""0"">
", ci.ReturnType.Name, ci.ReturnDescription);

          WriteHtmlContractParamterTable(GetDataContractParameterInfos(ci.ReturnType), false);

          WriteHtml(@"

    </table>
  </div>
");
        }
      }
    }


    /// <summary>
    /// With x_ShowRequiredTable true, writes a header and the required rows, then a second header
    /// and the remaining rows; with false it writes every row without a header. The format
    /// arguments are reordered so the columns read Name, Required, Ignore, Data type, Description.
    /// </summary>
    private void WriteHtmlContractParamterTable(List<ContractParameterInfo> x_ParameterInfos, bool x_ShowRequiredTable)
    {
      if (x_ParameterInfos == null)
      {
        WriteHtml("<tr><td>No Parameters</td></tr>");
        return;
      }

      if (x_ShowRequiredTable)
      {
        WriteHtml(@"
        <tr>
          <td><b>Name</b></td>
          <td><b>Required</b></td>
          <td><b>Ignore</b></td>
          <td><b>Data type</b></td>
          <td><b>Description</b></td>
        </tr>
");
        foreach (var pi in x_ParameterInfos)
        {
          if (pi.Required)
            WriteHtml(@"
          <tr>
            <td class=""tdrfp""><p>{0}</p></td>
            <td class=""tdchg"">true</td>
            <td class=""tdchg"">{3}</td>
            <td class=""tdchg"">{1}</td>
            <td class=""tdchg"">{2}</td>
          </tr>
", pi.Name, pi.DataType.FullName, pi.Description, pi.IgnoreValue == null ? " " : pi.IgnoreValue);
        }
      }

      if (x_ShowRequiredTable)
        WriteHtml(@"
        <tr>
          <td><b>Name</b></td>
          <td><b>Required</b></td>
          <td><b>Ignore</b></td>
          <td><b>Data type</b></td>
          <td><td><p><b>Description</b></p></td>
        </tr>
");

      foreach (var pi in x_ParameterInfos)
      {
        if (!x_ShowRequiredTable || !pi.Required)
          WriteHtml(@"
        <tr>
          <td class=""tdrfp""><p>{0}</p></td>
          <td class=""tdchg"">{4}</td>
          <td class=""tdchg"">{3}</td>
          <td class=""tdchg"">{1}</td>
          <td class=""tdchg"">{2}</td>
        </tr>
", pi.Name, pi.DataType.FullName, pi.Description, pi.IgnoreValue == null ? " " : pi.IgnoreValue, pi.Required ? "true" : "false");
      }
    }


    /// <summary>
    /// Collects the public properties that are both readable and writable. It returns null for a
    /// null type or when no such property exists, which the table writer shows as "No Parameters".
    /// </summary>
    private List<ContractParameterInfo> GetDataContractParameterInfos(System.Type x_Type, string x_NamePrefix = "")
    {
      if (x_Type == null)
        return null;

      var props = x_Type.GetProperties().Where(p => p.CanWrite && p.CanRead);
      if (!props.Any())
        return null;

      List<ContractParameterInfo> params_info = new List<ContractParameterInfo>();

      foreach (var pi in props)
      {
        var inf = new ContractParameterInfo();
        params_info.Add(inf);
        inf.Name = pi.Name;
        inf.DataType = pi.PropertyType;

        var desc = pi.GetCustomAttributes(typeof(HelpPageDataMemberDescriptionAttribute), false).FirstOrDefault() as HelpPageDataMemberDescriptionAttribute;
        if (desc != null)
        {
          // Description starts as null, which concatenates as empty, so a description "Id" gives "
          // Id", and an example value 5 then gives " Id Example value=5".
          inf.Description = (inf.Description + " " + desc.Description);
        }

        var ev = pi.GetCustomAttributes(typeof(HelpPageDataMemberExampleValueAttribute), false).FirstOrDefault() as HelpPageDataMemberExampleValueAttribute;
        if (ev != null)
        {
          inf.Description = (inf.Description + " Example value=" + ev.ExampleValue);
        }

        inf.AcceptedValues = null;
        var en = pi.GetCustomAttributes(typeof(HelpPageDataMemberEnumMemberAttribute), false).FirstOrDefault() as HelpPageDataMemberEnumMemberAttribute;
        if (en != null)
        {
          inf.AcceptedValues = en.HideValues.ToList();
        }


        // Passing true also finds a DataMember attribute declared on an overridden base property;
        // IsRequired on the first one marks the row required.
        var dm = pi.GetCustomAttributes(typeof(DataMemberAttribute), true);
        if (dm.Length > 0 && (dm[0] as DataMemberAttribute).IsRequired)
          inf.Required = true;
      }

      return params_info;
    }

    /// <summary>
    /// Builds a sample instance by recursion: the type is created through its parameterless
    /// constructor, strings become " " and every other writable, non-indexed property gets a sample
    /// of its own type. For example, a class with string Nr and int Count yields Nr = " " and Count
    /// = 0, since creating an int gives its default.
    /// </summary>
    private object CreateDataContractSampleObject(Type x_Type)
    {
      if (x_Type == null)
        return null;

      var info = Activator.CreateInstance(x_Type);

      foreach (var pi in x_Type.GetProperties())
      {
        // Read-only properties cannot be set, and indexers would need index arguments that
        // SetValue is given as null.
        if (!pi.CanWrite || pi.GetIndexParameters().Length > 0)
          continue;

        if (pi.PropertyType == typeof(System.String))
        {
          pi.SetValue(info, " ", null);
        }
        else
        {
          pi.SetValue(info, CreateDataContractSampleObject(pi.PropertyType), null);
        }
      }

      return info;
    }

    /// <summary>
    /// Serializes the sample object with DataContractJsonSerializer and puts a line break in front
    /// so the example starts on a new line of the cell.
    /// </summary>
    private string CreateDataContractJsonSample(Type x_Type)
    {
      if (x_Type == null)
        return "No Example";

      DataContractJsonSerializer js = new DataContractJsonSerializer(x_Type);
      MemoryStream ms = new MemoryStream(10224000);
      js.WriteObject(ms, CreateDataContractSampleObject(x_Type));
      // Quotes are turned into &quot; so the JSON can sit inside the HTML cell.
      return System.Environment.NewLine + Encoding.UTF8.GetString(ms.ToArray()).Replace(@"""", "&quot;");
    }

    private string CreateDataContractXmlSample(Type x_Type)
    {
      if (x_Type == null)
        return "No Example";

      DataContractSerializer sz = new DataContractSerializer(x_Type);
      var ms = new MemoryStream(10224000);
      sz.WriteObject(ms, CreateDataContractSampleObject(x_Type));
      // Angle brackets are escaped so the serialized XML shows as text in the cell instead of
      // being parsed as markup.
      return System.Environment.NewLine + Encoding.UTF8.GetString(ms.ToArray()).Replace("<", "&lt;").Replace(">", "&gt;");
    }

    /// <summary>
    /// Builds and sorts the record list. Each method's URL comes from WebInvoke, or failing that
    /// WebGet; descriptions, category and return text come from the help-page attributes.
    /// Parameters are taken from the URI template placeholders, the content type from the first
    /// parameter marked HelpPageContentBody, and the return type from its class attributes.
    /// </summary>
    private List<ContractInfos> GenerateContractInfos()
    {
      List<ContractInfos> x_ContractInfos = new List<ContractInfos>();

      //get all methods in this contract
      var methods = (from m in typeof(T).GetMethods() where m.CustomAttributes.Count(a => a.AttributeType == typeof(WebInvokeAttribute) || a.AttributeType == typeof(WebGetAttribute)) > 0 select m).ToList();

      foreach (var ms in methods)
      {
        // Methods with HelpPageIgnore are left out entirely, including the inherited GetHelp when
        // T derives from this class.
        var ignore = ms.GetCustomAttributes(typeof(HelpPageIgnoreAttribute), false).FirstOrDefault() as HelpPageIgnoreAttribute;
        if (ignore != null)
          continue;

        //get webinvoke or webget attribute to find http type and url
        var wia = System.Attribute.GetCustomAttributes(ms, typeof(WebInvokeAttribute)).FirstOrDefault<System.Attribute>() as WebInvokeAttribute;
        var wga = System.Attribute.GetCustomAttributes(ms, typeof(WebGetAttribute)).FirstOrDefault<System.Attribute>() as WebGetAttribute;
        // WebInvoke wins when both are present; a null template becomes empty, giving a
        // TemplateUrl of the base plus "/".
        var uri = (wia == null ? wga.UriTemplate : wia.UriTemplate) ?? string.Empty;

        var inf = new ContractInfos();

        x_ContractInfos.Add(inf);
        inf.MethodName = ms.Name;
        inf.HttpAction = (wia != null) ? wia.Method : "GET";
        // TrimStart keeps a leading slash in the template from doubling the separator, e.g.
        // "/Articles" and "Articles" both give "B/Articles".
        inf.TemplateUrl = _BaseUrl + "/" + uri.TrimStart('/');
        if (inf.TemplateUrl.Contains("?"))
          inf.BareUrl = inf.TemplateUrl.Substring(0, inf.TemplateUrl.IndexOf("?"));
        else
          inf.BareUrl = inf.TemplateUrl;

        var sda = ms.GetCustomAttributes(typeof(HelpPageDescriptionAttribute), false).FirstOrDefault() as HelpPageDescriptionAttribute;
        if (sda != null)
        {
          inf.ShortDescription = sda.ShortDescription;
          inf.Description = sda.Description;
        }

        var ratts = ms.GetCustomAttributes(typeof(HelpPageReturnDescriptionAttribute), false).FirstOrDefault() as HelpPageReturnDescriptionAttribute;
        if (ratts != null)
          inf.ReturnDescription = ratts.Description;

        var cattr = ms.GetCustomAttributes(typeof(HelpPageCategoryAttribute), false).FirstOrDefault() as HelpPageCategoryAttribute;
        if (cattr != null)
          inf.Category = cattr.Category;
        else
          inf.Category = "Miscellaneous";

        // A deferred query over the method's parameters that matches the method-level description
        // attributes by parameter name; a parameter without a matching description gets " ", and
        // every entry is marked required. It is evaluated again at each lookup in the placeholder
        // loop below.
        var att = from param in ms.GetParameters()
                  let pd = ms.GetCustomAttributes(typeof(HelpPageParameterDescriptionAttribute), true) as HelpPageParameterDescriptionAttribute[]
                  let nr = ms.GetCustomAttributes(typeof(HelpPageRequiredParameterAttribute), true) as HelpPageRequiredParameterAttribute[]
                  select new ContractParameterInfo
                  {
                    Name = (from a in nr where a.Name == param.Name select a).Count() == 0 ?
                       param.Name : (from a in nr where a.Name == param.Name select a).ToArray()[0].Name,
                    DataType = param.ParameterType,
                    Description = (from a in pd where a.Name == param.Name select a).Count() == 0 ?
                       " " : (from a in pd where a.Name == param.Name select a).ToArray()[0].Description,
                    Required = true
                  };

        // freier Content
        var tc = uri.IndexOf('{');
        // Walks each "{name}" in the template in order, e.g. "Articles/{id}?lang={lang}" yields
        // "id" and then "lang". A placeholder matching a method parameter is added; a "*" without
        // a matching parameter gets a synthetic string entry; any other name is skipped.
        if (tc >= 0)
        {
          while (tc >= 0)
          {
            var tclose = uri.IndexOf('}', tc + 1);

            // IndexOf returns -1 when no closing brace follows, which is below tc, so the scan
            // stops there.
            if (tclose < tc)
            {
              tc = -1;
              break;
            }

            var oparam = uri.Substring(tc + 1, tclose - tc - 1);

            var pp = (from p in att where p.Name == oparam select p).FirstOrDefault();
            if (pp == null && "*" == oparam)
            {
              pp = new ContractParameterInfo() {
                DataType = typeof(System.String),
                Description = "All other Parameters in querystring Format",
                Name= "*",
                Required = true
              };
            }

            if (pp != null)
            {
              inf.QueryParameters.Add(pp);
            }

            // The next search starts after the closing brace, so each placeholder is read once.
            tc = uri.IndexOf('{', tclose + 1);
          }
        }

        // ContentDef

        var cp = ms.GetParameters().Where(p => p.CustomAttributes.Any(a => a.AttributeType == typeof(HelpPageContentBodyAttribute))).FirstOrDefault();
        if (cp != null)
        {
          inf.ContentDescription = cp.Name;
          inf.ContentType = cp.ParameterType;
        }

        var rdat = ms.ReturnParameter.ParameterType.CustomAttributes;
        if (rdat != null && rdat.Any(a => a.AttributeType == typeof(HelpPageReturnTypeAttribute)))
          inf.ReturnType = ms.ReturnParameter.ParameterType;

        // When the return type's attributes include HelpPageRequiredDataMemberAttribute, every
        // property whose DataMember attribute has any named boolean argument set to true, such as
        // IsRequired = true, is added to the parameter list as required.
        var nraa = ms.ReturnParameter.ParameterType.CustomAttributes;
        if (nraa != null)
        {
          foreach (var na in nraa)
          {
            if (na.AttributeType == typeof(HelpPageRequiredDataMemberAttribute))
            {
              foreach (var pi in ms.ReturnParameter.ParameterType.GetProperties())
              {
                var ar = pi.CustomAttributes;
                foreach (var at in ar)
                  if (at.AttributeType == typeof(DataMemberAttribute))
                  {
                    foreach (var a in at.NamedArguments)
                      if (a.TypedValue.Value.GetType() == typeof(Boolean) && (Boolean)(a.TypedValue.Value))
                        inf.QueryParameters.Add(new ContractParameterInfo()
                        {
                          DataType = pi.PropertyType,
                          Description = pi.Name,
                          Name = pi.Name,
                          Required = true
                        });
                  }
              }
            }
          }
        }
      }

      // Sorting by category puts each category into one run for the side navigation. The second
      // key is the text after the last "_", e.g. "Orders_2" gives "2", or the whole name when
      // there is no "_". OrderBy is stable, so methods within a category keep their reflection
      // order.
      var lic = (from ci in x_ContractInfos orderby ci.Category, ci.Category.Substring(ci.Category.LastIndexOf("_") + 1, ci.Category.Length - ci.Category.LastIndexOf("_") - 1) select ci).ToList();

      return lic;
    }

    /// <summary>
    /// Closes "contentWrapper" and "topcontent", then the body and html elements.
    /// </summary>
    public void WriteHtmlFooter()
    {
      WriteHtml(@"   </div>
      <br class=""cb12"" /> 
    </div>

  </BODY>
</html>
");
      // Flushing is required before Generate reads the buffer; without it, text still held in the
      // writer would be missing from the page.
      _OutWriter.Flush();

    }

    private void WriteHtml(string x_Format, params object[] x_Args)
    {
      // String.Format runs only when arguments are given, so argument-free text may contain
      // literal braces, while text written with arguments must double any literal brace.
      _OutWriter.Write(x_Args.Length == 0 ? x_Format : string.Format(x_Format, x_Args));
    }
  }
}
