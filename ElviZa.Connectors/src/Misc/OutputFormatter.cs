/*
 * Turns values into display text using one culture and two default patterns. Decimal and DateTime
 * share the same logic: an IFormattable value is formatted with the given or default pattern and
 * the stored culture, and anything else falls back to its own ToString. The properties may change
 * between calls, and each call reads their current values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ElviZa.Connectors.Misc
{
   public class OutputFormatter
   {
      #region Fields

      /// <summary>
      /// Passed as the format provider; with null, IFormattable implementations use the current
      /// culture.
      /// </summary>
      private CultureInfo _Culture;
      private string _DefaultDecimalFormat;
      private string _DefaultDateTimeFormat;

      #endregion


      #region Ctor

      public OutputFormatter( CultureInfo x_Culture,
         string x_DefaultDecimalFormat,
         string x_DefaultDateTimeFormat )
      {
         _Culture = x_Culture
            ;
         _DefaultDecimalFormat
             = x_DefaultDecimalFormat
            ;
         _DefaultDateTimeFormat
             = x_DefaultDateTimeFormat
            ;
      }

      #endregion


      #region Properties

      public CultureInfo Culture
      {
         get { return _Culture; }
         set { _Culture = value; }
      }

      public string DefaultDecimalFormat
      {
         get { return _DefaultDecimalFormat; }
         set { _DefaultDecimalFormat = value; }
      }

      public string DefaultDateTimeFormat
      {
         get { return _DefaultDateTimeFormat; }
         set { _DefaultDateTimeFormat = value; }
      }

      #endregion


      #region Public methods

      public string Decimal( object x_Object )
      {
         return Decimal( x_Object,
            _DefaultDecimalFormat );
      }

      public string Decimal( object x_Object,
         string x_Format )
      {
         // For example, 1234.5m with "#,##0.00" and the de-DE culture gives "1.234,50"; a value
         // that is not IFormattable ignores both the pattern and the culture.
         IFormattable formattable = x_Object as IFormattable;
         if ( formattable != null )
         {
            return formattable.ToString( x_Format,
               _Culture );
         }

         return x_Object.ToString();
      }

      public string DateTime( object x_Object )
      {
         return DateTime( x_Object,
            _DefaultDateTimeFormat );
      }

      public string DateTime( object x_Object,
         string x_Format )
      {
         // Same path as Decimal; the value's own type interprets the pattern, so this method
         // accepts numbers as well as date/time values.
         IFormattable formattable = x_Object as IFormattable;
         if ( formattable != null )
         {
            return formattable.ToString( x_Format,
               _Culture );
         }

         return x_Object.ToString();
      }

      #endregion
   }
}
