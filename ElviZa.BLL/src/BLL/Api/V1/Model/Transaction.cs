/*
 * Describes one transaction row as a data contract in the empty namespace: item identity, quantity
 * and pricing, tax rate, currency, timestamps, free-text notes and custom fields, and an order ID.
 * Every property is a DataMember with no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "")]
    public class Transaction
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public int ID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Sku { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Title { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int Quantity { get; set; }

        /// <summary>
        /// Price and CostPrice are decimal while VatPercent is double, so arithmetic that combines
        /// them needs an explicit cast.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal Price { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal CostPrice { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public double VatPercent { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// An omitted date element leaves DateTime.MinValue, the default of the struct.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime CreatedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime LastModified { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Notes { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CustomField1 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CustomField2 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CustomField3 { get; set; }

        /// <summary>
        /// Reads as 0 when the element is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int OrderID { get; set; }
    }
}
