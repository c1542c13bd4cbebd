using System.Text.RegularExpressions;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.ProductTypeDefinition
{
    /// <summary>
    /// Checks the pattern rules of the models' string properties; a validation context supplies it
    /// as a service when the patterns are to be checked.
    /// </summary>
    public class StringRegexValidator
    {
        /// <summary>
        /// True if the value is unset or matches the pattern.
        /// </summary>
        public bool IsValid(string x_Value, string x_TypeName, string x_PropertyName, string x_Pattern)
        {
            return x_Value == null || Regex.IsMatch(x_Value, x_Pattern);
        }
    }
}
