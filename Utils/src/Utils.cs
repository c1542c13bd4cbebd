/*
 * Defines two exception types: ApUserActionException derives from ApException, which derives from
 * ApplicationException, so catching ApException also catches ApUserActionException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Utils
{
  [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
  public class ApException : ApplicationException
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApException()
    {
    }
  }

  [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
  public class ApUserActionException : ApException
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApUserActionException()
    {
    }
  }
}
