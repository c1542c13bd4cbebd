/*
 * Filter operators: the six comparisons take 0 to 5, the remaining tests start at 200, and None
 * sits apart at 1000.
 */
using System.Reflection;

namespace Utils
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum LLBLGenFilterOperator
    {
        Equal = 0,
        GreaterEqual = 1,
        GreaterThan = 2,
        LessEqual = 3,
        LesserThan = 4,
        NotEqual = 5,
        Like = 200,
        Empty = 201,
        NotEmpty = 202,
        Contains = 203,
        Between = 204,
        In = 205,
        StartsWith = 206,
        EndsWith = 207,
        None = 1000
    }
}
