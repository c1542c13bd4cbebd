using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{ 
    /// <summary>
    /// RetrieveUserDataResponse
    /// </summary>
    [DataContract]
    public class RetrieveUserDataResponse : IEquatable<RetrieveUserDataResponse>, IValidatableObject
    { 
        /// <summary>
        /// Defines InvoiceType
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum InvoiceTypeEnum
        {
            /// <summary>
            /// Enum NO for value: NO
            /// </summary>
            [EnumMember(Value = "NO")]
            NO = 1,
            /// <summary>
            /// Enum PAPER for value: PAPER
            /// </summary>
            [EnumMember(Value = "PAPER")]
            PAPER = 2,
            /// <summary>
            /// Enum ONLINE for value: ONLINE
            /// </summary>
            [EnumMember(Value = "ONLINE")]
            ONLINE = 3,
            /// <summary>
            /// Enum EPOST for value: EPOST
            /// </summary>
            [EnumMember(Value = "EPOST")]
            EPOST = 4        }

        /// <summary>
        /// Gets or Sets InvoiceType
        /// </summary>
        [DataMember(Name="invoiceType", EmitDefaultValue=false)]
        
        public InvoiceTypeEnum InvoiceType { get; set; }
        /// <summary>
        /// Defines InvoiceFrequency
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum InvoiceFrequencyEnum
        {
            /// <summary>
            /// Enum DECADE for value: DECADE
            /// </summary>
            [EnumMember(Value = "DECADE")]
            DECADE = 1,
            /// <summary>
            /// Enum DAILY for value: DAILY
            /// </summary>
            [EnumMember(Value = "DAILY")]
            DAILY = 2        }

        /// <summary>
        /// Gets or Sets InvoiceFrequency
        /// </summary>
        [DataMember(Name="invoiceFrequency", EmitDefaultValue=false)]
        
        public InvoiceFrequencyEnum InvoiceFrequency { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveUserDataResponse" /> class.
        /// </summary>
        /// <param name="ekp">ekp.</param>
        /// <param name="company">company.</param>
        /// <param name="salutation">salutation.</param>
        /// <param name="title">title.</param>
        /// <param name="invoiceType">invoiceType.</param>
        /// <param name="invoiceFrequency">invoiceFrequency.</param>
        /// <param name="mail">mail.</param>
        /// <param name="firstname">firstname.</param>
        /// <param name="lastname">lastname.</param>
        /// <param name="street">street.</param>
        /// <param name="houseNo">houseNo.</param>
        /// <param name="zip">zip.</param>
        /// <param name="city">city.</param>
        /// <param name="country">country.</param>
        /// <param name="phone">phone.</param>
        /// <param name="pobox">pobox.</param>
        /// <param name="poboxZip">poboxZip.</param>
        /// <param name="poboxCity">poboxCity.</param>
        /// <param name="epostbrief">epostbrief.</param>
        public RetrieveUserDataResponse(string ekp = default(string), string company = default(string), string salutation = default(string), string title = default(string), InvoiceTypeEnum invoiceType = default(InvoiceTypeEnum), InvoiceFrequencyEnum invoiceFrequency = default(InvoiceFrequencyEnum), string mail = default(string), string firstname = default(string), string lastname = default(string), string street = default(string), string houseNo = default(string), string zip = default(string), string city = default(string), string country = default(string), string phone = default(string), string pobox = default(string), string poboxZip = default(string), string poboxCity = default(string), string epostbrief = default(string))
        {
        }
        
        /// <summary>
        /// Gets or Sets Ekp
        /// </summary>
        [DataMember(Name="ekp", EmitDefaultValue=false)]
        
        public string Ekp { get; set; }

        /// <summary>
        /// Gets or Sets Company
        /// </summary>
        [DataMember(Name="company", EmitDefaultValue=false)]
        
        public string Company { get; set; }

        /// <summary>
        /// Gets or Sets Salutation
        /// </summary>
        [DataMember(Name="salutation", EmitDefaultValue=false)]
        
        public string Salutation { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="title", EmitDefaultValue=false)]
        
        public string Title { get; set; }
  
        /// <summary>
        /// Gets or Sets Mail
        /// </summary>
        [DataMember(Name="mail", EmitDefaultValue=false)]
        
        public string Mail { get; set; }

        /// <summary>
        /// Gets or Sets Firstname
        /// </summary>
        [DataMember(Name="firstname", EmitDefaultValue=false)]
        
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or Sets Lastname
        /// </summary>
        [DataMember(Name="lastname", EmitDefaultValue=false)]
        
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or Sets Street
        /// </summary>
        [DataMember(Name="street", EmitDefaultValue=false)]
        
        public string Street { get; set; }

        /// <summary>
        /// Gets or Sets HouseNo
        /// </summary>
        [DataMember(Name="houseNo", EmitDefaultValue=false)]
        
        public string HouseNo { get; set; }

        /// <summary>
        /// Gets or Sets Zip
        /// </summary>
        [DataMember(Name="zip", EmitDefaultValue=false)]
        
        public string Zip { get; set; }

        /// <summary>
        /// Gets or Sets City
        /// </summary>
        [DataMember(Name="city", EmitDefaultValue=false)]
        
        public string City { get; set; }

        /// <summary>
        /// Gets or Sets Country
        /// </summary>
        [DataMember(Name="country", EmitDefaultValue=false)]
        
        public string Country { get; set; }

        /// <summary>
        /// Gets or Sets Phone
        /// </summary>
        [DataMember(Name="phone", EmitDefaultValue=false)]
        
        public string Phone { get; set; }

        /// <summary>
        /// Gets or Sets Pobox
        /// </summary>
        [DataMember(Name="pobox", EmitDefaultValue=false)]
        
        public string Pobox { get; set; }

        /// <summary>
        /// Gets or Sets PoboxZip
        /// </summary>
        [DataMember(Name="poboxZip", EmitDefaultValue=false)]
        
        public string PoboxZip { get; set; }

        /// <summary>
        /// Gets or Sets PoboxCity
        /// </summary>
        [DataMember(Name="poboxCity", EmitDefaultValue=false)]
        
        public string PoboxCity { get; set; }  

        /// <summary>
        /// Gets or Sets Epostbrief
        /// </summary>
        [DataMember(Name="epostbrief", EmitDefaultValue=false)]
        
        public string Epostbrief { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class RetrieveUserDataResponse {\n");
            sb.Append("  InvoiceType: ").Append(InvoiceType).Append("\n");
            sb.Append("  InvoiceFrequency: ").Append(InvoiceFrequency).Append("\n");
            sb.Append("  Ekp: ").Append(Ekp).Append("\n");
            sb.Append("  Company: ").Append(Company).Append("\n");
            sb.Append("  Salutation: ").Append(Salutation).Append("\n");
            sb.Append("  Title: ").Append(Title).Append("\n");
            sb.Append("  Mail: ").Append(Mail).Append("\n");
            sb.Append("  Firstname: ").Append(Firstname).Append("\n");
            sb.Append("  Lastname: ").Append(Lastname).Append("\n");
            sb.Append("  Street: ").Append(Street).Append("\n");
            sb.Append("  HouseNo: ").Append(HouseNo).Append("\n");
            sb.Append("  Zip: ").Append(Zip).Append("\n");
            sb.Append("  City: ").Append(City).Append("\n");
            sb.Append("  Country: ").Append(Country).Append("\n");
            sb.Append("  Phone: ").Append(Phone).Append("\n");
            sb.Append("  Pobox: ").Append(Pobox).Append("\n");
            sb.Append("  PoboxZip: ").Append(PoboxZip).Append("\n");
            sb.Append("  PoboxCity: ").Append(PoboxCity).Append("\n");
            sb.Append("  Epostbrief: ").Append(Epostbrief).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as RetrieveUserDataResponse);
        }

        /// <summary>
        /// Returns true if RetrieveUserDataResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of RetrieveUserDataResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RetrieveUserDataResponse input)
        {
            if (input == null)
                return false;

            return (this.InvoiceType == input.InvoiceType || (this.InvoiceType != null && this.InvoiceType.Equals(input.InvoiceType)))
                && (this.InvoiceFrequency == input.InvoiceFrequency || (this.InvoiceFrequency != null && this.InvoiceFrequency.Equals(input.InvoiceFrequency)))
                && (this.Ekp == input.Ekp || (this.Ekp != null && this.Ekp.Equals(input.Ekp)))
                && (this.Company == input.Company || (this.Company != null && this.Company.Equals(input.Company)))
                && (this.Salutation == input.Salutation || (this.Salutation != null && this.Salutation.Equals(input.Salutation)))
                && (this.Title == input.Title || (this.Title != null && this.Title.Equals(input.Title)))
                && (this.Mail == input.Mail || (this.Mail != null && this.Mail.Equals(input.Mail)))
                && (this.Firstname == input.Firstname || (this.Firstname != null && this.Firstname.Equals(input.Firstname)))
                && (this.Lastname == input.Lastname || (this.Lastname != null && this.Lastname.Equals(input.Lastname)))
                && (this.Street == input.Street || (this.Street != null && this.Street.Equals(input.Street)))
                && (this.HouseNo == input.HouseNo || (this.HouseNo != null && this.HouseNo.Equals(input.HouseNo)))
                && (this.Zip == input.Zip || (this.Zip != null && this.Zip.Equals(input.Zip)))
                && (this.City == input.City || (this.City != null && this.City.Equals(input.City)))
                && (this.Country == input.Country || (this.Country != null && this.Country.Equals(input.Country)))
                && (this.Phone == input.Phone || (this.Phone != null && this.Phone.Equals(input.Phone)))
                && (this.Pobox == input.Pobox || (this.Pobox != null && this.Pobox.Equals(input.Pobox)))
                && (this.PoboxZip == input.PoboxZip || (this.PoboxZip != null && this.PoboxZip.Equals(input.PoboxZip)))
                && (this.PoboxCity == input.PoboxCity || (this.PoboxCity != null && this.PoboxCity.Equals(input.PoboxCity)))
                && (this.Epostbrief == input.Epostbrief || (this.Epostbrief != null && this.Epostbrief.Equals(input.Epostbrief)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.InvoiceType != null)
                    hashCode = hashCode * 59 + this.InvoiceType.GetHashCode();
                if (this.InvoiceFrequency != null)
                    hashCode = hashCode * 59 + this.InvoiceFrequency.GetHashCode();
                if (this.Ekp != null)
                    hashCode = hashCode * 59 + this.Ekp.GetHashCode();
                if (this.Company != null)
                    hashCode = hashCode * 59 + this.Company.GetHashCode();
                if (this.Salutation != null)
                    hashCode = hashCode * 59 + this.Salutation.GetHashCode();
                if (this.Title != null)
                    hashCode = hashCode * 59 + this.Title.GetHashCode();
                if (this.Mail != null)
                    hashCode = hashCode * 59 + this.Mail.GetHashCode();
                if (this.Firstname != null)
                    hashCode = hashCode * 59 + this.Firstname.GetHashCode();
                if (this.Lastname != null)
                    hashCode = hashCode * 59 + this.Lastname.GetHashCode();
                if (this.Street != null)
                    hashCode = hashCode * 59 + this.Street.GetHashCode();
                if (this.HouseNo != null)
                    hashCode = hashCode * 59 + this.HouseNo.GetHashCode();
                if (this.Zip != null)
                    hashCode = hashCode * 59 + this.Zip.GetHashCode();
                if (this.City != null)
                    hashCode = hashCode * 59 + this.City.GetHashCode();
                if (this.Country != null)
                    hashCode = hashCode * 59 + this.Country.GetHashCode();
                if (this.Phone != null)
                    hashCode = hashCode * 59 + this.Phone.GetHashCode();
                if (this.Pobox != null)
                    hashCode = hashCode * 59 + this.Pobox.GetHashCode();
                if (this.PoboxZip != null)
                    hashCode = hashCode * 59 + this.PoboxZip.GetHashCode();
                if (this.PoboxCity != null)
                    hashCode = hashCode * 59 + this.PoboxCity.GetHashCode();
                if (this.Epostbrief != null)
                    hashCode = hashCode * 59 + this.Epostbrief.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This yields no results, so the enumeration is empty and validation of this object
            // always succeeds. The profile, address and invoice fields carry no attribute checks
            // either. Any rule added here takes effect for every caller that runs DataAnnotations
            // validation on this type.
            yield break;
        }
    }
}
