using System;
using System.Text;
using System.IO;
using System.Linq;
using HtmlAgilityPack;
using Utils.DataTypes;
using System.Collections.Specialized;


namespace ElviZa.Helpers
{
  public partial class HtmlImportHelper
  {

    /******************************************************************************
    * FIELDS
    ******************************************************************************/

    private StringCollection _NewFiles = new StringCollection();

    private bool _bResourcesMustExist;
    private string _sSkipFolder;
    private string _sResourcesDestinationFolder;
    private string _HtmlBasePath;
    private System.Uri _UriBase;
    private HtmlAgilityPack.HtmlDocument _doc;


    /******************************************************************************
    * CONSTRUCTOR
    ******************************************************************************/



    public HtmlImportHelper()
    {

    }


    /// <summary>
    /// Cuts the given path back to its parent folder, keeping the trailing backslash. For example,
    /// "C:\a\b\" becomes "C:\a\". The search starts at Length-2 so that a trailing backslash is
    /// skipped.
    /// </summary>
    public HtmlImportHelper(string x_ResourceDestinationFolder)
    {
      // Translate Ressource directory to directory full of SubDirectories(!) 
      // Skip to second last element & append \
      this.ResourcesDestinationFolder = x_ResourceDestinationFolder.Substring(0, x_ResourceDestinationFolder.LastIndexOf('\\', x_ResourceDestinationFolder.Length - 2) + 1);
    }


    /******************************************************************************
    * METHODS
    ******************************************************************************/

    public void LoadFile(string x_sFile)
    {
      HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
      doc.OptionCheckSyntax = false;
      doc.OptionFixNestedTags = true;
      doc.OptionAutoCloseOnEnd = true;
      doc.OptionDefaultStreamEncoding = System.Text.Encoding.GetEncoding("utf-8");

      // Get directory path
      FileInfo fdoc = new FileInfo(x_sFile);
      string sRelPath = fdoc.DirectoryName + @"\";

      AObject.Logger.LogVerbose("LoadHtml @" + sRelPath);

      doc.Load(x_sFile, System.Text.Encoding.GetEncoding("utf-8"));
      this.Load(doc, sRelPath);
    }

    public void LoadFile(string x_sFile, Encoding x_Encoding)
    {
      HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
      doc.OptionCheckSyntax = false;
      doc.OptionFixNestedTags = true;
      doc.OptionAutoCloseOnEnd = true;
      doc.OptionDefaultStreamEncoding = x_Encoding;

      // Get directory path
      FileInfo fdoc = new FileInfo(x_sFile);
      string sRelPath = fdoc.DirectoryName + @"\";

      AObject.Logger.LogVerbose("LoadHtml @" + sRelPath);

      doc.Load(x_sFile, x_Encoding);
      this.Load(doc, sRelPath);
    }


    public void Load(HtmlDocument doc, string x_BasePath)
    {
      _doc = doc;
      _HtmlBasePath = x_BasePath;
      // Relative resource links are resolved against this base URI.
      _UriBase = new Uri("file://" + x_BasePath);      
    }

	
    public void Save(string x_File)
    {
      _doc.Save(x_File);
    }

    public void Save(string x_File, Encoding x_Encoding)
    {
      _doc.Save(x_File, x_Encoding);
    }


    public string Save()
    { 
     
      // Reads the stream back after rewinding it. The StreamReader uses UTF-8 unless it finds a
      // byte-order mark.
      System.IO.MemoryStream ms = new MemoryStream();
      _doc.Save(ms, Encoding.UTF8);
      ms.Seek(0, System.IO.SeekOrigin.Begin);
      System.IO.StreamReader sr = new StreamReader(ms);
      string sHtml = sr.ReadToEnd();
      return sHtml;
    }


    /// <summary>
    /// Returns the CSS text unchanged, so style blocks and linked stylesheets keep their contents.
    /// </summary>
    private string ImportExternalResources(string x_CssOrStyle)
    {
        return x_CssOrStyle;
    }


    public void ImportExternalResourcesFromStyles()
    {
      // Do we actually have to do something?
      if (this._doc == null)
        return;

      // Get all 'styles'
      HtmlNodeCollection styleNodes = this._doc.DocumentNode.SelectNodes("//style");
      if (styleNodes == null)
        return;

      foreach (HtmlNode node in styleNodes)
      {
        // Pass value attachment method
        node.InnerHtml = ImportExternalResources(node.InnerHtml);
      }
    }


    public string ResourcesDestinationFolder
    {
      set
      {
        _sResourcesDestinationFolder = value;
      }

      get
      {
        return _sResourcesDestinationFolder;
      }

    }

