/*
 * Models a product type record (a name, a display name and a list of marketplace ids) that
 * Newtonsoft.Json reads and writes through the DataContract attributes. The JSON keys are
 * therefore the DataMember names, and null properties are left out. Equality and hashing walk the
 * three properties in the same order and compare the list item by item, so two instances read from
 * the same JSON compare equal. Validation runs lazily: the list-size rule is checked first, and
 * the two pattern rules run only when the validation context can supply a StringRegexValidator.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.ProductTypeDefinition
{
    [DataContract]
    public class ProductType : IEquatable<ProductType>, IValidatableObject
    {
        /// <summary>
        /// Gives Newtonsoft.Json a parameterless constructor to use when reading JSON, while
        /// outside code must go through the public constructor.
        /// </summary>
        [JsonConstructorAttribute]
        protected ProductType() { }

        /// <summary>
        /// Every argument defaults to null, and the list is stored as the same reference the caller
        /// passed, so the caller's later changes to it show through here.
        /// </summary>
        public ProductType(string name = default(string), string displayName = default(string), List<string> marketplaceIds = default(List<string>)) => (Name, DisplayName, MarketplaceIds) = (name, displayName, marketplaceIds);

        
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        
        [DataMember(Name = "displayName", EmitDefaultValue = false)]
        public string DisplayName { get; set; }

        
        [DataMember(Name = "marketplaceIds", EmitDefaultValue = false)]
        public List<string> MarketplaceIds { get; set; }

        
        public override string ToString()
        {
            return $"class ProductType {{\n" +
                $"  Name: {Name}\n" +
                $"  DisplayName: {DisplayName}\n" +
                $"  MarketplaceIds: {MarketplaceIds}\n" +
                $"}}\n";
        }

        
        public virtual string ToJson()
        {
            string r;

            // Uses the DataMember names, so the output has the form {"name": ..., "displayName":
            // ..., "marketplaceIds": [...]}, and any property left null is omitted.
            r = JsonConvert.SerializeObject(this, Formatting.Indented);

            return r;
        }

        
        public override bool Equals(object input) => Equals(input as ProductType);

        
        /// <summary>
        /// Each guard first tries reference equality, which also lets two nulls match, then
        /// compares by value. Lists match only with equal strings in the same order, so ["A","B"]
        /// differs from ["B","A"].
        /// </summary>
        public bool Equals(ProductType input) => input switch
        {
            null => false,
            { } when Name != input.Name && (Name == null || !Name.Equals (input.Name)) => false,
            { } when DisplayName != input.DisplayName && (DisplayName == null || !DisplayName.Equals (input.DisplayName)) => false,
            { } when MarketplaceIds != input.MarketplaceIds && (MarketplaceIds == null || input.MarketplaceIds == null || !MarketplaceIds.SequenceEqual (input.MarketplaceIds)) => false,
            _ => true
        };

        
        public override int GetHashCode()
        {
            // Lets the running product wrap around on overflow even in a build that checks
            // arithmetic.
            unchecked
            {
                // Seed 41 and multiplier 59 fold in the properties in the order Equals compares
                // them, so with only Name "X" set the result is 41*59 + hash("X"). A null list and
                // an empty list hash alike, and Equals still tells them apart.
                int hashCode = 41;
                if (Name != null)
                    hashCode = hashCode * 59 + Name.GetHashCode();
                if (DisplayName != null)
                    hashCode = hashCode * 59 + DisplayName.GetHashCode();
                if (MarketplaceIds != null)
                    foreach (string marketplaceId in MarketplaceIds)
                        hashCode = hashCode * 59 + (marketplaceId?.GetHashCode() ?? 0);
                return hashCode;
            }
        }

        
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // MarketplaceIds (List<string>) minItems
            if(this.MarketplaceIds.Count < 1)
            {
                yield return new ValidationResult("Invalid value for MarketplaceIds, number of items must be greater than or equal to 1.", new [] { "MarketplaceIds" });
            }

            // When no checker is registered, the Name and DisplayName patterns are skipped
            // entirely.
            StringRegexValidator? stringRegexValidator = validationContext.GetService(typeof(StringRegexValidator)) as StringRegexValidator;
            if (stringRegexValidator != null)
            {
                // Name (string) pattern
                if (!stringRegexValidator.IsValid(this.Name, this.GetType().Name, nameof(this.Name), @"^[A-Za-z0-9_.:#-/$]{1,128}$"))
                {
                    // Both patterns allow 1 to 128 characters. Inside the class, #-/ is a range
                    // from # to /, so characters such as % and + also pass; the doubled braces
                    // only print as single ones.
                    yield return new ValidationResult($"Invalid value for Name when calling {this.GetType().Name}.{nameof(this.Name)}, must conform to the pattern ^[A-Za-z0-9_.:#-/$]{{1,128}}$.", new [] { nameof(Name)});
                }

                // DisplayName (string) pattern
                if (!stringRegexValidator.IsValid(this.DisplayName, this.GetType().Name, nameof(this.DisplayName), @"^[A-Za-z0-9_.:#-/$]{1,128}$"))
                {
                    yield return new ValidationResult($"Invalid value for DisplayName when calling {this.GetType().Name}.{nameof(this.DisplayName)}, must conform to the pattern ^[A-Za-z0-9_.:#-/$]{{1,128}}$.", new [] { nameof(DisplayName)});
                }
            }
        }
    }

}
