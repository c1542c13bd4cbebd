/*
 * Five parse error codes, 0 to 4, covering unclosed or unopened tags, a charset mismatch and
 * misplaced end tags.
 */
using System.Reflection;

namespace HtmlAgilityPack
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum HtmlParseErrorCode
    {
        TagNotClosed = 0,
        TagNotOpened = 1,
        CharsetMismatch = 2,
        EndTagNotRequired = 3,
        EndTagInvalidHere = 4
    }
}
