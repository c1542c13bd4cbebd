using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    /// <summary>
    /// Computes the value of an expression field from the (name, value) pairs of the database
    /// columns of the same row.
    /// </summary>
    public delegate object ExpressionFieldCallbackDelegate(List<Tuple<string, object>> x_Columns);
}
