using System;
using System.Text;
using System.IO;

namespace Utils.IG
{
	/// <summary>
	/// Summary description for FormattedLInkLabelUtils.
	/// </summary>
	public class FormattedLinkLabelUtils
	{
		/// <summary>
		/// This is not the "&amp;nbsp;" string that AddSpace appends.
		/// </summary>
		public const string Space = @"&edsp;";
		public const string BR = "<br/>" ;

		//************************ AddText **************************
		public static void AddText(StringBuilder x_Sb , string x_Text , bool x_AddNewLine = false )
		{
      // An empty tooltip means no tooltip attribute is written.
      AddText( x_Sb , x_Text , "" , false, x_AddNewLine );
		}

		//******************** AddText ******************
		public static void AddText(StringBuilder x_Sb , string x_Text , string x_Tooltip , bool x_Bold , bool x_AddNewLine = false )
		{
      // Only an empty string skips the attribute; a null tooltip is passed to EscapeTooltip, and
      // Replace on null throws.
      if( x_Tooltip != "" )
        x_Tooltip = " tooltip=\"" + EscapeTooltip(x_Tooltip) + "\"" ;

			// x_Text is appended as is, so markup characters in it are read as markup.
			x_Sb.Append( "<span"+ GetStyle(x_Bold)+ x_Tooltip + ">" + ( x_Text ) + "</span>" );

			if( x_AddNewLine )
        AddNewLine( x_Sb );
		}

		//******************** AddLink ******************
    public static void AddLink(StringBuilder x_Sb , string x_Text , string x_LinkRef , string x_Tooltip )
    {
      // Empty tooltip and href are left out, so "<a>text</a>" is a valid result.
      if( x_Tooltip != "" )
      {
        x_Tooltip = " tooltip=\"" + EscapeTooltip(x_Tooltip) + "\"" ;
      }
      if( x_LinkRef != "" )
      {
        // The link target is not escaped; a quote in it ends the attribute.
        x_LinkRef = " href=\"" + x_LinkRef + "\"" ;
      }

      x_Sb.Append( "<a" + x_LinkRef + x_Tooltip + ">" + ( x_Text ) + "</a>" );

    }

		//******************** AddNewLine ******************
		/// <summary>
		/// Does not work in UltraFormattedLabel
		/// </summary>
		public static void AddNewLine(StringBuilder x_Sb )
		{
			// Appends the same text as the BR constant.
			x_Sb.Append( "<br/>" );
		}

    /// <summary>
    /// Appends one non-breaking space entity per call.
    /// </summary>
    public static void AddSpace(StringBuilder x_Sb)
    {
      // spaces dont work in labelcontrol
      // this character will evaluate to a space
      x_Sb.Append( "&nbsp;" );
    }

    //***************************** AddSpace ***********************
    /// <summary>
    /// Add multiple spaces
    /// </summary>
    public static void AddSpace(StringBuilder x_Sb , int x_Count )
    {
      // A zero or negative count appends nothing.
      for( int i = 0 ; i < x_Count ; i++ )
        AddSpace( x_Sb );
    }

    //********************** AddImage ***************************
    public static void AddImage(StringBuilder x_sbFormattedCode , System.Drawing.Image x_Image , string x_LinkKey , string x_ToolTip )
    {
		 // A null image is passed on to the overload, which adds nothing for it.
		 AddImage(x_sbFormattedCode , x_Image , x_Image == null ? System.Drawing.Size.Empty : new System.Drawing.Size( x_Image.Size.Width , x_Image.Size.Height ) , x_LinkKey , x_ToolTip );
    }

    //********************** AddImage ***************************
    public static void AddImage(StringBuilder x_sbFormattedCode , System.Drawing.Image x_Image , System.Drawing.Size x_Size  , string x_LinkKey , string x_ToolTip , string x_AdditionalStyleAttributes = "" )
    {
      // A null image adds nothing and does not throw.
      if( x_Image == null )
        return ;

      string base64Output;
      using( MemoryStream ms = new MemoryStream() )
      {
        // Always encoded as PNG, whatever format the image was loaded from.
        x_Image.Save( ms , System.Drawing.Imaging.ImageFormat.Png );

        // convert to base64
        base64Output = Convert.ToBase64String( ms.ToArray() );
      }

      // Example: a 16x16 size gives "width:16px;height:16px".
      string style = "width:" + x_Size.Width + "px;height:" + x_Size.Height + "px";
    
      // Extra attributes are joined with "; ", giving for example "width:16px;height:16px;
      // border:0".
      if( x_AdditionalStyleAttributes != "")
      {
        style += "; " + x_AdditionalStyleAttributes;
      }
      
      // The image is embedded as base64 in a data attribute and wrapped in a link, so it can be
      // clicked.
      x_sbFormattedCode.Append( "<a href=\"" + x_LinkKey + "\" tooltip=\"" + EscapeTooltip( x_ToolTip ) + "\"><img style=\"" + style + "\" data=\"" + base64Output + "\"/></a>" );
    }

    //******************* EscapeTooltip ********************
    /// <summary>
    /// Escape quotation marks
    /// </summary>
    static string EscapeTooltip( string x_ToolTip )
    {
      // Only double quotes are escaped so the tooltip stays inside its quoted attribute.
      return x_ToolTip.Replace("\"" , "&quot;" );
    }
    //******************** GetStyle ********************
    static string GetStyle( bool x_Bold )
    {
      string s ="";
      if( x_Bold )
        s += "font-weight: bold;";

			// Colour and font size are fixed; only bold varies.
			return " style=\"color:black;font-size:8.0pt;" + s + "\"";
    }

    //******************** ReplaceStyle ********************
		static string ReplaceStyle( string x_Text )
		{
			// Spaces are replaced before line breaks; "<br/>" contains no space, so it stays
			// whole.
			x_Text = x_Text.Replace( " " , StringConstants.Space ).Replace( "\r\n" , "<br/>" );
			return x_Text;
		}

    //******************** ReplaceStyle ********************
    public static StringBuilder ReplaceStyle( StringBuilder x_Text )
    {
			// The passed builder is changed in place, even when a new, truncated builder is
			// returned.
			x_Text.Replace(" ", StringConstants.Space);
			x_Text.Replace("\r\n", "<br/>");

      // Text longer than 260 characters is cut to at most 256 plus "...", 259 in all; for example 300
      // characters give at most 259. The cut backs off so it does not split an entity or tag.
      if( x_Text.Length > 260 )
      {
        StringBuilder sb = new StringBuilder( 260 );
        string cut = x_Text.ToString().Substring( 0 , 256 );
        int amp = cut.LastIndexOf( '&' );
        if( amp >= 0 && cut.IndexOf( ';' , amp ) < 0 )
          cut = cut.Substring( 0 , amp );
        int lt = cut.LastIndexOf( '<' );
        if( lt >= 0 && cut.IndexOf( '>' , lt ) < 0 )
          cut = cut.Substring( 0 , lt );
        sb.Append( cut );
        sb.Append( "..." );
        return sb;
      }
      return x_Text;
    }
	}
}
