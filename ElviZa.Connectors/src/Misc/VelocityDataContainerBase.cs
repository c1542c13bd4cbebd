/*
 * Gives templates a null-tolerant view of data: a container wraps a Value, lets templates walk
 * into it by path, and converts or compares it like a primitive. Subclasses override Select,
 * SelectMany, IsEmpty and Value; the base class itself stands for "nothing found", so chained
 * lookups keep returning a container instead of null and render as empty text. Conversion,
 * formatting and comparison all go through Value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Connectors.Misc
{
   /// <summary>
   /// Base type for template data. Instances of the base class itself act as an "empty" result:
   /// Select returns the shared _Empty, Value is null, and every ToString returns an empty string.
   /// </summary>
   public class VelocityDataContainerBase : IConvertible, IComparable
   {
      #region Static

      /// <summary>
      /// Shared instance returned for missing data; Equals treats it as equal to null and to any
      /// object that is not a container.
      /// </summary>
      protected static readonly VelocityDataContainerBase _Empty
          = new VelocityDataContainerBase();

      #endregion



      #region Ctors

      /// <summary>
      /// Protected, so outside code gets an empty container only through _Empty or from subclasses.
      /// </summary>
      protected VelocityDataContainerBase()
      {

      }

      #endregion

      #region Service methods to be called by the velocity template

      public virtual VelocityDataContainerBase Select( string x_Path )
      {
         // Lets a template chain lookups such as Select("a").Select("b") without null checks: once
         // a step misses, every further step stays on _Empty.
         return VelocityDataContainerBase._Empty;
      }

      public virtual List<VelocityDataContainerBase> SelectMany( string x_Path )
      {
         return null;
      }

      public List<VelocityDataContainerBase> SelectMany( string x_Path,
         string x_OrderedBy )
      {
         var result = SelectMany( x_Path );
         if ( x_OrderedBy != null && result != null )
         {
            // Sorts the list in place by the container each item selects at x_OrderedBy, compared
            // with CompareTo. List.Sort is not stable, so items with equal keys may change order.
            // An item without the key selects _Empty, whose null Value sorts before any non-null
            // value.
            result.Sort( ( x, y ) =>
            {
               var value_x = x.Select( x_OrderedBy );
               var value_y = y.Select( x_OrderedBy );
               return value_x.CompareTo( value_y );
            } );
         }
         return result;
      }

      public virtual bool IsEmpty
      {
         get
         {
            return true;
         }
      }

      public virtual object Value
      {
         get
         {
            return null;
         }
      }

      public VelocityDataContainerBase SelectFirst( string x_Path )
      {
         // Null when SelectMany returns null, as the base does, and also when the list is empty.
         return SelectMany( x_Path )?.FirstOrDefault();
      }



      #endregion


      #region IConvertible

      TypeCode IConvertible.GetTypeCode()
      {
         // For the empty base, Value is null, so this reports TypeCode.Empty.
         return Convert.GetTypeCode( Value );
      }

      object IConvertible.ToType( Type x_ConversionType, IFormatProvider x_Provider )
      {
         return Convert.ChangeType( Value, x_ConversionType, x_Provider );
      }

      /// <summary>
      /// Each conversion hands Value to Convert. For a null Value, Convert returns the type's
      /// default (false, zero or DateTime.MinValue); a Value it cannot convert throws.
      /// </summary>
      public virtual bool ToBoolean( IFormatProvider x_Provider )
      {
         return Convert.ToBoolean( Value, x_Provider );
      }

      public virtual char ToChar( IFormatProvider x_Provider )
      {
         return Convert.ToChar( Value, x_Provider );
      }

      public virtual sbyte ToSByte( IFormatProvider x_Provider )
      {
         return Convert.ToSByte( Value, x_Provider );
      }

      public virtual byte ToByte( IFormatProvider x_Provider )
      {
         return Convert.ToByte( Value, x_Provider );
      }

      public virtual short ToInt16( IFormatProvider x_Provider )
      {
         return Convert.ToInt16( Value, x_Provider );
      }

      public virtual ushort ToUInt16( IFormatProvider x_Provider )
      {
         return Convert.ToUInt16( Value, x_Provider );
      }

      public virtual int ToInt32( IFormatProvider x_Provider )
      {
         return Convert.ToInt32( Value, x_Provider );
      }

      public virtual uint ToUInt32( IFormatProvider x_Provider )
      {
         return Convert.ToUInt32( Value, x_Provider );
      }

      public virtual long ToInt64( IFormatProvider x_Provider )
      {
         return Convert.ToInt64( Value, x_Provider );
      }

      public virtual ulong ToUInt64( IFormatProvider x_Provider )
      {
         return Convert.ToUInt64( Value, x_Provider );
      }

      public virtual float ToSingle( IFormatProvider x_Provider )
      {
         return Convert.ToSingle( Value, x_Provider );
      }

      public virtual double ToDouble( IFormatProvider x_Provider )
      {
         return Convert.ToDouble( Value, x_Provider );
      }

      public virtual decimal ToDecimal( IFormatProvider x_Provider )
      {
         return Convert.ToDecimal( Value, x_Provider );
      }

      public virtual DateTime ToDateTime( IFormatProvider x_Provider )
      {
         return Convert.ToDateTime( Value, x_Provider );
      }

      /// <summary>
      /// These overloads pass a null provider, which Convert treats as the current culture.
      /// </summary>
      public bool ToBoolean()
      {
         return ToBoolean( null );
      }

      public char ToChar()
      {
         return ToChar( null );
      }

      public sbyte ToSByte()
      {
         return ToSByte( null );
      }

      public byte ToByte()
      {
         return ToByte( null );
      }

      public short ToInt16()
      {
         return ToInt16( null );
      }

      public ushort ToUInt16()
      {
         return ToUInt16( null );
      }

      public int ToInt32()
      {
         return ToInt32( null );
      }

      public uint ToUInt32()
      {
         return ToUInt32( null );
      }

      public long ToInt64()
      {
         return ToInt64( null );
      }

      public ulong ToUInt64()
      {
         return ToUInt64( null );
      }

      public float ToSingle()
      {
         return ToSingle( null );
      }

      public double ToDouble()
      {
         return ToDouble( null );
      }

      public decimal ToDecimal()
      {
         return ToDecimal( null );
      }

      public DateTime ToDateTime()
      {
         return ToDateTime( null );
      }

      public override string ToString()
      {
         // The text of the value rather than a type name, so an empty container renders as
         // nothing in templates.
         return ToString( null, null );
      }

      public string ToString( string x_Format )
      {
         return ToString( x_Format, null );
      }

      public string ToString( IFormatProvider x_FormatProvider )
      {
         return ToString( null, x_FormatProvider );
      }

      public string ToString( string x_Format,
         IFormatProvider x_FormatProvider )
      {
         // For example, a Value of 3.5m with format "0.00" gives "3.50"; a Value that is not
         // IFormattable goes through Convert.ToString, and the ?? keeps the result from being
         // null.
         var formattable = Value as IFormattable;
         return formattable != null
            ? formattable.ToString( x_Format, x_FormatProvider )
            : Convert.ToString( Value, x_FormatProvider ) ?? "";
      }

      public override bool Equals( object x_Object )
      {
         // True for the same reference. A null or non-container argument is replaced by _Empty, so
         // _Empty equals null and any plain object, while a subclass instance equals only itself.
         return Object.ReferenceEquals(
             ( x_Object as VelocityDataContainerBase )
             ?? VelocityDataContainerBase._Empty,
             this );
      }

      public override int GetHashCode()
      {
         // A constant stays consistent with Equals, which can make _Empty equal to objects of any
         // type; all instances land in one hash bucket.
         return -1;
      }

      public int CompareTo( object x_Object )
      {
         var other = x_Object as VelocityDataContainerBase;
         object otherValue = other != null ? other.Value : x_Object;
         // Compares the wrapped values with Comparer.Default, reduced to -1, 0 or 1. Null sorts
         // before any value, two nulls are equal, and values that are not IComparable throw. A
         // plain argument is compared directly, so a container holding 5 compared with 7 gives -1.
         return Math.Sign( Comparer.Default.Compare( Value, otherValue ) );
      }

      public static bool operator <( VelocityDataContainerBase x_Data,
         object x_Other )
      {
         // The empty base is less than everything, including null, and the three operators below
         // are all false for it. For subclasses, each operator maps the sign from CompareTo, so a
         // container holding 5 compared with 5 is true for >= and <=.
         return x_Data.GetType() == typeof( VelocityDataContainerBase ) || x_Data.CompareTo( x_Other ) == -1;
      }

      public static bool operator >( VelocityDataContainerBase x_Data,
         object x_Other )
      {
         return x_Data.GetType() != typeof( VelocityDataContainerBase )
            && x_Data.CompareTo( x_Other ) == 1;
      }

      public static bool operator >=( VelocityDataContainerBase x_Data,
         object x_Other )
      {
         return x_Data.GetType() != typeof( VelocityDataContainerBase )
            && x_Data.CompareTo( x_Other ) >= 0;
      }

      public static bool operator <=( VelocityDataContainerBase x_Data,
         object x_Other )
      {
         // "< 1" means a sign of -1 or 0, because CompareTo never returns more than 1.
         return x_Data.GetType() != typeof( VelocityDataContainerBase )
            && x_Data.CompareTo( x_Other ) < 1;
      }

      #endregion
   }
}
