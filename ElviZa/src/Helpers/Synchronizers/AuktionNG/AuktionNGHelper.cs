/*
 * Declares an empty static helper class with no members.
 */
namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
    public static class AuktionNGHelper
    {
    }
}
