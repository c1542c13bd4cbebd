using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace Utils{
  /// <summary>
  /// Typed conversions with a default for values that cannot be converted.
  /// </summary>
  public partial class Data{
    public static int ConvInt( object x_Value, int x_Default ){
      return ConvObject<int>( x_Value, x_Default );
    }

    public static long ConvLong( object x_Value, long x_Default = 0 ){
      return ConvObject<long>( x_Value, x_Default );
    }

    public static string ConvString( object x_Value, string x_Default ){
      return ConvObject( x_Value, x_Default );
    }

    /// <summary>
    /// x_Obj as T: the value itself when it is a T, else its text parsed in the invariant and then
    /// the current culture; x_Default for null, DBNull, empty text or text that does not parse.
    /// </summary>
    public static T ConvObject<T>( object x_Obj, T x_Default ){
      if( x_Obj == null || x_Obj is DBNull )
        return x_Default;
      if( x_Obj is T )
        return (T)x_Obj;

      var fsValue = ( x_Obj + "" ).Trim();
      if( fsValue.Length == 0 )
        return x_Default;

      var foConverter = TypeDescriptor.GetConverter( typeof( T ) );
      foreach( var foCulture in new[] { CultureInfo.InvariantCulture, CultureInfo.CurrentCulture } ){
        try{
          return (T)foConverter.ConvertFromString( null, foCulture, fsValue );
        }catch( Exception ){
        }
      }
      return x_Default;
    }

    public static T GetValueFromNameValueCollection<T>( NameValueCollection x_Collection, string x_sKey, T x_Default ){
      return x_Collection == null ? x_Default : ConvObject<T>( x_Collection.Get( x_sKey ), x_Default );
    }

    /// <summary>
    /// 0, false, empty text and so on for value types; null for reference types.
    /// </summary>
    public static object GetDefaultValue( Type x_Type ){
      if( x_Type == typeof( string ) )
        return string.Empty;
      return x_Type.IsValueType ? Activator.CreateInstance( x_Type ) : null;
    }

    /// <summary>
    /// x_Value parsed with x_Provider (the current culture when null), x_DefaultValue when it does
    /// not parse.
    /// </summary>
    public static decimal ConvertFromString( string x_Value, IFormatProvider x_Provider, decimal x_DefaultValue ){
      return decimal.TryParse( x_Value, NumberStyles.Number, x_Provider ?? CultureInfo.CurrentCulture, out var fdValue ) ? fdValue : x_DefaultValue;
    }

    public static double ConvertFromString( string x_Value, IFormatProvider x_Provider, double x_DefaultValue ){
      return double.TryParse( x_Value, NumberStyles.Float | NumberStyles.AllowThousands, x_Provider ?? CultureInfo.CurrentCulture, out var fdValue ) ? fdValue : x_DefaultValue;
    }

    /// <summary>
    /// Number of single-character inserts, deletes and substitutions that turn x_Source into
    /// x_Target.
    /// </summary>
    public static int LevenshteinDistance( string x_Source, string x_Target ){
      x_Source = x_Source ?? "";
      x_Target = x_Target ?? "";
      var fiPrev = new int[x_Target.Length + 1];
      var fiCur = new int[x_Target.Length + 1];
      for( var j = 0; j <= x_Target.Length; j++ )
        fiPrev[j] = j;
      for( var i = 1; i <= x_Source.Length; i++ ){
        fiCur[0] = i;
        for( var j = 1; j <= x_Target.Length; j++ ){
          var fiCost = x_Source[i - 1] == x_Target[j - 1] ? 0 : 1;
          fiCur[j] = Math.Min( Math.Min( fiCur[j - 1] + 1, fiPrev[j] + 1 ), fiPrev[j - 1] + fiCost );
        }
        var fiSwap = fiPrev;
        fiPrev = fiCur;
        fiCur = fiSwap;
      }
      return fiPrev[x_Target.Length];
    }
  }

  /// <summary>
  /// Number format of the program: that of the current culture.
  /// </summary>
  public static class ApplicationInfo{
    public static NumberFormatInfo NumberFormatInfo{
      get{ return CultureInfo.CurrentCulture.NumberFormat; }
    }
  }

  public static class DataExtensions{
    /// <summary>
    /// The builder without leading and trailing white space (changed in place).
    /// </summary>
    public static StringBuilder Trim( this StringBuilder x_Sb ){
      var fsValue = x_Sb.ToString().Trim();
      x_Sb.Clear().Append( fsValue );
      return x_Sb;
    }

    public static string ToHumanReadable( this TimeSpan x_TimeSpan ){
      return Data.ConvTimeSpaneToHumanReadable( x_TimeSpan );
    }

    /// <summary>
    /// The builder without trailing x_Char characters (changed in place).
    /// </summary>
    public static StringBuilder TrimEnd( this StringBuilder x_Sb, char x_Char ){
      while( x_Sb.Length > 0 && x_Sb[x_Sb.Length - 1] == x_Char )
        x_Sb.Length--;
      return x_Sb;
    }

    /// <summary>
    /// Text for comparing: trimmed, lower case, with the accents removed ("Übel " gives "ubel").
    /// </summary>
    public static string ToBase( this string x_Value ){
      if( x_Value == null )
        return null;
      var fsNormalized = x_Value.Trim().ToLowerInvariant().Normalize( NormalizationForm.FormD );
      var fsb = new StringBuilder( fsNormalized.Length );
      foreach( var c in fsNormalized )
        if( CharUnicodeInfo.GetUnicodeCategory( c ) != UnicodeCategory.NonSpacingMark )
          fsb.Append( c );
      return fsb.ToString().Normalize( NormalizationForm.FormC );
    }

    /// <summary>
    /// The parts between x_Separator, each trimmed; empty parts are kept.
    /// </summary>
    public static string[] SplitTrim( this string x_Value, string x_Separator ){
      var fsParts = x_Value.Split( new[] { x_Separator }, StringSplitOptions.None );
      for( var i = 0; i < fsParts.Length; i++ )
        fsParts[i] = fsParts[i].Trim();
      return fsParts;
    }
  }
}