    public string SkipFolder
    {
      set
      {
        _sSkipFolder = value;
      }

      get
      { 
        return _sSkipFolder; 
      }

    }


    public bool ResourcesMustExist
    {
      set
      {
        _bResourcesMustExist = value;
      }

      get
      {
        return _bResourcesMustExist;
      }

    }


    /// <summary>
    /// Rewrites img src and link href values to local copies found under the destination folder.
    /// The options are stored even when no document is loaded.
    /// </summary>
    public void ImportExternalResources(string x_ResourcesDestinationFolder, bool x_ResourcesMustExist)
    {
      _sResourcesDestinationFolder = x_ResourcesDestinationFolder;
      _bResourcesMustExist = x_ResourcesMustExist;

      // Do we actually have to do something?
      if (this._doc == null)
        return;


      // Process new image URI
      // We do so... - and notifiy them so that the app can import it/delete it after the parser is done
      // We will parse images, hyperlinks, css's and other ressources, but not embedded JavaScripts - since we do not currently use them in HTML templates

      // Get Images
      HtmlNodeCollection imgNodes = this._doc.DocumentNode.SelectNodes("//img");
      if (imgNodes != null)
      {
        foreach (HtmlNode node in imgNodes)
        {
          // Pass value attachment method
          this.ImportExternalResource(node, "src");
        }
      }

      // Get New Css Links and process them...
      HtmlNodeCollection linkNodes = this._doc.DocumentNode.SelectNodes("//link");
      if (linkNodes != null)
      {
        foreach (HtmlNode node in linkNodes)
        {

          // Rename 'standard' attribute href
          HtmlAttribute attrHref = node.Attributes["href"];
          if (attrHref == null)
            continue;

          // Parse Uri
          // Make sure we have an absolute URI to this node
          Uri uriOrg = new Uri(_UriBase, attrHref.Value);
          // Do some further checking with this Uri
          DoSomeFurtherUriChecks(ref uriOrg);
          // See if we already have this resource
          Uri UriTarget = ImportResource(uriOrg);

          // If we have a local copy of this resource, relink to it
          if (UriTarget != null)
          {
            // Calculate relative URI parallel to orginal URI
            Uri uriRelative = new Uri(this._UriBase.MakeRelativeUri(UriTarget).ToString(), UriKind.Relative);
            // Replace old absolute uri with relative new uri
            attrHref.Value = uriRelative.ToString();
            // If this is a CSS... - lets get smart and parse the CSS resource for link
            if (node.Attributes["type"] != null && node.Attributes["type"].Value == "text/css")
            {
              string sCssNew;
              Encoding cssEncoding;
              using (StreamReader sr = new StreamReader(new FileStream(UriTarget.LocalPath, System.IO.FileMode.Open)))
              {
                // Read all asstached CSS-contents
                string sCss = sr.ReadToEnd();
                // Pass existing CSS-contents and get new (verbatim) CSS-contents
                sCssNew = this.ImportExternalResources(sCss);
                // CurrentEncoding is read after ReadToEnd, because only then has any byte-order
                // mark been detected.
                cssEncoding = sr.CurrentEncoding;
              }
              // Write it back to old file
              using (StreamWriter sw = new StreamWriter(UriTarget.LocalPath, false, cssEncoding))
              {
                sw.Write(sCssNew);
              }
            }

            // Log changed file
            LogChangedFile(UriTarget.LocalPath);
          }
        }
      }

      // Export CSS styles
      this.ImportExternalResourcesFromStyles();
    }



    /// <summary>
    /// Returns the local path of the relinked file, or "" when the attribute is missing or no local
    /// copy exists.
    /// </summary>
    private string ImportExternalResource(HtmlNode node, string x_AttributeName)
    {
      HtmlAttribute attr = node.Attributes[x_AttributeName];

      if (attr == null)
        return "";

      // Make sure we have an absolute URI to this node
      Uri uriOrg = new Uri(_UriBase, attr.Value);
      // Do some further checking with this Uri
      DoSomeFurtherUriChecks(ref uriOrg);
      // Get corresponding file
      Uri UriTarget = this.ImportResource(uriOrg);

      // Ok we got the ref File from source, and stored it somewher on disk.
      // Now change modify Source Attribute value to new location
      if (UriTarget != null)
      {
        // The link is made relative to the document folder, so the saved HTML keeps working if the
        // whole folder moves.
        Uri uriRelative = new Uri(this._UriBase.MakeRelativeUri(UriTarget).ToString(), UriKind.Relative);
        // Replace old absolute uri with relative new uri
        attr.Value = uriRelative.ToString();
        // Log changed file
        LogChangedFile(UriTarget.LocalPath);
      }

      // Return new uri string
      if (UriTarget == null)
        return "";

      return UriTarget.LocalPath;
    }



