using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
	  /// <summary>
	  /// Paging meta data of a currencies collection.
	  /// </summary>
	[DataContract]
	public class CurrenciesCollectionMetaData :  IEquatable<CurrenciesCollectionMetaData>, IValidatableObject
	{
	    /// <summary>
	    /// Initializes a new instance of the <see cref="CurrenciesCollectionMetaData" /> class.
	    /// </summary>
	    /// <param name="totalItems">The total number of items.</param>
	    /// <param name="totalPages">Total number of pages.</param>
	    /// <param name="perPage">Current per page setting.</param>
	    /// <param name="page">Current page number.</param>
	    /// <param name="links">Links (as defined in the &lt;a href&#x3D;\&quot;#/Index/currenciesIndex\&quot;&gt;currenciesIndex&lt;/a&gt; parameter and the &lt;a href&#x3D;\&quot;#/Index/linksParameter\&quot;&gt;links parameter&lt;/a&gt;).</param>
	    public CurrenciesCollectionMetaData(int? totalItems = null, int? totalPages = null, int? perPage = null, int? page = null, WithdrawalscollectionMetaDataLinks links = null)
	    {
	        this.TotalItems = totalItems;
	        this.TotalPages = totalPages;
	        this.PerPage = perPage;
	        this.Page = page;
	        this.Links = links;
	    }
	  
	    /// <summary>
	    /// The total number of items.
	    /// </summary>
	    /// <value>The total number of items.</value>
		[DataMember(Name="totalItems", EmitDefaultValue=false)]
	    public int? TotalItems { get; set; }
	    /// <summary>
	    /// Total number of pages.
	    /// </summary>
	    /// <value>Total number of pages.</value>
		[DataMember(Name="totalPages", EmitDefaultValue=false)]
	    public int? TotalPages { get; set; }
	    /// <summary>
	    /// Current per page setting.
	    /// </summary>
	    /// <value>Current per page setting.</value>
		[DataMember(Name="perPage", EmitDefaultValue=false)]
	    public int? PerPage { get; set; }
	    /// <summary>
	    /// Current page number.
	    /// </summary>
	    /// <value>Current page number.</value>
		[DataMember(Name="page", EmitDefaultValue=false)]
	    public int? Page { get; set; }
	    /// <summary>
	    /// Links (as defined in the &lt;a href&#x3D;\&quot;#/Index/currenciesIndex\&quot;&gt;currenciesIndex&lt;/a&gt; parameter and the &lt;a href&#x3D;\&quot;#/Index/linksParameter\&quot;&gt;links parameter&lt;/a&gt;).
	    /// </summary>
	    /// <value>Links (as defined in the &lt;a href&#x3D;\&quot;#/Index/currenciesIndex\&quot;&gt;currenciesIndex&lt;/a&gt; parameter and the &lt;a href&#x3D;\&quot;#/Index/linksParameter\&quot;&gt;links parameter&lt;/a&gt;).</value>
		[DataMember(Name="links", EmitDefaultValue=false)]
	    public WithdrawalscollectionMetaDataLinks Links { get; set; }
	  
	  /// <summary>
	  /// Returns the string presentation of the object
	  /// </summary>
	  /// <returns>String presentation of the object</returns>
	  public override string ToString()  {
	    StringBuilder sb = new StringBuilder();
	    sb.Append("class CurrenciesCollectionMetaData {\n");
	    sb.Append("  TotalItems: ").Append(TotalItems).Append("\n");
	    sb.Append("  TotalPages: ").Append(TotalPages).Append("\n");
	    sb.Append("  PerPage: ").Append(PerPage).Append("\n");
	    sb.Append("  Page: ").Append(Page).Append("\n");
	    sb.Append("  Links: ").Append(Links).Append("\n");
	    sb.Append("}\n");
	    return sb.ToString();
	  }
	  
	  /// <summary>
	  /// Returns the JSON string presentation of the object
	  /// </summary>
	  /// <returns>JSON string presentation of the object</returns>
	  public virtual string ToJson() {
	    return JsonConvert.SerializeObject(this, Formatting.Indented);
	  }

	  /// <summary>
	  /// Returns true if objects are equal
	  /// </summary>
	  /// <param name="input">Object to be compared</param>
	  /// <returns>Boolean</returns>
	  public override bool Equals(object input)
	  {
	    return this.Equals(input as CurrenciesCollectionMetaData);
	  }

	  /// <summary>
	  /// Returns true if CurrenciesCollectionMetaData instances are equal
	  /// </summary>
	  /// <param name="input">Instance of CurrenciesCollectionMetaData to be compared</param>
	  /// <returns>Boolean</returns>
	  public bool Equals(CurrenciesCollectionMetaData input)
	  {
	    if (input == null)
	      return false;

	    // Two null fields count as equal; a field that is null on only one side makes the objects
	    // unequal.
	    return 
	      (
	        this.TotalItems == input.TotalItems ||
	        (this.TotalItems != null &&
	        this.TotalItems.Equals(input.TotalItems))
	      ) && 
	      (
	        this.TotalPages == input.TotalPages ||
	        (this.TotalPages != null &&
	        this.TotalPages.Equals(input.TotalPages))
	      ) && 
	      (
	        this.PerPage == input.PerPage ||
	        (this.PerPage != null &&
	        this.PerPage.Equals(input.PerPage))
	      ) && 
	      (
	        this.Page == input.Page ||
	        (this.Page != null &&
	        this.Page.Equals(input.Page))
	      ) && 
	      (
	        this.Links == input.Links ||
	        (this.Links != null &&
	        this.Links.Equals(input.Links))
	      );
	  }

	  /// <summary>
	  /// Gets the hash code
	  /// </summary>
	  /// <returns>Hash code</returns>
	  public override int GetHashCode()
	  {
	    // Null fields are skipped, so two equal objects always produce the same hash, as Equals
	    // requires.
	    unchecked // Overflow is fine, just wrap
	    {
	      int hashCode = 41;
		    if (this.TotalItems != null)
		      hashCode = hashCode * 59 + this.TotalItems.GetHashCode();
		    if (this.TotalPages != null)
		      hashCode = hashCode * 59 + this.TotalPages.GetHashCode();
		    if (this.PerPage != null)
		      hashCode = hashCode * 59 + this.PerPage.GetHashCode();
		    if (this.Page != null)
		      hashCode = hashCode * 59 + this.Page.GetHashCode();
		    if (this.Links != null)
		      hashCode = hashCode * 59 + this.Links.GetHashCode();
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
		 // No property rules exist, so validation always passes.
		 yield break;
      }
  }
}
