/*
 * Joins the filters in a group by And or Or; None is zero.
 */
namespace Utils
{
    public enum LLBLGenFilterGroupOperator
    {
        None = 0,
        And = 1,
        Or = 2
    }
}
