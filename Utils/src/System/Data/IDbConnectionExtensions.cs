/*
 * Declares an IDbConnection extension BeginTransaction that takes an isolation level and a wait
 * flag.
 */
using System.Runtime.CompilerServices;
using System.Data.Common;

namespace System.Data
{
  public static class IDbConnectionExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static IDbTransaction BeginTransaction(this IDbConnection x_Con, IsolationLevel x_IsolationLevel, bool x_Wait)
    {
      return null;
    }
  }
}
