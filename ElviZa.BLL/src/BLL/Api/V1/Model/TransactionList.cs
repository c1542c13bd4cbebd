/*
 * Wraps Transaction records in a list response whose other members come from ListResponseBase.
 */
using System.Collections.Generic;

namespace ElviZa.BLL.Api.V1.Model
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "")]
    public class TransactionList : ListResponseBase
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<Transaction> Transactions { get; set; }
    }
}
