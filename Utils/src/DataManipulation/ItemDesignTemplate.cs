/*
 * A class with no fields whose single public static method takes a string and returns an int, so
 * no instance is needed.
 */
namespace Utils.DataManipulation
{
    public class ItemDesignTemplate
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetNextAreaNumberFromItemDescription(string x_Content)
        {
            return 0;
        }
    }
}