    /// <summary>
    /// Looks for a file whose name starts with the URI's last path segment, in the destination
    /// folder and its direct subfolders only. Returns null when the path contains SkipFolder or
    /// nothing matches.
    /// </summary>
    private Uri ImportResource(Uri x_OrgUri)
    {
      string sOrgPath;
      // Pass back local path
      if (x_OrgUri.IsFile == true)
        // Local Uri match
        sOrgPath = x_OrgUri.LocalPath;
      else
        sOrgPath = x_OrgUri.ToString();

      // Check if want to skip this path
      if (_sSkipFolder != null && sOrgPath.IndexOf(this._sSkipFolder,0, StringComparison.CurrentCultureIgnoreCase) != -1)
        return null;

      // See painful Uri conversion - orginal image URIs are all ANSI but Uri wants readable UTF characters, which they are not, of course.
      // Thus we have to convert cotnents into ANSI and extract the path, which will be in ANSI this time.
      // .NET applies some additional UTF8 char to it - but we do not want that... So we need to unapply. this might be pretty slow, but unfortunetely its the only way
      // (this will only affect Uri's containing german Umlaute such as 'Ä' but NOT things like 'Π' or other UTF-8 characters, which will be still  url encoded of course.
      // which is important for the image search 'file exists' test to pass after all.)
      byte[] ANSIBytes= Encoding.GetEncoding( "windows-1252").GetBytes(
          Encoding.UTF8.GetString(Encoding.GetEncoding("windows-1252").GetBytes(x_OrgUri.ToString()))
       );
      Uri UriJustForExtracting = new Uri(Encoding.Default.GetString(ANSIBytes));

      // Get Filename from Uri, since '.LocalPath' requires us to replace all those awh sucking %20 characters in the path
      string sFile = UriJustForExtracting.AbsolutePath;
      // Translate local URI to local file
      sFile = Uri.UnescapeDataString(sFile.Substring(sFile.LastIndexOf('/') + 1));
      
      // Locate URI file within the destination folder and its direct subfolders
      DirectoryInfo destinationFolderRoot = new DirectoryInfo(this.ResourcesDestinationFolder);

      DirectoryInfo[] possiblyDestinationFolders = destinationFolderRoot.GetDirectories();
      FileInfo fileWinningOption = null;

      // Create loop here in case we switch to variable search depth
      // start with 'DirectoryInfo' readded as the implicit one.
      possiblyDestinationFolders = new DirectoryInfo[] { destinationFolderRoot }.Concat(possiblyDestinationFolders).ToArray();
      // Loop
      foreach (DirectoryInfo possiblyDestinationFolder  in possiblyDestinationFolders)
      {
        foreach (FileInfo fileInfo in possiblyDestinationFolder.GetFiles())
        {
          // The test is a prefix match, so "logo.png" also matches "logo.png.bak". The first match
          // wins, except that a .css file replaces an earlier .html match.
          if (fileInfo.Name.StartsWith(sFile, StringComparison.OrdinalIgnoreCase))
          {
            // Simulated ordering, to get 'the best matches' - first match is taken
            if (fileWinningOption == null)
            {
              fileWinningOption = fileInfo;
              continue;
            }

            // CSS(4) - only swap for 'html' - since we want extract CSS assets and we are in an equal mission
            if (string.Equals(fileInfo.Extension, ".css", StringComparison.OrdinalIgnoreCase) && string.Equals(fileWinningOption.Extension, ".html", StringComparison.OrdinalIgnoreCase))
            {
              fileWinningOption = fileInfo;
              continue;
            }
          }
        }
      }

      // Return the best match
      if (fileWinningOption != null)
      { 
        // Return new file
        return new Uri(fileWinningOption.FullName);
      }

      // Resource not found locally - leave the link untouched
      return null;
    }

    private static Uri CreateUri(string x_BasePath, string x_RelPath)
    {

        return null;
    }


    /// <summary>
    /// Each path is recorded only once, so NewFiles lists every relinked file exactly once.
    /// </summary>
    private void LogChangedFile(string x_NewFile)
    {
      if (_NewFiles.Contains(x_NewFile) == false)
        _NewFiles.Add(x_NewFile);
    }

    public StringCollection NewFiles
    {
      get
      {
        return _NewFiles;
      }
      set
      {
        _NewFiles = value;
      }
    }
  }
}
