using System;

namespace Utils.Sys
{
  /// <summary>
  /// Provides a comparable class to be used for unifying one or more
  /// assambly's versions.
  /// </summary>
  public partial class ProductVersion : IComparable
  {
    public static readonly ProductVersion Zero = new ProductVersion(0);

    /// <summary>
    /// The three internal version numbers.
    /// </summary>
    private int[] _Version = null;

    /// <summary>
    /// Explicit constructor taking three integer version numbers as inputs.
    /// </summary>
    /// <param name="x_Version">Version numbers, missing numbers are automatically added</param>
    public ProductVersion(params int[] x_Version)
    {
      _Version = new int[3];
      if (x_Version != null)
        // if length is zero then ret. is a zero version number
        if(x_Version.Length == 0)
        {
          _Version[0] = 0;
          _Version[1] = 0;
          _Version[2] = 0;

        }
        else
        {
          if(x_Version.Length>3)
          {
            throw new Exception("Dies DLL kann nur von alten Programmen genutzt werden, für den aktuellen Bedarf bitte aktuelle Contoso.Tools DLL nutzen");
          }
          for (int i = 0; i < x_Version.Length; i++)
          {
            if (i >= 3)
              break;
            _Version[i] = x_Version[i];
          }
      }
    }

    /// <summary>
    /// Constructor taking a single string as version as input.
    /// </summary>
    /// <param name="x_Version">Version in the three numbers syntax of x.x.x</param>
    public ProductVersion(string x_Version)
    {
      _Version = new int[3];
      if (x_Version != null)
      {
        string[] digits = x_Version.Split('.');
        for (int i = 0; i < digits.Length; i++)
        {
          if (i >= 3)
            break;
          _Version[i] = int.Parse(digits[i]);
        }
      }
    }

    public override string ToString()
    {
      string v = "";
      for (int i = 0; i < 3; i++)
      {
        v += _Version[i].ToString();
        if (i < 2)
          v += ".";
      }
      return v;
    }

    public static bool operator <(ProductVersion x, ProductVersion y)
    {
      if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
        return false;
      return Compare(x, y) == -1;
    }

    public static bool operator >(ProductVersion x, ProductVersion y)
    {
      if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
        return false;
      return Compare(x, y) == 1;
    }

    public static bool operator ==(ProductVersion x, ProductVersion y)
    {
      if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
        return true;
      if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
        return false;
      return Compare(x, y) == 0;
    }

    public static bool operator !=(ProductVersion x, ProductVersion y)
    {
      return !(x == y);
    }

    public static bool operator <=(ProductVersion x, ProductVersion y)
    {
      if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
        return false;
      return Compare(x, y) <= 0;
    }

    public static bool operator >=(ProductVersion x, ProductVersion y)
    {
      if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
        return false;
      return Compare(x, y) >= 0;
    }

    public override bool Equals(object obj)
    {
      if (obj is ProductVersion)
        return this == (ProductVersion)obj;
      return false;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }

    public int CompareTo(object obj)
    {
      return Compare(this, (ProductVersion)obj);
    }

    public static int Compare(ProductVersion x, ProductVersion y)
    {
      for (int i = 0; i < 3; i++)
      {
        if (x._Version[i] < y._Version[i])
          return -1;
        else if (x._Version[i] > y._Version[i])
          return 1;
      }
      return 0;
    }
  }
}
