using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
    /// <summary>
    /// Class stating the content of one partner order.
    /// </summary>
    [DataContract]
    public partial class PartnerOrderOrdersV4 : IEquatable<PartnerOrderOrdersV4>, IValidatableObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="PartnerOrderOrdersV4" /> class.
        /// </summary>
        /// <param name="deliveryAddress">deliveryAddress.</param>
        /// <param name="initialDeliveryFees">Initial Delivery fees for the order. These are the delivery fees  calculated by OTTO with the fees retrieved at the beginning of the user journey..</param> 
        /// <param name="initialDiscounts">Initial Discounts for the order. These are the discounts calculated by OTTO with the discounts retrieved at the beginning of the user journey..</param> 
        /// <param name="invoiceAddress">invoiceAddress.</param> 
        /// <param name="lastModifiedDate">Timestamp when partner order was last modified..</param> 
        /// <param name="links">List of relevant links..</param> 
        /// <param name="orderDate">Timestamp of the order when it has been triggered by the customer..</param> 
        /// <param name="orderLifecycleInformation">orderLifecycleInformation.</param> 
        /// <param name="orderNumber">Externally often communicated order number. Unique sequential number which is pattern based. Informative and representative for the timing of the order..</param> 
        /// <param name="payment">payment.</param> 
        /// <param name="positionItems">List of position items..</param> 
        /// <param name="salesOrderId">OTTO internal technical order id..</param> 
        /// <param name="suspectedFraudCase">Indicates if the order is considered as suspected fraud case. If true this property indicates that there is a high potential that the customer will not pay for the order..</param>
        public PartnerOrderOrdersV4(AddressOrdersV4 deliveryAddress = default(AddressOrdersV4), List<InitialDeliveryFeeOrdersV4> initialDeliveryFees = default(List<InitialDeliveryFeeOrdersV4>), List<InitialDiscountOrdersV4> initialDiscounts = default(List<InitialDiscountOrdersV4>), AddressOrdersV4 invoiceAddress = default(AddressOrdersV4), DateTime? lastModifiedDate = default(DateTime?), List<LinkOrdersV4> links = default(List<LinkOrdersV4>), DateTime? orderDate = default(DateTime?), OrderLifecycleInformationOrdersV4 orderLifecycleInformation = default(OrderLifecycleInformationOrdersV4), string orderNumber = default(string), PaymentOrdersV4 payment = default(PaymentOrdersV4), List<PositionItemOrdersV4> positionItems = default(List<PositionItemOrdersV4>), string salesOrderId = default(string), bool? suspectedFraudCase = default(bool?)) {
            // Every argument is optional and stored as given, with no null check. A
            // default-constructed order therefore has all thirteen properties null. Each member is
            // marked EmitDefaultValue=false, so a property left null is omitted from the JSON
            // rather than written as null.
            this.DeliveryAddress = deliveryAddress;
            // The lists are kept by reference, not copied. Adding to or clearing the caller's list
            // afterwards changes this order's fees, and the same holds for discounts, links and
            // position items.
            this.InitialDeliveryFees = initialDeliveryFees;
            this.InitialDiscounts = initialDiscounts;
            this.InvoiceAddress = invoiceAddress;
            // Both timestamps are nullable. A null value means the field was absent, and no
            // default date is substituted here, so a consumer has to handle a missing order date
            // or modification date itself.
            this.LastModifiedDate = lastModifiedDate;
            this.Links = links;
            this.OrderDate = orderDate;
            this.OrderLifecycleInformation = orderLifecycleInformation;
            // OrderNumber and SalesOrderId are separate keys and should not be swapped. The order
            // number is the one communicated externally, while SalesOrderId is the technical id.
            // SalesOrderId is typed as a string here, whereas the price reduction request types
            // the same id as a Guid, so it must convert to a Guid before it is copied across.
            this.OrderNumber = orderNumber;
            this.Payment = payment;
            this.PositionItems = positionItems;
            this.SalesOrderId = salesOrderId;
            // For a bool? only null counts as the default value. An explicit false is still
            // written to the JSON and only an unset flag is omitted, so null and false remain
            // distinct states after a round trip.
            this.SuspectedFraudCase = suspectedFraudCase;
        }
        
        /// <summary>
        /// Gets or Sets DeliveryAddress
        /// </summary>
        [DataMember(Name="deliveryAddress", EmitDefaultValue=false)]
        public AddressOrdersV4 DeliveryAddress { get; set; }

        /// <summary>
        /// Initial Delivery fees for the order. These are the delivery fees  calculated by OTTO with the fees retrieved at the beginning of the user journey.
        /// </summary>
        /// <value>Initial Delivery fees for the order. These are the delivery fees  calculated by OTTO with the fees retrieved at the beginning of the user journey.</value>
        [DataMember(Name="initialDeliveryFees", EmitDefaultValue=false)]
        public List<InitialDeliveryFeeOrdersV4> InitialDeliveryFees { get; set; }

        /// <summary>
        /// Initial Discounts for the order. These are the discounts calculated by OTTO with the discounts retrieved at the beginning of the user journey.
        /// </summary>
        /// <value>Initial Discounts for the order. These are the discounts calculated by OTTO with the discounts retrieved at the beginning of the user journey.</value>
        [DataMember(Name="initialDiscounts", EmitDefaultValue=false)]
        public List<InitialDiscountOrdersV4> InitialDiscounts { get; set; }

        /// <summary>
        /// Gets or Sets InvoiceAddress
        /// </summary>
        [DataMember(Name="invoiceAddress", EmitDefaultValue=false)]
        public AddressOrdersV4 InvoiceAddress { get; set; }

        /// <summary>
        /// Timestamp when partner order was last modified.
        /// </summary>
        /// <value>Timestamp when partner order was last modified.</value>
        [DataMember(Name="lastModifiedDate", EmitDefaultValue=false)]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// List of relevant links.
        /// </summary>
        /// <value>List of relevant links.</value>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<LinkOrdersV4> Links { get; set; }

        /// <summary>
        /// Timestamp of the order when it has been triggered by the customer.
        /// </summary>
        /// <value>Timestamp of the order when it has been triggered by the customer.</value>
        [DataMember(Name="orderDate", EmitDefaultValue=false)]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Gets or Sets OrderLifecycleInformation
        /// </summary>
        [DataMember(Name="orderLifecycleInformation", EmitDefaultValue=false)]
        public OrderLifecycleInformationOrdersV4 OrderLifecycleInformation { get; set; }

        /// <summary>
        /// Externally often communicated order number. Unique sequential number which is pattern based. Informative and representative for the timing of the order.
        /// </summary>
        /// <value>Externally often communicated order number. Unique sequential number which is pattern based. Informative and representative for the timing of the order.</value>
        [DataMember(Name="orderNumber", EmitDefaultValue=false)]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or Sets Payment
        /// </summary>
        [DataMember(Name="payment", EmitDefaultValue=false)]
        public PaymentOrdersV4 Payment { get; set; }

        /// <summary>
        /// List of position items.
        /// </summary>
        /// <value>List of position items.</value>
        [DataMember(Name="positionItems", EmitDefaultValue=false)]
        public List<PositionItemOrdersV4> PositionItems { get; set; }

        /// <summary>
        /// OTTO internal technical order id.
        /// </summary>
        /// <value>OTTO internal technical order id.</value>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public string SalesOrderId { get; set; }

        /// <summary>
        /// Indicates if the order is considered as suspected fraud case. If true this property indicates that there is a high potential that the customer will not pay for the order.
        /// </summary>
        /// <value>Indicates if the order is considered as suspected fraud case. If true this property indicates that there is a high potential that the customer will not pay for the order.</value>
        [DataMember(Name="suspectedFraudCase", EmitDefaultValue=false)]
        public bool? SuspectedFraudCase { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PartnerOrderOrdersV4 {\n");
            sb.Append("  DeliveryAddress: ").Append(DeliveryAddress).Append("\n");
            sb.Append("  InitialDeliveryFees: ").Append(InitialDeliveryFees).Append("\n");
            sb.Append("  InitialDiscounts: ").Append(InitialDiscounts).Append("\n");
            sb.Append("  InvoiceAddress: ").Append(InvoiceAddress).Append("\n");
            sb.Append("  LastModifiedDate: ").Append(LastModifiedDate).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("  OrderDate: ").Append(OrderDate).Append("\n");
            sb.Append("  OrderLifecycleInformation: ").Append(OrderLifecycleInformation).Append("\n");
            sb.Append("  OrderNumber: ").Append(OrderNumber).Append("\n");
            sb.Append("  Payment: ").Append(Payment).Append("\n");
            sb.Append("  PositionItems: ").Append(PositionItems).Append("\n");
            sb.Append("  SalesOrderId: ").Append(SalesOrderId).Append("\n");
            sb.Append("  SuspectedFraudCase: ").Append(SuspectedFraudCase).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson () {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // A null input and an object of any other type both reach the typed overload as null.
            return Equals(input as PartnerOrderOrdersV4);
        }

        /// <summary>
        /// Returns true if PartnerOrderOrdersV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of PartnerOrderOrdersV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PartnerOrderOrdersV4 input) {
            if (input == null)
                return false;

            return (this.DeliveryAddress == input.DeliveryAddress || (this.DeliveryAddress != null && this.DeliveryAddress.Equals(input.DeliveryAddress)))
                && (this.InitialDeliveryFees == input.InitialDeliveryFees || (this.InitialDeliveryFees != null && input.InitialDeliveryFees != null && System.Linq.Enumerable.SequenceEqual(this.InitialDeliveryFees, input.InitialDeliveryFees)))
                && (this.InitialDiscounts == input.InitialDiscounts || (this.InitialDiscounts != null && input.InitialDiscounts != null && System.Linq.Enumerable.SequenceEqual(this.InitialDiscounts, input.InitialDiscounts)))
                && (this.InvoiceAddress == input.InvoiceAddress || (this.InvoiceAddress != null && this.InvoiceAddress.Equals(input.InvoiceAddress)))
                && (this.LastModifiedDate == input.LastModifiedDate || (this.LastModifiedDate != null && this.LastModifiedDate.Equals(input.LastModifiedDate)))
                && (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)))
                && (this.OrderDate == input.OrderDate || (this.OrderDate != null && this.OrderDate.Equals(input.OrderDate)))
                && (this.OrderLifecycleInformation == input.OrderLifecycleInformation || (this.OrderLifecycleInformation != null && this.OrderLifecycleInformation.Equals(input.OrderLifecycleInformation)))
                && (this.OrderNumber == input.OrderNumber || (this.OrderNumber != null && this.OrderNumber.Equals(input.OrderNumber)))
                && (this.Payment == input.Payment || (this.Payment != null && this.Payment.Equals(input.Payment)))
                && (this.PositionItems == input.PositionItems || (this.PositionItems != null && input.PositionItems != null && System.Linq.Enumerable.SequenceEqual(this.PositionItems, input.PositionItems)))
                && (this.SalesOrderId == input.SalesOrderId || (this.SalesOrderId != null && this.SalesOrderId.Equals(input.SalesOrderId)))
                && (this.SuspectedFraudCase == input.SuspectedFraudCase || (this.SuspectedFraudCase != null && this.SuspectedFraudCase.Equals(input.SuspectedFraudCase)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.DeliveryAddress != null)
                    hashCode = hashCode * 59 + this.DeliveryAddress.GetHashCode();
                if (this.InitialDeliveryFees != null)
                    hashCode = hashCode * 59 + this.InitialDeliveryFees.GetHashCode();
                if (this.InitialDiscounts != null)
                    hashCode = hashCode * 59 + this.InitialDiscounts.GetHashCode();
                if (this.InvoiceAddress != null)
                    hashCode = hashCode * 59 + this.InvoiceAddress.GetHashCode();
                if (this.LastModifiedDate != null)
                    hashCode = hashCode * 59 + this.LastModifiedDate.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                if (this.OrderDate != null)
                    hashCode = hashCode * 59 + this.OrderDate.GetHashCode();
                if (this.OrderLifecycleInformation != null)
                    hashCode = hashCode * 59 + this.OrderLifecycleInformation.GetHashCode();
                if (this.OrderNumber != null)
                    hashCode = hashCode * 59 + this.OrderNumber.GetHashCode();
                if (this.Payment != null)
                    hashCode = hashCode * 59 + this.Payment.GetHashCode();
                if (this.PositionItems != null)
                    hashCode = hashCode * 59 + this.PositionItems.GetHashCode();
                if (this.SalesOrderId != null)
                    hashCode = hashCode * 59 + this.SalesOrderId.GetHashCode();
                if (this.SuspectedFraudCase != null)
                    hashCode = hashCode * 59 + this.SuspectedFraudCase.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }

}
