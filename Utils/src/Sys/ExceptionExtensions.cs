using System;
using System.Collections.Generic;

namespace Utils.Sys
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The exception and then each inner exception, outermost first.
        /// </summary>
        public static IEnumerable<Exception> FollowExceptionTree(this Exception x_Ex)
        {
            for (Exception ex = x_Ex; ex != null; ex = ex.InnerException)
                yield return ex;
        }

        /// <summary>
        /// The exception's message only, for a status line (it is not logged).
        /// </summary>
        public static string ExToStringOnlyMessageDoNotLogEx(this Exception x_Ex)
        {
            return x_Ex == null ? "" : x_Ex.Message;
        }
    }
}
