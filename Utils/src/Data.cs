using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using Infragistics.Win;

namespace Utils{
  public partial class Data{
    static Data(){
      _Rnd = new Random();
      _NumberFormatDecimalComma = null;
      _NumberFormatDecimalDot = null;
    }

    /// <summary>
    /// It converts the array to a list to merge them, because it is faster than to use Array.Resize every time
    /// (Source: http://stackoverflow.com/questions/34445/simplest-code-for-array-exclusion)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="x_Dest"></param>
    /// <param name="x_Source"></param>
    public static void MergeArray<T>( ref T[] x_Dest, T[] x_Source ){
      var dest = new List<T>(x_Dest);
      dest.AddRange(x_Source);
      x_Dest = dest.ToArray();
    }

    /// <summary>
    /// Splits a list into multiple lists with a maximum of x_MaxItemsPerList items in a list.
    /// </summary>
    /// <param name="x_List">list that will be split</param>
    /// <param name="x_MaxItemsPerList">max items in a single list</param>
    /// <param name="x_AllowDuplicates">
    /// If true, the last items in a list will also be added to the next list. e.g:
    /// Lists: FOO-1 | FOO-2 | FOO-3
    /// Source list: FOO-1, FOO-2, FOO-3
    /// Max items per list: 2
    /// AllowDuplicates = true: FOO-2 exists in list 1 and 2, because list have max 2 items
    /// AllowDuplicates = false: there are only 2 lists with 3 items
    /// </param>
    /// <returns></returns>
    public static ArrayList[] SplitList( ArrayList x_List, int x_MaxItemsPerList, bool x_AllowDuplicates = true ){
      var fcReturn = new ArrayList[(int)Math.Ceiling( (double)x_List.Count / x_MaxItemsPerList )];
      var lnIndexList = 0; // current list
      ArrayList foListCurrent; // current list where items will be added to
      var lnItemCount = 0; // item count of the current list
      var lnTotalCount = x_List.Count;

      foreach( string fkItem in x_List ){
        if( lnIndexList >= fcReturn.Length ) Array.Resize( ref fcReturn, lnIndexList + 1 );
        foListCurrent = fcReturn[lnIndexList];
        if( foListCurrent == null ){
          fcReturn[lnIndexList] = foListCurrent = new ArrayList();
        }

        foListCurrent.Add( fkItem );
        lnItemCount++;
        lnTotalCount--;

        if( lnItemCount == x_MaxItemsPerList ){
          lnIndexList++;
          lnItemCount = 0;

          if( x_AllowDuplicates && ( lnTotalCount > 0 ) ){
            if( lnIndexList >= fcReturn.Length ) Array.Resize( ref fcReturn, lnIndexList + 1 );
            foListCurrent = fcReturn[lnIndexList] = new ArrayList();
            int lnStartIndex = lnIndexList * x_MaxItemsPerList - 1;
            int lnStopIndex = lnStartIndex + x_MaxItemsPerList;
            if( lnStopIndex > x_List.Count ) lnStopIndex = x_List.Count; // avoid index out of range

            for( int i = lnStartIndex; i < lnStopIndex; i++ ){
              foListCurrent.Add( x_List[i] );
            }
            lnIndexList++;
          }
        }else if( lnItemCount > x_MaxItemsPerList ){
          throw new Exception( "Items " + lnItemCount + " should not be greater than the max items per list: " + x_MaxItemsPerList );
        }
      }

      return fcReturn;
    }

    /// <summary>
    /// Splits a list into multiple lists with a maximum of x_MaxItemsPerList items in a list.
    /// </summary>
    /// <param name="x_List">list that will be split</param>
    /// <param name="x_MaxItemsPerList">max items in a single list</param>
    /// <param name="x_AllowDuplicates">
    /// If true, the last items in a list will also be added to the next list. e.g:
    /// Lists: FOO-1 | FOO-2 | FOO-3
    /// Source list: FOO-1, FOO-2, FOO-3
    /// Max items per list: 2
    /// AllowDuplicates = true: FOO-2 exists in list 1 and 2, because list have max 2 items
    /// AllowDuplicates = false: there are only 2 lists with 3 items
    /// </param>
    /// <returns></returns>
    public static List<T>[] SplitList<T>( List<T> x_List, int x_MaxItemsPerList, bool x_AllowDuplicates = true ){
      var fcReturn = new List<T>[(int)Math.Ceiling( (double)x_List.Count / x_MaxItemsPerList )];
      var lnIndexList = 0; // current list
      List<T> foActList; // current list where items will be added to
      var lnItemCount = 0; // item count of the current list
      var lnTotalCount = x_List.Count;

      foreach( T fkItem in x_List ){
        if( lnIndexList >= fcReturn.Length ) Array.Resize( ref fcReturn, lnIndexList + 1 );
        foActList = fcReturn[lnIndexList];
        if( foActList == null ){
          fcReturn[lnIndexList] = foActList = new List<T>();
        }
        foActList.Add( fkItem );
        lnItemCount++;
        lnTotalCount--;

        if( lnItemCount == x_MaxItemsPerList ){
          lnIndexList++;
          lnItemCount = 0;

          if( x_AllowDuplicates && ( lnTotalCount > 0 ) ){
            if( lnIndexList >= fcReturn.Length ) Array.Resize( ref fcReturn, lnIndexList + 1 );
            foActList = fcReturn[lnIndexList] = new List<T>();
            int lnStartIndex = lnIndexList * x_MaxItemsPerList - 1;
            int lnStopIndex = lnStartIndex + x_MaxItemsPerList;
            if( lnStopIndex > x_List.Count ) lnStopIndex = x_List.Count; // avoid index out of range

            for( int i = lnStartIndex; i < lnStopIndex; i++ ){
              foActList.Add( x_List[i] );
            }
            lnIndexList++;
          }
        }else if( lnItemCount > x_MaxItemsPerList ){
          throw new Exception( "Items " + lnItemCount + " should not be greater than the max items per list: " + x_MaxItemsPerList );
        }
      }

      return fcReturn;
    }

    public static NumberFormatInfo NumberFormatDecimalDot {
      get{ return _NumberFormatDecimalDot ?? ( _NumberFormatDecimalDot = GetNumberFormatInfo( "." ) ); }
    }

    public static NumberFormatInfo NumberFormatDecimalComma{
      get{ return _NumberFormatDecimalComma ?? ( _NumberFormatDecimalComma = GetNumberFormatInfo( "," ) ); }
    }

    public static NumberFormatInfo GetNumberFormatInfo( string x_DecimalChar ){
      var fcReturn = new NumberFormatInfo();
      if( x_DecimalChar == "." ) fcReturn.NumberDecimalSeparator = ".";
      else if( x_DecimalChar == "," ) fcReturn.NumberDecimalSeparator = ",";
      else throw new NotSupportedException();
      return fcReturn;
    }

    public static string GetSortableDateString( DateTime x_Date, bool x_IncludeTime, string x_SeparatorDate, string x_SeparatorDateTime, string x_SeparatorTime ){
      string fsReturn = ""
        + "" + x_Date.Year
        + x_SeparatorDate
        + ( x_Date.Month < 10 ? "0" : "" ) + x_Date.Month
        + x_SeparatorDate
        + ( x_Date.Day < 10 ? "0" : "" ) + x_Date.Day;

      if( x_IncludeTime ){
        fsReturn += ""
          + x_SeparatorDateTime
          + ( x_Date.Hour < 10 ? "0" : "" ) + x_Date.Hour
          + x_SeparatorTime
          + ( x_Date.Minute < 10 ? "0" : "" ) + x_Date.Minute
          + x_SeparatorTime
          + ( x_Date.Second < 10 ? "0" : "" ) + x_Date.Second;
      }

      return fsReturn;
    }

	  /// <summary>
	  /// Does not check for empty strings, only simple concatination. Meant for very long lists
	  /// or strings where performance is crucial.
	  /// </summary>
	  /// <param name="x_Seperator"></param>
	  /// <param name="x_EstimatedStringLength">By specifing this, the StringBuilder will be initialized in advance, what speeds things up if you know the approximated string length.</param>
	  public static string Join( IList x_List, string x_Seperator, int x_EstimatedStringLength = 0 ){
		  Trace.Assert( x_EstimatedStringLength >= 0 );

		  var sbReturn = new StringBuilder( x_EstimatedStringLength );
		  int liStop = x_List.Count - 1;
		  for( int i = 0; i < liStop; i++ ){
			  sbReturn.Append( x_List[i] ).Append( x_Seperator );
		  }
		  if( x_List.Count > 0 ) sbReturn.Append( x_List[x_List.Count - 1] );
		  return sbReturn.ToString();
	  }

	  public static string JoinForSentenceList( List<string> x_Words ){
      var liSize = x_Words.Count;

      if( x_Words.Count == 0 ){ // Schritt 1: Wenn kein Element in der Liste ist, gebe einen Leerstring zurück
        return "";
      }

      if( liSize == 1 ){ // Schritt 2: Wenn nur ein Element vorhanden ist, gebe dieses Element zurück
        return x_Words[0];
      }

      if( liSize == 2 ){ // Schritt 3: Gibt es zwei Elemente, so erzeuge einen String der beide Elemente mit einem "und" verknüpft
        return x_Words[0] + " und " + x_Words[1];
      }

      // Schritt 4: Erzeuge einen Satz der alle Elemente kommagetrennt aufführt und das letzte Element durch ein "und" von der Liste abtrennt
      return Join( x_Words.GetRange( 0, liSize - 1 ), ", " ) + " und " + x_Words[liSize - 1];
    }

