/*
 * Copies one Ebayuser entity from the DAL into a customer data contract that the API serializes
 * with unqualified element names.
 */
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// A customer as the API returns it: this DAL's customers are Ebayuser rows.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Customer
    {
        public Customer(IEntity2 x_Entity)
        {
            // Any entity other than an EbayuserEntity makes this cast throw, and a null entity
            // fails at the first field read.
            var l_User = (EbayuserEntity)x_Entity;
            ID = l_User.ID;
            CustomerNr = l_User.CustomerNr;
            // The DAL's ExternalCustomerNr goes out as ExternalRefCode.
            ExternalRefCode = l_User.ExternalCustomerNr;
            Email = l_User.Email;
            // UserName carries the entity's UserID text, not the numeric ID.
            UserName = l_User.UserID;
            IsArchived = l_User.Archived;
        }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string CustomerNr { get; set; }

        [DataMember]
        public string ExternalRefCode { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public bool IsArchived { get; set; }
    }
}
