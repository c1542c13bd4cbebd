/*
 * Adds a typed read of an IDataReader column that falls back to a default for database nulls.
 */
using System.Runtime.CompilerServices;

namespace System.Data
{
  public static class IDataReaderExtensions
  {
    /// <summary>
    /// Usage: DateTime? Value = x_Dr.GetValue(0, (DateTime?)null);
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T GetValue<T>(this IDataReader x_Dr, int x_Index, T x_Default)
    {
      // IsDBNull is checked first because casting DBNull to T, even a nullable T, would throw.
      return x_Dr.IsDBNull(x_Index) ? x_Default : (T)x_Dr.GetValue(x_Index);
    }
  }
}