    /// <summary>
    /// Removes http:// file:// https:// from a url
    /// </summary>
    /// <param name="x_Url"></param>
    /// <param name="x_OnlyIfStartsWithHttp"></param>
    public static string CleanUrl( string x_Url, bool x_OnlyIfStartsWithHttp ){
      var fsUrl = ( x_Url ?? "" ).Trim();
      if( x_OnlyIfStartsWithHttp == false || fsUrl.ToLower().StartsWith( "http" ) ){
        fsUrl = Replace( fsUrl, "http://", "", true );
        fsUrl = Replace( fsUrl, "file://", "", true );
        fsUrl = Replace( fsUrl, "https://", "", true );
      }else{
        fsUrl = fsUrl.TrimEnd( '/' );
      }

      return fsUrl;
    }

    /// <summary>
    /// Removes http:// file:// https:// from a url
    /// </summary>
    /// <param name="x_Url"></param>
    /// <param name="x_OnlyIfStartsWithHttp"></param>
    public static StringBuilder CleanUrl( StringBuilder x_Url, bool x_OnlyIfStartsWithHttp ){
      var fsUrl = ( x_Url ?? new StringBuilder() ).Trim();
      if( x_OnlyIfStartsWithHttp == false || fsUrl.ToString().ToLower().StartsWith( "http" ) ){
        fsUrl.Replace( "http://", "", 0, 7 );
        fsUrl.Replace( "file://", "", 0, 7 ); // file:// has also 7 chars like http://, so replace only the 7 first chars
        fsUrl.Replace( "https://", "", 0, 8 );
      }else{
        fsUrl = fsUrl.TrimEnd( '/' );
      }

      return fsUrl;
    }

    public static string CleanNumericString( string x_sNumber, string x_sDecimalChar ){
      string fsReturn = x_sNumber.Replace( "E+" + x_sNumber.Length, "" ); // entfernt 1.23E+20

      // Entferne alle "." oder "," die mehrfach vorkommen, dazu zunächst die Anzahl vom Vorkommen ermitteln
      int lnCountDot = 0;
      int lnCountComma = 0;
      foreach( char c in x_sNumber ){
        if( c == '.' )
          lnCountDot++;
        else if( c == ',' )
          lnCountComma++;
      }

      // Entferne alle ".", bis nur noch ein ". oder " , " vorkommt
      if( lnCountDot > 1 ){
        fsReturn = RemoveTrailingChars( ",".ToCharArray(), fsReturn );
        for( int i = 1; i < lnCountDot; i++ ){
          int lnPos = fsReturn.LastIndexOf( '.' );
          fsReturn = fsReturn.Remove( lnPos, 1 );
        }
      }
      // Entferne alle ",", bis nur noch ein ". oder " , " vorkommt
      else if( lnCountComma > 1 ){
        fsReturn = RemoveTrailingChars( ".".ToCharArray(), fsReturn );
        for( int i = 1; i < lnCountComma; i++ ){
          int lnPos = fsReturn.LastIndexOf( ',' );
          fsReturn = fsReturn.Remove( lnPos, 1 );
        }
      }

      fsReturn = fsReturn.Replace( ".", "" ); // entferne immer den Punkt als Tausendertrenner
      fsReturn = fsReturn.Replace( ",", x_sDecimalChar ); // ändere immer das Komma als Dezimaltrenner

      fsReturn = string.Join( x_sDecimalChar, fsReturn.Split( new[]{ x_sDecimalChar }, StringSplitOptions.None ).Select( s => RemoveAllExeptDigits( s ) ) );

      return fsReturn;
    }

    public static int ConvToInt( bool x_value ){
      return x_value ? 1 : 0;
    }

    public static string ConvBoolean2String( string x_sBoolean ){
      bool fbValue;
      if( bool.TryParse( x_sBoolean, out fbValue ) ){
        return "" + ConvToInt( fbValue );
      }else{
        return null;
      }
    }

    public static string ConvBoolean2String( object x_Value ){
      return x_Value is bool fbValue ? ( ConvToInt( (bool)x_Value ) + "" ) : ConvBoolean2String( ConvObject( x_Value, "" ) );
    }

    /// <summary>
    /// Nimmt einen String der eine Guid darstellt und konvertiert ihn in eine Guid.
    /// </summary>
    /// <param name="x_sGuid"></param>
    /// <returns></returns>
    public static Guid ConvertStr2Guid( string x_sGuid ){
      if( x_sGuid == null ) throw new ArgumentNullException();

      return new Guid( x_sGuid );
    }

    public static DateTime ConvertStr2DateTime( string x_DateTime, string x_Format, DateTime x_Default ){
      DateTime fdDateReturn;
      return DateTime.TryParseExact( x_DateTime, x_Format, null, System.Globalization.DateTimeStyles.None, out fdDateReturn ) ? fdDateReturn : x_Default;
    }

    public static DateTime ConvStr2DateTime( string x_sDateTime ){
      return ConvStr2DateTime( x_sDateTime, DateTime.MinValue );
    }

