using System.Data;

namespace ElviZa.Data.ShopImport
{
    /// <summary>
    /// The data set of a shop order import (FOrderImport holds one).
    /// </summary>
    public class OrderDataSet : DataSet
    {
    }
}