    public static DateTime ConvStr2DateTime( string x_sDateTime, DateTime x_Default ){
      if( DateTime.TryParse( x_sDateTime, out var fcReturn ) ){ // if this fails try exact parse
        return fcReturn;
      }else if( DateTime.TryParseExact( x_sDateTime, "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out fcReturn ) == false ){
        fcReturn = x_Default;
      }

      return fcReturn;
    }

    /// <summary>
    /// Konvertiert ein Date in einen String der geparst werden kann.
    /// </summary>
    /// <param name="x_Date"></param>
    /// <returns></returns>
    public static string ConvDate2Str( DateTime x_Date ){
      return x_Date.ToString( "dd.MM.yyyy" );
    }

    public static string ConvDate2LogStr( DateTime? x_Date ){
      return x_Date == null ? "NULL" : ConvDate2Str( (DateTime)x_Date );
    }

    public static DefaultableBoolean ConvToDefaultableBoolean( bool x_bValue ){
      return x_bValue ? DefaultableBoolean.True : DefaultableBoolean.False;
    }

    public static Guid Convert2Guid( string x_Guid ){
      if( x_Guid == null )
        return Guid.Empty;
      else
        return new Guid( x_Guid );
    }

    public static DataTable ConvertToDataTable( NameValueCollection nvc ){
      var fcResult = new DataTable();

      // create dynamic "schema"
      foreach( string fkKey in nvc.Keys ){
        fcResult.Columns.Add( fkKey );
      }
      var foRow = fcResult.NewRow();
      foreach( string fkKey in nvc.Keys ){
        foRow[fkKey] = nvc[fkKey];
      }
      fcResult.Rows.Add( foRow );

      return fcResult;
    }

    /// <summary>
    /// Wird von VCompareValue aufgerufen oder anderen Methoden, welche Objects untereinander vergleichen wollen.
    /// </summary>
    /// <param name="x_Obj1"></param>
    /// <param name="x_Obj2"></param>
    /// <returns>
    /// -1 falls x_Obj1 &lt; x_Obj2
    ///  0 falls x_Obj1 = x_Obj2
    ///  1 falls x_Obj1 &gt; x_Obj2
    ///  </returns>
    public static int CompareToObjects( object x_Obj1, object x_Obj2 ){
      if( x_Obj1 is IComparable fcCompare ){
        if( x_Obj2 == null )
          throw new ArgumentNullException( "x_Obj2" );

        return fcCompare.CompareTo( x_Obj2 );
      }

      int liResult = 0;
      if( x_Obj1 == null ){
        if( x_Obj2 != null )
          liResult = 1;
      }else if( !x_Obj1.Equals( x_Obj2 ) ){
        liResult = 1;
      }

      return liResult;
    }

    public static bool ContainsHtml( string x_Content ){
      // check text only if it is really a text
      if( x_Content == null || !x_Content.Contains( "<" ) || !x_Content.Contains( ">" ) ) return false;
      if( x_Content != null && x_Content.Contains( "<" ) && x_Content.Contains( ">" ) ){
        // first step remove all matches <...></...>
        var fsVpContent = x_Content;
        var flRemoveCount = 0;
        var flStartCount = 0;
        do{
          var liRegExpStart = fsVpContent.IndexOf( "<", flStartCount );
          if( liRegExpStart == -1 ){
            break;
          }else{
            var liRegExpEnd = fsVpContent.IndexOf( ">", liRegExpStart );
            if( liRegExpEnd == -1 || liRegExpEnd == fsVpContent.Length - 1 ){ // if the last char is a >, which means to prematurely end all regexp checks 
              break;
            }else{
              var fsVp = fsVpContent.Substring( liRegExpStart, liRegExpEnd - liRegExpStart + 1 );
              var fsVpContentNew = Replace( fsVpContent, fsVp, "", false );
              if( fsVpContentNew.Length != fsVpContent.Length ){
                flRemoveCount++;
              }
              flStartCount = Math.Min( liRegExpStart, fsVpContentNew.Length );
              fsVpContent = fsVpContentNew;
            }
          }
        } while( true );

        var fsVpContentStrip = Replace( Replace( Replace( fsVpContent, " ", "", true ), "<br>", "", true ), "<br/>", "", true );
        if( 3 * flRemoveCount <= fsVpContentStrip.Length ){ // < > / 
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Entfernt die CDATA Tag im Html, die für X-Pager wichtig sind.
    /// </summary>
    /// <param name="x_sHtml"></param>
    /// <returns></returns>
    public static string RemoveCDataTag( string x_sHtml ){
      if( x_sHtml == null ) return null;

      var fsHtml = x_sHtml;
      const string fsStart = "<![CDATA[";
      var liPos = fsHtml.IndexOf( fsStart );
      if( liPos > -1 ){
        fsHtml = fsHtml.Remove( liPos, fsStart.Length );
        const string fsEnd = "]]>";
        liPos = fsHtml.IndexOf( fsEnd );
        if( liPos > -1 ){
          fsHtml = fsHtml.Remove( liPos, fsEnd.Length );
        }
      }
      return fsHtml;
    }

    /// <summary>
    /// Entfernt Sonderzeichen im HTML Code (kann mit SerializeHtml in einen Html Code konvertert werden.
    /// </summary>
    /// <param name="x_sHtml"></param>
    /// <returns></returns>
    public static string ConvHtml2PlainText( string x_sHtml ){
      var fsHtml = x_sHtml;

      fsHtml = Replace( fsHtml, "&gt;", ">", false );
      fsHtml = Replace( fsHtml, "&lt;", "<", false );
      fsHtml = Replace( fsHtml, "&quot;", "\"", false );

      return fsHtml;
    }

    public static string RemoveControlChars( string x_sText ){
      string fsReturn = "";

      for( int i = 0; i < x_sText.Length; ++i ){
        var fcChar = x_sText[i];
        if( char.IsControl( fcChar ) == false ){
          fsReturn += fcChar;
        }
      }

      return fsReturn;
    }

    /// <summary>
    /// Removes all characters except digits and letters (groß/klein).
    /// German Umlaute will be kept as is (exceptions depend on how your culture handles it)
    /// </summary>
    /// <param name="x_Text"></param>
    /// <returns></returns>
    public static string RemoveAllExeptDigitsAndLetters( string x_Text ){
      string fsReturn = "";
      int i;

      for( i = 0; i < x_Text.Length; ++i ){
        char fcChar = x_Text[i];

        if( char.IsLetterOrDigit( fcChar ) ) fsReturn += fcChar;
      }

      return fsReturn;
    }

    public static ArrayList RemoveListDuplicates( ArrayList x_List ){
      var foHash = new Hashtable();
      var foReturn = new ArrayList();
      foreach( object fkItem in x_List ){
        if( !foHash.ContainsKey( fkItem ) ){
          foHash[fkItem] = -1;
          foReturn.Add( fkItem );
        }
      }

      return foReturn;
    }

    public static List<T> RemoveListDuplicates<T>( List<T> x_List ){
      var foHash = new Hashtable();
      var foReturn = new List<T>();
      foreach( T fkItem in x_List ){
        if( !foHash.ContainsKey( fkItem ) ){
          foHash[fkItem] = -1;
          foReturn.Add( fkItem );
        }
      }

      return foReturn;
    }

    /// <summary>
    /// Removes all characters except digits, lower case letters a-z and spaces.
    /// </summary>
    /// <param name="x_Text"></param>
    /// <returns></returns>
    public static string RemoveAllExeptDigits( string x_Text ){
      string fsReturn = "";
      int i;

      for( i = 0; i < x_Text.Length; ++i ){
        char fcChar = x_Text[i];

        if( ( fcChar >= '0' && fcChar <= '9' ) ||
          ( fcChar >= 'a' && fcChar <= 'z' ) ||
          fcChar == ' ' ) // hint: avoid bugs caused to German "Umlaute" and it's numeric values
          fsReturn += fcChar;
      }

      return fsReturn;
    }

    public static string RemoveInvalidWebChars( string x_sText ){
      // siehe: http://www.fileformat.info/info/unicode/block/cjk_symbols_and_punctuation/utf8test.htm
      // und: http://www.fileformat.info/info/unicode/category/Nd/list.htm
      // siehe auch: http://www.zdnet.de/41000598/tipp_mit_frames_arbeiten_1_eigenschaften_von_frames/ wegen ", &, ~
      // ^ ~ {} Leerzeichen (kann Probleme bei URLs machen)
      char[] fcAllowedChars = { '^', '~', '{', '}', '\'', '%', '`', '#', ' ', '&', '\"', ')', '(', '*', '+', '-', '.', '/', ']', 'm', 'n', 'o', 'p', '\'', ':', ';', '=', '?', '@', '\u00B2', '\u0152', '\u0153', '\u2013', '\u2014', '\u201E', '\u201D', '\u203C', '\u2264', '\u2265' };
      var foAllowedChars = new ArrayList();
      foreach( char c in fcAllowedChars ){
        foAllowedChars.Add( c );
      }

      string fsReturn = "";
      foreach( char fcChar in x_sText ){
        if( char.IsLetterOrDigit( fcChar ) || foAllowedChars.Contains( fcChar ) ){
          fsReturn += fcChar;
        }
      }

      return fsReturn;
    }

    public static string ReplaceInvalidFilenameChar( string x_Filename ){
      var fcChars = Path.GetInvalidFileNameChars();
      return ReplaceInvalidChars( x_Filename, fcChars, '_' );
    }

    public static string ReplaceInvalidChars( string x_sText, char[] x_CharsToReplace, char x_ReplaceWith ){
      var fsReturn = "";

      foreach( char c in x_sText ){
        if( Array.IndexOf( x_CharsToReplace, c ) >= 0 ) fsReturn += x_ReplaceWith;
        else fsReturn += c;
      }

      return fsReturn;
    }

    public static bool IsStringNullOrEmpty( object value ){
      return IsEmpty( ConvObject( value, (string)null ) );
    }

    public static bool IsDate( string value ){
      try{
        DateTime.Parse( value );
        return true;
      } catch(Exception){
        return false;
      }
    }

    public static bool IsNumeric( string value ){
      #pragma warning disable 168
      try{
        double n = Double.Parse( value );
        return n.GetType() == typeof(Double);
      } catch (Exception err){
        return false;
      }
      #pragma warning restore 168
    }

    public static bool IsNumeric( object value, bool x_bParseStrings ){
      #pragma warning disable 168
      try{
        if( value is String ){
          if( x_bParseStrings ){
            double n = Double.Parse( (string)value );
            return n.GetType() == typeof(Double);
          }else{
            return false;
          }
        }else{
          decimal n = Convert.ToDecimal( value );
          return n.GetType() == typeof(decimal);
        }
      } catch (Exception err){
        return false;
      }
      #pragma warning restore 168
    }

    public static bool IsNumeric( object value ){
      return IsNumeric( value, true );
    }

    public static bool IsNumericType( object value ){
      if( value == null ) return false;
      switch( Type.GetTypeCode( value.GetType() ) ){
        case TypeCode.Byte:
        case TypeCode.Decimal:
        case TypeCode.Double:
        case TypeCode.Int16:
        case TypeCode.Int32:
        case TypeCode.Int64:
        case TypeCode.SByte:
        case TypeCode.Single:
        case TypeCode.UInt16:
        case TypeCode.UInt32:
        case TypeCode.UInt64:
          return true;
      }
      return false;
    }

    public static bool IsDecimalType( Type type ){
      if( type == null ) return false;
      switch( Type.GetTypeCode( type ) ){
        case TypeCode.Decimal:
        case TypeCode.Double:
        case TypeCode.Single:
          return true;
      }
      return false;
    }

    public static bool IsNumericType( string value ){
      return IsNumericType( new Data.EnumInfo{ _Name = value } );
    }

    public static bool IsNumericType( int value ){
      return IsNumericType( (object)value );
    }

    public static bool IsGuid( string sGuid ){
      bool fbReturn = false;

      if( sGuid != null ){
        try{
          new Guid( sGuid );
          fbReturn = true;
        } catch( FormatException e ){
          // bReturn stays false;
          Console.WriteLine( e.StackTrace );
        }
      }

      return fbReturn;
    }

    public static bool IsEmpty( string value ){
      return value == null || value.Trim().Length == 0;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="x_Value"></param>
    /// <returns>
    /// true:
    /// * IsEmpty( (string)x_Value )
    /// * x_Value is element of IsEmpty( 0 )
    /// * x_Value is element of IsEmpty( new Guid() )
    /// * x_Value is element of IsEmpty( DateTime.MinValue )
    /// 
    /// false:
    /// * otherwise
    /// </returns>
    public static bool IsValueEmpty( object x_Value ){
      bool bReturn = true;

      if( x_Value != null ){
        switch( x_Value.GetType().Name ){
          case "String":
            bReturn = IsEmpty( (string)x_Value );
            break;

          case "Int":
          case "Int16":
          case "Int32":
          case "Int64":
            bReturn = ConvInt( x_Value, 0 ) == 0;
            break;

          case "Guid":
            bReturn = (Guid) x_Value == new Guid();
            break;

          case "DateTime":
            bReturn = (DateTime)x_Value == DateTime.MinValue;
            break;

          default:
            bReturn = x_Value == null;
            break;
        }
      }

      return bReturn;
    }

    public static bool IsEmailAddressValid( string x_Email ){
      var bIsValid = x_Email != null && x_Email.Contains( "@" ) && x_Email.Contains( "." );
      return bIsValid;
    }

    public static string GetFirstNonEmptyValue( params string[] args ){
      if( args == null ) throw new ArgumentNullException();

      foreach( var arg in args ){
        if( !IsEmpty( arg ) ) return arg;
      }

      return null;
    }

    public static List<int> GetValueFromKey( string x_sBuffer, string x_sKey, string x_sAssignChar, string x_sSeperator, List<int> x_Default ){
      var fsValue = GetValueFromKey( x_sBuffer, x_sKey, x_sAssignChar, x_sSeperator );

      if( fsValue == null ){
        return x_Default;
      }else{
        var fcValues = fsValue.Split( new[]{ "," }, StringSplitOptions.RemoveEmptyEntries );
        var fcReturn = new List<int>();
        foreach( var fsV in fcValues ){
          fcReturn.Add( ValInt( fsV ) );
        }
        return fcReturn;
      }
    }

    /// <summary>
    /// Parses a string like "MODE=PUT&amp;ID=7493&amp;RIVALS=blub" for a key named ID and returns can return 7493
    /// </summary>
    /// <param name="x_sBuffer"></param>
    /// <param name="x_sKey"></param>
    /// <param name="x_sAssignChar"></param>
    /// <param name="x_sSeperator"></param>
    /// <param name="x_lDefault"></param>
    /// <returns></returns>
    public static long GetValueFromKey( string x_sBuffer, string x_sKey, string x_sAssignChar, string x_sSeperator, long x_lDefault ){
      var fsValue = GetValueFromKey( x_sBuffer, x_sKey, x_sAssignChar, x_sSeperator );

      return fsValue == null ? x_lDefault : ValLong( fsValue );
    }

    /// <summary>
    /// Parses a string like "MODE=PUT&amp;ID=7493&amp;RIVALS=blub" for a key named ID and returns can return 7493
    /// </summary>
    /// <param name="x_sBuffer"></param>
    /// <param name="x_sKey"></param>
    /// <param name="x_sAssignChar"></param>
    /// <param name="x_sSeperator"></param>
    /// <param name="x_Default"></param>
    /// <returns></returns>
    public static int GetValueFromKey( string x_sBuffer, string x_sKey, string x_sAssignChar, string x_sSeperator, int x_Default ){
      var fsValue = GetValueFromKey( x_sBuffer, x_sKey, x_sAssignChar, x_sSeperator );

      return fsValue == null ? x_Default : ValInt( fsValue );
    }

    /// <summary>
    /// Parses a string like "MODE=PUT&amp;ID=7493&amp;RIVALS=blub" for a key named RIVALS and returns can return "blub"
    /// </summary>
    /// <param name="x_sBuffer"></param>
    /// <param name="x_sKey"></param>
    /// <param name="x_sAssignChar"></param>
    /// <param name="x_sSeperator"></param>
    /// <returns></returns>
    public static string GetValueFromKey( string x_sBuffer, string x_sKey, string x_sAssignChar, string x_sSeperator ){
      if( x_sKey == null ) throw new ArgumentNullException();

      var fcBufferEntries = x_sBuffer.Split( new[]{ x_sSeperator }, StringSplitOptions.None ); // e.g. MODE=PUT, ID=7493, RIVALS=blub
      foreach( var fsEntry in fcBufferEntries ){
        var fcSplit = fsEntry.Split( new[]{ x_sAssignChar }, StringSplitOptions.None ); // e.g. RIVALS, blub
        var fsKeyFromEntry = fcSplit[0];

        if( string.Equals( fsKeyFromEntry, x_sKey, StringComparison.CurrentCultureIgnoreCase ) ){
          var fsValue = fcSplit.Length > 1 ? fcSplit[1] : null;
          return fsValue;
        }
      }

      return null;
    }

    public static string GetValueFromKey( string x_sBuffer, string x_sKey, string x_sAssignChar, string x_sSeperator, string x_sDefault ){
      var fsValue = GetValueFromKey( x_sBuffer, x_sKey, x_sAssignChar, x_sSeperator );

      return fsValue == null ? x_sDefault : fsValue;
    }

    public static void SetValueForKey( ref string x_sBuffer, string x_sKey, string x_sValue, string x_sAssignChar, string x_sSeperator ){
      if( x_sKey == null || x_sValue == null ) throw new ArgumentNullException();

      var fbFound = false;
      var fcBufferEntries = x_sBuffer.Split( new[]{ x_sSeperator }, StringSplitOptions.None ); // e.g. MODE=PUT, ID=7493, RIVALS=blub
      var fcReturn = "";
      foreach( var fsEntry in fcBufferEntries ){
        string s;
        var fcSplit = fsEntry.Split( new[]{ x_sAssignChar }, StringSplitOptions.None ); // e.g. RIVALS, blub
        var fsKeyFromEntry = fcSplit[0];

        if( !fbFound && string.Equals( fsKeyFromEntry, x_sKey, StringComparison.CurrentCultureIgnoreCase ) ){
          fbFound = true;
          s = x_sKey + x_sAssignChar + x_sValue;
        }else{
          s = fsEntry;
        }

        if( !IsEmpty( fcReturn ) ) fcReturn += x_sSeperator;
        fcReturn += s;
      }

      if( !fbFound ){
        if( !IsEmpty( fcReturn ) ) fcReturn += x_sSeperator;
        fcReturn += x_sKey + x_sAssignChar + x_sValue;
      }

      x_sBuffer = fcReturn;
    }

    /// <summary>
    ///  returns the leading numeric portion of a string. 
    /// </summary>
    /// <param name="x_sValue">can be numbers like blub123</param>
    /// <returns></returns>
    public static long Val( string x_sValue ){
      var fsNumber = "";
      foreach( var fcChar in x_sValue ){
        if( fcChar >= '0' && fcChar <= '9' )
          fsNumber += fcChar;
        else
          break;
      }

      return ConvLong( fsNumber );
    }

    /// <summary>
    /// Converts given values to decimal.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="x_RemoveNonNumericChars"></param>
    /// <returns></returns>
    public static decimal ValDec( string x_Value, bool x_RemoveNonNumericChars ){
      decimal fiReturn;
      if( !decimal.TryParse( x_RemoveNonNumericChars ? Val( x_Value ) + "" : x_Value, NumberStyles.Number, ApplicationInfo.NumberFormatInfo, out fiReturn ) ){
        fiReturn = 0;
      }
      return fiReturn;
    }

    /// <summary>
    /// Converts given values to decimal. Numeric chars will be removed first.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <returns></returns>
    public static decimal ValDec( object x_Value ){
      return ValDec( x_Value, NumberFormatInfo.CurrentInfo );
    }

    /// <summary>
    /// Converts given values to decimal. Numeric chars will be removed first.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="provider"></param>
    /// <returns></returns>
    public static decimal ValDec( object x_Value, IFormatProvider provider ){
      decimal fiReturn;
      var fiNfo = provider as NumberFormatInfo;
      if( x_Value == null || !decimal.TryParse( x_Value as string != null ? Val( (string)x_Value ) + "" : x_Value.ToString(), NumberStyles.Number,
                                                fiNfo ?? ( NumberFormatInfo.CurrentInfo ?? ApplicationInfo.NumberFormatInfo ), out fiReturn ) ){
        fiReturn = 0;
      }
      return fiReturn;
    }

    /// <summary>
    /// Converts given values to long. Numeric chars will be removed first.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="x_Default"></param>
    /// <returns></returns>
    public static long ValLong( string x_Value, long x_Default = 0 ){
      return ConvLong( Val( x_Value ), x_Default );
    }

    public static short ValShort( string x_sValue, short x_Default = 0 ){
      return (short)ValInt( x_sValue, x_Default );
    }

    public static int ValInt( string x_sValue ){
      return ConvInt( Val( x_sValue ), 0 );
    }

    public static int ValInt( string x_sValue, int x_Default ){
      return ConvInt( x_sValue, x_Default );
    }

    /// <summary>
    /// Converts given values to integer. Numeric chars will be removed first.
    /// </summary>
    /// <param name="x_sValue"></param>
    /// <param name="x_RemoveNonNumericChars"></param>
    /// <returns></returns>
    public static int ValInt( string x_sValue, bool x_RemoveNonNumericChars ){
      int fiReturn;
      if( !int.TryParse( x_RemoveNonNumericChars ? Val( x_sValue ) + "" : x_sValue, out fiReturn ) ){
        fiReturn = 0;
      }
      return fiReturn;
    }

    /// <summary>
    /// Converts given values to integer. Throws exceptions.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="provider"></param>
    /// <returns></returns>
    public static int ValInt( object x_Value, IFormatProvider provider ){
      return Convert.ToInt32( x_Value, provider as NumberFormatInfo );
    }

    /// <summary>
    /// Converts given values to byte. Numeric chars will be removed first. Throws exceptions.
    /// </summary>
    /// <param name="x_sValue"></param>
    /// <returns></returns>
    public static byte ValByte( string x_sValue ){
      return Convert.ToByte( Val( x_sValue ) );
    }

    /// <summary>
    /// Converts given values to byte. Numeric chars will be removed first. Throws exceptions.
    /// </summary>
    /// <param name="x_sValue"></param>
    /// <returns></returns>
    public static byte ValByte( object x_sValue ){
      return Convert.ToByte( Val( ConvString( x_sValue, "" ) ) );
    }

    /// <summary>
    /// Konvertiert den Inhalt eines NameValueCollection in eine Guid (erwartet einen String in der NameValueCollection in der Form "xxx-xxx-xx-x-etc).
    /// Kann die Guid nicht ermittelt werden so ist die GuidID 0
    /// </summary>
    /// <param name="x_QueryString"></param>
    /// <param name="x_sKey"></param>
    /// <returns></returns>
    public static Guid QueryStringGetGuid( NameValueCollection x_QueryString, string x_sKey ){
      if( x_QueryString == null ) throw new ArgumentNullException();

      string fsGuid;
      Guid fguidReturn;
      fsGuid = x_QueryString[x_sKey];
      if( fsGuid == null )
        fguidReturn = new Guid();
      else
        Guid.TryParse( fsGuid, out fguidReturn );
      return fguidReturn;
    }

    public static bool NameValueCollection_GetBool( NameValueCollection x_Collection, string x_sKey, bool x_Default ){
      var fsParameter = GetValueFromNameValueCollection( x_Collection, x_sKey, null );

      return ConvObjectToBoolean( fsParameter, x_Default );
    }

    public static int NameValueCollection_GetInt( NameValueCollection x_Collection, string x_sKey, int x_iDefault ){
      var fsParameter = x_Collection.Get( x_sKey );

      return ConvInt( fsParameter, x_iDefault );
    }

    public static string GetValueFromNameValueCollection( NameValueCollection x_Collection, string x_sKey, string x_Default ){
      return GetValueFromNameValueCollection<string>( x_Collection, x_sKey, x_Default );
    }

    public static Guid GetValueFromNameValueCollection( NameValueCollection x_Collection, string x_sKey, Guid x_Default ){
      return GetValueFromNameValueCollection<Guid>( x_Collection, x_sKey, x_Default );
    }

    /// <summary>
    /// Concats two strings in a beauty way by inserting line breaks if needed.
    /// </summary>
    /// <param name="x_String1"></param>
    /// <param name="x_String2"></param>
    /// <param name="x_MaxLen">will start a new line at SpaceChar or existing LineBreaks </param>
    /// <returns></returns>
    public static string CombineStringsLined( string x_String1, string x_String2, int x_MaxLen = 0 ){
      const char fcSpaceChar = '\u00A0';
      var fsStr1 = x_String1 ?? "";
      var fsStr2 = x_String2 ?? "";

      var loSb = new StringBuilder( fsStr1 + "\r\n" );
      var fcWords = fsStr2.Split( new[]{ " ", "\r\n" }, StringSplitOptions.None );
      var fiLineCount = 0;

      foreach( var fsWord in fcWords ){
        var fsWord2 = fsWord.Replace( fcSpaceChar, ' ' ); // convert strange space to normal space, so that we propper wrap text by using the space chars provided by GetTargetAddressInfo

        if( fiLineCount + fsWord2.Length < x_MaxLen ){
          loSb.Append( fsWord2 + " " );
          fiLineCount += fsWord2.Length + 1;
        }else if( fiLineCount + fsWord2.Length > x_MaxLen ){ // new line
          loSb.Append( "\r\n" + fsWord2 + " " );
          fiLineCount = fsWord2.Length + 1;
        }else{ // line full
          loSb.Append( "" + fsWord2 + "\r\n" );
          fiLineCount = 0;
        }
      }

      var fsReturn = loSb.ToString();

      return fsReturn.Remove( fsReturn.Length - 1, 1 ); // remove last space in loSb.Append("" + sWord + " ");
    }

    public static void StringAddLine( ref string x_sStr, string x_sNewLine ){
      var fsStr = x_sStr == null ? "" : x_sStr.Trim();
      if( string.IsNullOrEmpty( fsStr ) == false ) fsStr += "\r\n";
      fsStr += x_sNewLine + "";
      x_sStr = fsStr;
    }

    public static string CutStringOrNullIfEmpty( string x_Text, int x_MaxLen = 0 ){
      return IsEmpty( x_Text ) ? null : ( x_MaxLen > 0 ? CutString( x_Text, x_MaxLen ) : x_Text );
    }

    public static string CutString( string x_Text, int x_MaxLen ){
      return CutString( x_Text, x_MaxLen, false );
    }

    public static string CutString( string x_Text, int x_MaxLen, bool x_bReturnEmptyStringIfLongerThanMaxLength ){
      if( x_Text != null &&
        x_Text.Length > x_MaxLen ){
        if( x_bReturnEmptyStringIfLongerThanMaxLength )
          x_Text = "";
        else
          x_Text = x_Text.Substring( 0, x_MaxLen );
      }

      return x_Text;
    }

    public static string SubString( string x_Text, string x_StartString, bool x_IgnoreCase ){
      if( x_Text == null ) return null;

      var fsText = x_IgnoreCase ? x_Text.ToLower() : x_Text;
      var fsStartString = x_IgnoreCase ? x_StartString.ToLower() : x_StartString;
      var liLength = x_Text.Length;
      var liStart = 0;

      if( !IsEmpty( x_StartString ) )
        liStart = fsText.IndexOf( fsStartString );

      if( liStart < 0 )
        x_Text = "";
      else if( liStart > 0 )
        x_Text = x_Text.Substring( liStart, liLength - liStart ); // kann nie <0 werden, minimal = 0;

      return x_Text;
    }

    public static string SubString( string x_Text, int x_StartIndex, int x_Length ){
      if( x_Text == null ) return null;

      var fsReturn = "";

      for( var i = x_StartIndex; i < x_StartIndex + x_Length; i++ ){
        fsReturn += x_Text[i];
      }

      return fsReturn;
    }

    public static string Replace( string x_sText, string x_sOldValue, string x_sNewValue, bool x_bIgnoreCase ){
      if( x_sOldValue == x_sNewValue ) return x_sText;
      if( x_bIgnoreCase == false ) return x_sText.Replace( x_sOldValue, x_sNewValue );

      if( x_sText == null ) return null;
      var fbReplaced = false;

      var flStart = 0;
      var flPos = 0;
      var fsReturn = "";
      while( ( flPos = x_sText.IndexOf( x_sOldValue, flStart, StringComparison.InvariantCultureIgnoreCase ) ) > -1 ){
        fsReturn += x_sText.Substring( flStart, flPos - flStart ) + x_sNewValue;
        flStart = flPos + x_sOldValue.Length;
        fbReplaced = true;
      }

      return fsReturn + ( fbReplaced ? x_sText.Substring( flStart ) : x_sText );
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="x_Obj"></param>
    /// <param name="x_bDefault"></param>
    /// <returns>
    /// * bei mehr als 0 mal "yes" und 0 mal "true" bzw "no" oder "false" in x_Obj wird true zurückgegeben
    /// * sonst muss es die Bool-Repräsentation eines Strings sein. Wurde er nicht gefunden wird synonym false zurückgegeben.
    /// </returns>
    public static bool ConvObjectToBoolean( object x_Obj, bool x_bDefault ){
      return ConvObject( x_Obj, x_bDefault );
    }

    public static string ConvObject( object x_Obj, string x_sDefault ){
      string fsReturn = null;

      if( x_Obj == null )
        fsReturn = x_sDefault;
      else{
        if( x_Obj is bool ){
          fsReturn = ConvBoolean2String( x_Obj ); // we just want 1 or 0
        }else{
          fsReturn = x_Obj + "";
          const int liNumberOfSpacesAllowedAtBeginning = 150; // some leading spaces are allowed
          var fbIsLong = fsReturn.Length > 4 && fsReturn.Length > fsReturn.TrimStart().Length + liNumberOfSpacesAllowedAtBeginning;
          fsReturn = fbIsLong ? fsReturn : fsReturn.Trim();
        }
      }

      return fsReturn;
    }

    public static Guid ConvObject( object x_Obj, Guid x_Default ){
      return ConvObject<Guid>( x_Obj, x_Default );
    }

    public static double ConvObject( object x_Obj, double x_Default ){
      return ConvObject<double>( x_Obj, x_Default );
    }

    public static decimal ConvObject( object x_Obj, decimal x_Default ){
      return ConvObject<decimal>( x_Obj, x_Default );
    }

    /// <summary>
    /// Parses double/decimal by using the given decimal char.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="x_Default"></param>
    /// <returns></returns>
    public static decimal ParseDecimal( string x_Value, decimal x_Default, string x_DecimalChar ){
      return (decimal)ParseDouble( x_Value, (double)x_Default, x_DecimalChar );
    }

    /// <summary>
    /// Parses double/decimal by using the given decimal char.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <param name="x_Default"></param>
    /// <returns></returns>
    public static double ParseDouble( string x_Value, double x_Default, string x_DecimalChar ){
      if( double.TryParse( x_Value, NumberStyles.Float, GetNumberFormatInfo( x_DecimalChar ), out double fdReturn ) ){
        return fdReturn;
      }else{
        var fsValue = x_Value.Replace( ",", x_DecimalChar ).Replace( ".", x_DecimalChar );
        return double.TryParse( fsValue, NumberStyles.Float, GetNumberFormatInfo( x_DecimalChar ), out fdReturn ) ? fdReturn : x_Default;
      }
    }

    public static decimal ConvObject( object x_Obj, decimal x_Default, string x_DecimalChar ){
      // der Default-Parameter ist nur temporär vorhanden, damit die fehlerhaften
      //Hydraulik-Daten angezeigt werden können.
      decimal fiReturn = x_Default;

      if( x_Obj != null ){
        var fsValue = ConvObject( x_Obj, null );
        if( fsValue != null ){
          return ParseDecimal( "" + fsValue, x_Default, x_DecimalChar );
        }
      }

      return fiReturn;
    }

    public static int ConvObject( object x_Obj, int x_iDefault ){
      return ConvObject<int>( x_Obj, x_iDefault );
    }

    public static long ConvObject( object x_Obj, long x_lDefault ){
      return ConvObject<long>( x_Obj, x_lDefault );
    }

    public static DateTime ConvObject( object x_Obj, DateTime x_Default ){
      var fdReturn = x_Default;

      if( x_Obj != null ){
        var fsTime = ConvObject( x_Obj, (string)null );
        return ConvStr2DateTime( fsTime, x_Default );
      }

      return fdReturn;
    }

    public static bool ConvObject( object x_Obj, bool x_bDefault ){
      var fbReturn = x_bDefault;

      if( x_Obj != null ){
        if( x_Obj is string || x_Obj is long || x_Obj is int || x_Obj is bool ){
          if( x_Obj is bool bObj ){
            fbReturn = bObj;
          }else{
            var fsValue = ConvObject( x_Obj, "" ).Trim();
            var fbParsable = bool.TryParse( fsValue, out var fbValue );
            if( fbParsable ){fbReturn = fbValue; }else if( fsValue == "0" ){fbReturn = false; }else if( fsValue == "1" ) fbReturn = true;
          }
        }else{
          throw new NotSupportedException( "x_Obj type (" + x_Obj.GetType() + ") is not supported, we expect string, long, int, bool" );
        }
      }

      return fbReturn;
    }

    public static object ConvToObject( DateTime x_Value ){
      return ( x_Value == DateTime.MinValue ) ? (DateTime?)null : x_Value;
    }

    public static object ConvToObject( Guid x_Value ){
      return ( x_Value == Guid.Empty ) ? (Guid?)null : x_Value;
    }

    public static bool ContainsInt( int[] ids, int val ){
      if( ids != null && val > 0 ){
        var fiResult = Array.BinarySearch( ids, val );
        return fiResult >= 0;
      }

      return false;
    }

    public static bool ContainsString( string[] ids, string val ){
      if( ids != null && !IsEmpty( val ) ){
        val = val.ToBase();
        var fbRetVal = false;

        foreach( var fsID in ids ){
          if( string.Equals( val, fsID, StringComparison.OrdinalIgnoreCase ) ){
            fbRetVal = true;
            break;
          }
        }

        return fbRetVal;
      }

      return false;
    }

    /// <summary>
    /// Checks if VizId * are used and splits them.
    /// Example: 2*-ScopeAll, 20*-CompanyAll, 200*-BranchAll, 202*-TeamAll is splitted in 2,20,200,202, so it returns e.g.BranchAll when giving a usercompanyid of 200
    /// </summary>
    /// <param name="ids"></param>
    /// <param name="val"></param>
    /// <returns></returns>
    public static bool ContainsPartialString( string[] ids, string val ){
      if( ids != null && !IsEmpty( val ) ){
        val = val.ToBase();
        var fbRetVal = false;

        foreach( var fsID in ids ){
          if( string.Equals( val, fsID, StringComparison.OrdinalIgnoreCase ) ){
            fbRetVal = true;
            break;
          }else{
            // hint: it's also possible to provide different viz entries, e.g. "DE*-AllowPageOpenSave"
            // we have to split those values and only check the value before '*'
            var fbStartsWith = fsID.StartsWith( "*" );
            var fbEndsWith = fsID.EndsWith( "*" );
            var fcViz = fsID.Split( '*' );
            if( fbStartsWith || fbEndsWith || fcViz.Length == 2 ){
              if( string.Equals( val, fcViz[fbStartsWith ? 1 : 0], StringComparison.OrdinalIgnoreCase ) ){
                fbRetVal = true;
                break;
              }
            }
          }
        }

        return fbRetVal;
      }

      return false;
    }

    /// <summary>
    /// Entfernt alle Chars, welche sich am Anfang der Zeichenkette befinden 
    /// </summary>
    /// <param name="chars"></param>
    /// <param name="content"></param>
    /// <returns></returns>
    public static string RemoveLeadingChars( char[] chars, string content ){
      var list = content.ToCharArray().ToList();
      foreach( var fcChar in list.TakeWhile( fcChar => chars.Contains( fcChar ) ).ToArray() ) list.Remove( fcChar );
      return new string( list.ToArray() );
    }

    /// <summary>
    /// Entfernt alle Chars, welche sich am Ende einer Zeichenkette befinden 
    /// </summary>
    /// <param name="chars"></param>
    /// <param name="content"></param>
    /// <returns></returns>
    public static string RemoveTrailingChars( char[] chars, string content ){
      var list = content.ToCharArray().ToList();
      var liCount = list.Reverse<char>().TakeWhile( fcChar => chars.Contains( fcChar ) ).Count();
      list.RemoveRange( list.Count - liCount, liCount );
      return new string( list.ToArray() );
    }

    public static string RemoveTrailingText( string x_sText, string x_sRemoveTrailingText, bool x_bIgnoreCase ){
      if( x_sText == null ) return null;
      if( IsEmpty( x_sRemoveTrailingText ) ) return x_sText;

      var fsText = x_bIgnoreCase ? x_sText.ToLower() : x_sText;
      var fsRemoveTrailingText = x_bIgnoreCase ? x_sRemoveTrailingText.ToLower() : x_sRemoveTrailingText;

      // entferne " (Stääädt)" vom Ende des Types
      var fliPosCountry = fsText.LastIndexOf( fsRemoveTrailingText );
      if( fliPosCountry >= 0 ) x_sText = x_sText.Substring( 0, fliPosCountry );

      return x_sText;
    }

    public static string ReplaceGermanUmlautsAndRemoveSpecialCharsExceptSpace( string x_Text ){
      // liste der umlaute gibt es hier: http://de.wikipedia.org/wiki/Umlaut
      char[] fcUmlautsChars = { 'ä', 'ö', 'ü', 'Ä', 'Ö', '\u00DF', 'Ü', '\u00f6', '\u00f6', '\u00fc', '\u00df' };
      char[] fcUmlauts = { 'a', 'o', 'u', 'A', 'O', '\u00DF', 'U', '\u00f6', '\u00f6', '\u00fc', '\u00df' };
      string fsReturn = "";

      for( int i = 0; i < x_Text.Length; ++i ){
        char fcChar = x_Text[i];

        int liPos = Array.IndexOf( fcUmlautsChars, fcChar );

        if( liPos < 0 ) fsReturn += fcChar;
        else fsReturn += fcUmlauts[liPos]; // z.B. "ä" -> "a"
      }

      // 20121218: bei deutschen Sonderzeichen keine Sonderbehandlung vornehmen, denn .Net kann mit UTF-8 sehr gut umgehen.
      fsReturn = fsReturn.Normalize();
      return fsReturn;
    }

    public static string RemoveLeadingText( string x_sText, string x_sRemoveTrailingText, bool x_bIgnoreCase ){
      if( x_sText == null ) return null;
      if( IsEmpty( x_sRemoveTrailingText ) ) return x_sText;

      var fsText = x_bIgnoreCase ? x_sText.ToLower() : x_sText;
      var fsRemoveTrailingText = x_bIgnoreCase ? x_sRemoveTrailingText.ToLower() : x_sRemoveTrailingText;

      // entferne " (Stääädt)" vom Anfang des Types
      var fliPosCountry = fsText.IndexOf( fsRemoveTrailingText );
      if( fliPosCountry >= 0 ) x_sText = x_sText.Substring( fliPosCountry + fsRemoveTrailingText.Length );

      return x_sText;
    }

    /// <summary>
    /// For example used in ExportData classes to avoid nonprintable excel errors.
    /// </summary>
    /// <param name="x_Value"></param>
    /// <returns></returns>
    public static string RemoveNonPrintableChars( string x_Value ){
      if( x_Value == null ) throw new ArgumentNullException();

      var fsReturn = "";
      foreach( var fcChar in x_Value.ToCharArray() ){
        if( !char.IsControl( fcChar ) ) fsReturn += fcChar;
      }
      return fsReturn;
    }

    public static string HtmlEncodeUnicodeMultiPairChars( string x_Value ){
      if( x_Value == null ) throw new ArgumentNullException();

      var fcReturn = "";
      foreach( var fcChar in x_Value ){
        if( fcChar > char.MaxValue || Convert.ToInt32( fcChar ) > 127 ){
          fcReturn += "&#x" + Convert.ToString( fcChar, 16 ).PadLeft( 4, '0' ) + ";";
        }else{
          fcReturn += fcChar;
        }
      }
      return fcReturn;
    }

    public static string RemoveQuotes( string x_sText ){
      if( x_sText == null ) return null;
      char[] fsRemove = { '\"' };

      return x_sText.TrimStart( fsRemove ).TrimEnd( fsRemove );
    }

    public static string AddQuotes( string x_sText ){
      if( x_sText == null ) return null;
      if( x_sText.Length > 0 ){
        if( x_sText[0] != '\"' ) x_sText = "\"" + x_sText;
        if( x_sText[x_sText.Length - 1] != '\"' ) x_sText += "\"";
      }

      return x_sText;
    }

    public static DateTime AddGermanWorkDays( DateTime x_Date, int x_DaysToAdd ){
      int fAddDays = 0;

      while( fAddDays < x_DaysToAdd ){
        if( x_Date.DayOfWeek == DayOfWeek.Saturday || x_Date.DayOfWeek == DayOfWeek.Sunday ){ } else{ fAddDays++; }
        x_Date = x_Date.AddDays( 1 );
      }

      if( x_Date.DayOfWeek == DayOfWeek.Saturday ) x_Date = x_Date.AddDays( 2 );
      if( x_Date.DayOfWeek == DayOfWeek.Sunday ) x_Date = x_Date.AddDays( 1 );

      return x_Date;
    }

    public static Dictionary<string, string> ConvertToDictionary( string x_Data, string[] x_Seperators, string[] x_AssignChars ){
      // x_Data e.g.:
      // KEY1=VALUE1
      // KEY2=VALUE2

      if( x_Data == null ) return null;
      const StringSplitOptions fcOptions = StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.None;

      // split the items
      var fcReturn = new Dictionary<string, string>();
      var fcItems = x_Data.Split( x_Seperators, fcOptions );
      foreach( var fcItem in fcItems ){
        var fcValues = fcItem.Split( x_AssignChars, fcOptions );
        if( fcValues.Length != 2 )
          throw new Exception( "Data contains wrong format, expected format: VALUE_A=VALUE_B. Item: " + fcItem);
        fcReturn[fcValues[0]] = fcValues[1];
      }

      return fcReturn;
    }

    public static T ConvertToEnum<T>( object x_Value, T x_DefaultValue, bool x_LogFail = false ){
      if( x_Value == null ) return x_DefaultValue;
      var fType = typeof(T).BaseType == typeof(Enum) ? typeof(T) : typeof(T).BaseType;
      return (T)ConvertToEnum( x_Value + "", fType, x_DefaultValue, x_LogFail );
    }

    public static object ConvertToEnum( object x_Value, object x_DefaultValue, bool x_LogFail = false ){
      return ConvertToEnum( x_Value + "", x_DefaultValue.GetType(), x_DefaultValue, x_LogFail );
    }

    public static object ConvertToEnum( string x_sValue, Type x_EnumType, object x_DefaultValue, bool x_LogFail = false ){
      if( x_sValue == null ) return x_DefaultValue;
      try{
        return Enum.Parse( x_EnumType, x_sValue.Replace( "{{", "" ).Replace( "{", "" ).Replace( "}}", "" ).Replace( "}", "" ) );
      } catch( ArgumentException ){
        return x_DefaultValue;
      } catch( OverflowException ){
        return x_DefaultValue;
      }
    }

    public static object ConvertToEnum( int x_Value, Type x_EnumType, object x_DefaultValue, bool x_LogFail = false ){
      return ConvertToEnum( x_Value + "", x_EnumType, x_DefaultValue, x_LogFail );
    }

    /// <summary>
    /// Ändert die Werte eines Strings der einer bestimmten Kodierung angehört in eine andere Kodierung.
    /// </summary>
    /// <param name="x_InputData"></param>
    /// <param name="x_InputEncoding"></param>
    /// <param name="x_OutPutEncoding"></param>
    /// <returns></returns>
    public static string ConvertEncoding( string x_InputData, Encoding x_InputEncoding, Encoding x_OutPutEncoding ){
      return x_InputData == null ? null : ConvertEncoding( x_InputEncoding.GetBytes( x_InputData ), x_InputEncoding, x_OutPutEncoding );
    }

    /// <summary>
    /// Ändert die Werte eines byte-Arrays der einer bestimmten Kodierung angehört in einen String anderer Kodierung.
    /// </summary>
    /// <param name="x_InputData"></param>
    /// <param name="x_InputEncoding"></param>
    /// <param name="x_OutPutEncoding"></param>
    /// <returns></returns>
    public static string ConvertEncoding( byte[] x_InputData, Encoding x_InputEncoding, Encoding x_OutPutEncoding ){
      var fiBytes = Encoding.Convert( x_InputEncoding, x_OutPutEncoding, x_InputData );
      return x_OutPutEncoding.GetString( fiBytes );
    }

    public static Uri CreateUri( string x_BasePath, string x_RelPath ){
      var foBaseUri = new Uri( x_BasePath );
      var foRelUri = new Uri( x_RelPath, UriKind.Relative );
      var foAbsoluteUri = new Uri( foBaseUri, foRelUri );
      return foAbsoluteUri;
    }

    public static Uri CreateUri( string x_Path ){
      return File.Exists( x_Path ) ? new Uri( new FileInfo( x_Path ).FullName ) : new Uri( x_Path );
    }

    public static string GetUrlPathWithoutQuery( string x_Url ){
      if( x_Url == null ) throw new ArgumentNullException();
      var fiPos = x_Url.IndexOf( '?' );
      return fiPos > -1 ? x_Url.Substring( 0, fiPos ) : x_Url;
    }

    public static string GetXmlEncoding( string x_Xml ){
      if( x_Xml == null ) throw new ArgumentNullException();
      if( x_Xml.Contains( "encoding" ) == false ) throw new FormatException( "Xml doen't contain 'encoding' but should" );
      var fiPos = x_Xml.IndexOf( '?' );
      if( fiPos < 0 ) throw new FormatException( "Xml doen't contain '?' but should" );
      var fiPos2 = x_Xml.IndexOf( '?', fiPos + 1 );
      if( fiPos2 < 0 ) throw new FormatException( "Xml doen't a second '?' but should" );
      var fsEncoding = x_Xml.Substring( fiPos + 1, fiPos2 - fiPos - 1 );
      var fcParts = fsEncoding.Split( new[]{ " encoding=" }, StringSplitOptions.RemoveEmptyEntries );
      var fcAssign = fcParts[1].Split( new[]{ " " }, StringSplitOptions.RemoveEmptyEntries );
      var fsEncodingContent = fcAssign[0].Trim().Replace( "\"", "" );
      return fsEncodingContent;
    }

    public static bool IsAppVersionUpToDate( string x_CurrentVersion, string x_LatestVersion, int x_NumberOfPartsToCompare, bool x_bDefault ){
      Trace.Assert( x_CurrentVersion != null );
      var fbReturn = false;

      if( x_LatestVersion != null ){
        var fcCurrentVersion = x_CurrentVersion.SplitTrim( "." );
        var fcLatestVersion = x_LatestVersion.SplitTrim( "." );
        var flCurrentVersionLen = fcCurrentVersion.Length;
        var flLatestVersionLen = fcLatestVersion.Length;
        var flLoopMax = flCurrentVersionLen > flLatestVersionLen ? flCurrentVersionLen : flLatestVersionLen; // hint: e.g. check also if version 5.1 is newer than 5 for sent appid

        var flMaxParts = x_NumberOfPartsToCompare == 0 ? flLoopMax : x_NumberOfPartsToCompare;
        var flParts = flLoopMax > flMaxParts ? flMaxParts : flLoopMax;
        var flRemainingLength = flParts - 1;

        var flPartsToCompare = Math.Min( flMaxParts, 3 ); // hint: hard-cutted to 3, e.g. mbi is 4
        if( flMaxParts == int.MaxValue ) flPartsToCompare = Math.Max( flCurrentVersionLen, flLatestVersionLen );

        for( int i = 0; i < flPartsToCompare; i++ ){
          if( flPartsToCompare <= i && flRemainingLength != i ){
            break;
          }else if( flRemainingLength == i ){
            fbReturn = true;
          }

          var flLatestVersion = 0;
          if( flLatestVersionLen > i ){
            try{
              flLatestVersion = int.Parse( fcLatestVersion[i] );
            } catch( Exception ex ){
              // ignore this error
              Console.WriteLine( ex.ToString() );
            }
          }

          var flCurrentVersion = 0;
          if( flCurrentVersionLen > i ){
            try{
              flCurrentVersion = int.Parse( fcCurrentVersion[i] );
            } catch( Exception ex ){
              // ignore this error
              Console.WriteLine( ex.ToString() );
            }
          }

          if( flLatestVersion > flCurrentVersion ){
            fbReturn = true;
            break;
          }else if( flLatestVersion != flCurrentVersion ){
            break;
          }
        }
      }

      return fbReturn;
    }

    public static void ReplaceDbNullWithDefaultValues( DataRow row ){
      foreach (DataColumn column in row.Table.Columns){
        if (row[column] != DBNull.Value) continue;
        row[column] = GetDefaultValue(column.DataType);
        if (row[column] == null) throw new Exception("No default value specified for type " + column.DataType);
      }
    }

    public static void ReplaceDbNullWithDefaultValues( DataRow[] rows ){
      foreach( var row in rows ){
        Data.ReplaceDbNullWithDefaultValues( row );
      }
    }

    public static void ReplaceDbNullWithDefaultValues( DataRowCollection rows ){
      foreach( DataRow row in rows ){
        Data.ReplaceDbNullWithDefaultValues( row );
      }
    }

    /// <summary>
    /// Escape Xml special chars, unicodes will also be converted to Xml &amp;#x format.
    /// </summary>
    /// <param name="x_Text"></param>
    /// <returns></returns>
    public static string EscapeXmlString( string x_Text ){
      return SecurityElement.Escape( x_Text ).Replace( "*", "&#x002A;" );
    }

    public static decimal ConvertFromString( string x_Value, decimal x_DefaultValue ){
      return ConvertFromString( x_Value, (IFormatProvider)null, x_DefaultValue );
    }

    public static double ConvertFromString( string x_Value, double x_DefaultValue ){
      return ConvertFromString( x_Value, (IFormatProvider)null, x_DefaultValue );
    }

    public static int GetWeekOfYear(){
      return GetWeekOfYear( DateTime.Now );
    }

    public static int GetWeekOfYear( DateTime x_Date ){
      // https://msdn.microsoft.com/en-us/library/system.globalization.calendarweekrule.aspx
      CultureInfo myCI = new CultureInfo( "en-US" );
      Calendar myCal = myCI.Calendar;

      // Gets the DTFI properties required by GetWeekOfYear.
      CalendarWeekRule myCWR = myCI.DateTimeFormat.CalendarWeekRule;
      DayOfWeek myFirstDOW = myCI.DateTimeFormat.FirstDayOfWeek;

      int weekNumber = myCal.GetWeekOfYear( x_Date, myCWR, myFirstDOW );
      return weekNumber;
    }


    /// <summary>
    /// Returns the latest (today included) monday
    /// </summary>
    /// <param name="x_Date"></param>
    public static DateTime GetLatestMonday( DateTime x_Date ){

      switch (x_Date.DayOfWeek){
        case DayOfWeek.Monday: 
          return x_Date;
        case DayOfWeek.Tuesday:
          return x_Date.AddDays(-1);
        case DayOfWeek.Wednesday:
          return x_Date.AddDays( -2 );
        case DayOfWeek.Thursday:
          return x_Date.AddDays( -3 );
        case DayOfWeek.Friday:
          return x_Date.AddDays( -4 );
        case DayOfWeek.Saturday:
          return x_Date.AddDays( -5 );
        case DayOfWeek.Sunday:
          return x_Date.AddDays( -6 );
      }

      return DateTime.MinValue;
    }


    public static DateTime GetNextWorkDay(){
      return GetNextWorkDay( DateTime.Now );
    }

    public static DateTime GetNextWorkDay( DateTime x_Date, bool x_StartToday = true){
      var day = x_Date.DayOfWeek;
      if( day == DayOfWeek.Sunday ) return x_Date.AddDays( 1 );
      if( day == DayOfWeek.Saturday ) return x_Date.AddDays( 2 );

      return x_Date;
    }

    public static string GetRandomString( int x_Length ){
      return GetRandomString( x_Length, false );
    }

    /// <summary>
    /// </summary>
    /// <param name="x_Length"></param>
    /// <param name="x_NoLowerCaseChars">lower case can't be used in login names for Vera3.x</param>
    /// <returns></returns>
    public static string GetRandomString( int x_Length, bool x_NoLowerCaseChars ){
      var fcSB = new StringBuilder();
      for( var i = 0; i < x_Length; i++ ){
        var fsAllowedCharacterString = x_NoLowerCaseChars ? "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" : "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        var fsChar = "" + fsAllowedCharacterString[(int)( _Rnd.NextDouble() * fsAllowedCharacterString.Length )];
        var flOn = (int)( _Rnd.NextDouble() * 2 );
        if( x_NoLowerCaseChars == false && flOn == 1 )
          fsChar = fsChar.ToLower();
        fcSB.Append( fsChar );
      }
      return fcSB.ToString();
    }

    public static int GetRandomInt( int x_Min, int x_Max ){
      return (int)( _Rnd.NextDouble() * ( x_Max - x_Min ) + x_Min );
    }

    public static int GetRandomId(){
      var flWowrapperBase = 500000000; //hint: is a constant, when adding a customer copy this constant
      return flWowrapperBase + GetRandomInt( 1, 99999999 );
    }

    public static T GetRandom<T>( params T[] x_Params ){
      return x_Params.OrderBy( x => _Rnd.NextDouble() ).First();
    }

    public static string ComputeMD5Hash( string x_Text ){
      byte[] fiText = Encoding.Default.GetBytes( x_Text );
      var loMd5 = MD5.Create();
      byte[] fcHash = loMd5.ComputeHash( fiText );
      var loSb = new StringBuilder();

      for( int i = 0; i < fcHash.Length; i++ )
        loSb.Append( fcHash[i].ToString( "x2" ) );

      return loSb.ToString();
    }

    public static StreetData ParseStreet( string x_StreetNameAndNumber ){
      var liPos = GetStreetNumberPos( x_StreetNameAndNumber );

      var foStreetData = new StreetData();

      if( liPos == x_StreetNameAndNumber.Length ){
        foStreetData.StreetName = x_StreetNameAndNumber;
        foStreetData.Nr = "";
      }else{
        foStreetData.StreetName = x_StreetNameAndNumber.Substring( 0, liPos ).Trim();
        foStreetData.Nr = x_StreetNameAndNumber.Substring( liPos ).Trim();
      }

      return foStreetData;
    }

    public static string ExtractStreetNumber( string x_StreetNameAndNumber ){
      var liPos = GetStreetNumberPos( x_StreetNameAndNumber );
      return liPos == x_StreetNameAndNumber.Length ? "" : x_StreetNameAndNumber.Substring( liPos ).Trim();
    }

    public static string ExtractStreetName( string x_StreetNameAndNumber ){
      var liPos = GetStreetNumberPos( x_StreetNameAndNumber );
      return x_StreetNameAndNumber.Substring( 0, liPos ).Trim();
    }

    private static int GetStreetNumberPos( string x_StreetNameAndNumber ){
      int liPos;

      for( liPos = 0; liPos < x_StreetNameAndNumber.Length; ++liPos )
        if( char.IsDigit( x_StreetNameAndNumber[liPos] ) )
          break;

      return liPos;
    }

    public static T GetValue<T>( T? x_Value, T x_Default ) where T : struct{
      return x_Value ?? x_Default;
    }

    public static int GetQuaterNr( DateTime x_Date ){
      var fiResult = (int)Math.Ceiling(x_Date.Month / 3f);
      return fiResult;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="x_DateStringWithMonathAndYear">e.g. "1/14"</param>
    /// <param name="x_Seperator"></param>
    /// <param name="x_Default"></param>
    public static DateTime? GetDateFromStringWithMonthAndYear( string x_DateStringWithMonathAndYear, string x_Seperator, DateTime? x_Default ){
      var fcParts = x_DateStringWithMonathAndYear.Split( new[]{ x_Seperator }, StringSplitOptions.RemoveEmptyEntries );
      DateTime fdReturn;

      return DateTime.TryParse( "01." + fcParts[0] + ".20" + fcParts[1], out fdReturn ) ? fdReturn : x_Default;
    }

    public static Encoding GetEncoding( string x_Encoding, Encoding x_Default ){
      try{
        return Encoding.GetEncoding( x_Encoding ) ?? x_Default;
      } catch( ArgumentException ){
        return x_Default;
      }
    }

    public static string ConvTimeSpaneToHumanReadable( TimeSpan x_TimeSpan ){
      var fbNotDaysOrHours = x_TimeSpan.Days < 1 && x_TimeSpan.Hours < 1;
      return x_TimeSpan.Days + " Tage, " + x_TimeSpan.Hours + " Stunden, " + x_TimeSpan.Minutes + " Minuten, " + ( fbNotDaysOrHours ? x_TimeSpan.Seconds + " Sekunden, " + x_TimeSpan.Milliseconds + " ms" : "" );
    }

    /// <summary>
    /// Will convert the given size/unit combintation to bytes. e.g. 4 KB will be converted to 4096 byte. Throws exceptions.
    /// </summary>
    /// <param name="x_FileSize"></param>
    /// <param name="x_Unit">KB/MB/GB/TB/PB</param>
    public static long ConvertFileSizeToByteSize( decimal x_FileSize, string x_Unit ){
      switch( x_Unit.ToUpper() ){
        case "KB":
          return (long)( x_FileSize * 1024 );
        case "MB":
          return (long)( x_FileSize * 1024 * 1024 );
        case "GB":
          return (long)( x_FileSize * 1024 * 1024 * 1024 );
        case "TB":
          return (long)( x_FileSize * 1024 * 1024 * 1024 * 1024 );
        case "PB":
          return (long)( x_FileSize * 1024 * 1024 * 1024 * 1024 * 1024 );
        default:
          throw new Exception( "Unit '" + x_Unit + "' is not supported. Only KB, MB, GB, TB, PB are permitted." );
      }
    }

    public static string ConvFileSizeToHumanReadable( long x_FileSizeInByte ){
      const long fcKB = 1024;
      const long fcMB = 1024 * fcKB;
      const long fcGB = 1024 * fcMB;
      const long fcTB = 1024 * fcGB;
      const long fcPB = 1024 * fcTB;

      float fiTB = (float)x_FileSizeInByte / fcTB;
      float fiMB = (float)x_FileSizeInByte / fcMB;
      float fiKB = (float)x_FileSizeInByte / fcKB;

      if( x_FileSizeInByte >= fcPB )
        return "" + (float)x_FileSizeInByte / fcPB + " PB";
      else if( x_FileSizeInByte >= fcTB )
        return "" + fiTB + " TB";
      else if( x_FileSizeInByte >= fcGB )
        return "" + (float)x_FileSizeInByte / fcGB + " GB";
      else if( x_FileSizeInByte >= fcMB )
        return "" + fiMB + " MB";
      else if( x_FileSizeInByte >= fcKB )
        return "" + fiKB + " KB";
      else
        return "" + x_FileSizeInByte + " Bytes";
    }

    public static int ConvertDateTimeToUnixTime( DateTime x_DateTime ){
      var fdStartTime = new DateTime( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc );
      var fdNow = x_DateTime.Kind == DateTimeKind.Local ? x_DateTime.ToUniversalTime() : x_DateTime;
      var fdDiff = fdNow - fdStartTime;

      return (int)fdDiff.TotalSeconds;
    }

    public static int LimitRange( int x_Value, int x_MinValue, int x_MaxValue ){
      return Math.Min( Math.Max( x_Value, x_MinValue ), x_MaxValue );
    }

    public static int LevenshteinDistance( string x_Source, string x_Target, bool x_IgnoreCase ){
      if( x_IgnoreCase == false ){
        return LevenshteinDistance( x_Source, x_Target );
      }else{
        return LevenshteinDistance( x_Source.ToLower(), x_Target.ToLower() );
      }
    }

    /// <summary>
    /// Calculate VAT amount by using brutto amount. If there's no percent set (== 0) 0 will be returned.
    /// </summary>
    /// <param name="x_GrossAmount"></param>
    /// <param name="x_VatPercent"></param>
    /// <param name="x_RoundDecimals"></param>
    /// <returns></returns>
    public static decimal CalcVatAmount( decimal x_GrossAmount, double x_VatPercent, int x_RoundDecimals = -1 ){
      if( x_VatPercent <= 0 ) return 0;
      return x_RoundDecimals != -1 ? Math.Round( x_GrossAmount * ( 1 - 100 / ( 100 + (decimal)x_VatPercent ) ), x_RoundDecimals ) : ConvObject( x_GrossAmount * ( 1 - 100 / ( 100 + (decimal)x_VatPercent ) ), 0m );
    }

    private static Random _Rnd;
    private static NumberFormatInfo _NumberFormatDecimalComma;
    private static NumberFormatInfo _NumberFormatDecimalDot;

    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class EnumInfo{
      public string _Name;
      public Int32 _Value;

      public string Name{
        get{ return _Name; }
        set{ _Name = value; }
      }

      public int Value{
        get{ return _Value; }
        set{ _Value = value; }
      }
    }

    public class StreetData{
      public string StreetName {get; set;}

      public string Nr{ get; set; }
    }
  }
}
