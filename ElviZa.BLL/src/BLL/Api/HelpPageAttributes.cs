using System;

namespace ElviZa.BLL.Api
{
  /// <summary>
  /// Attribute to describe a method within the help page
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class HelpPageCategoryAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given description.
    /// </summary>
    /// <param name="x_Category"></param>
    public HelpPageCategoryAttribute(string x_Category)
    {
      // Category names are also used as CSS classes for the side navigation lists, and the list is
      // sorted by them.
      Category = x_Category;
    }

    /// <summary>
    /// Name of the category this method will be listed under
    /// </summary>
    public string Category { get; set; }

  }

  /// <summary>
  /// Attribute to describe a method within the help page
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class HelpPageDescriptionAttribute : System.ComponentModel.DescriptionAttribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given short and long description.
    /// </summary>
    public HelpPageDescriptionAttribute(string x_ShortDescription, string x_Description)
      : base(x_Description)
    {
      ShortDescription = x_ShortDescription;
    }

    /// <summary>
    /// Shorter version of DescriptionAttribute.Description.
    /// </summary>
    public string ShortDescription { get; set; }
  }

  /// <summary>
  /// Attribute to describe a method parameter within the help page
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class HelpPageParameterDescriptionAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given name and description.
    /// </summary>
    /// <param name="x_Name"></param>
    /// <param name="x_Description"></param>
    public HelpPageParameterDescriptionAttribute(string x_Name, string x_Description)
    {
      // Name must equal the method parameter name exactly for the description to be picked up.
      // Unmatched parameters show a blank description.
      Name = x_Name;
      Description = x_Description;
    }

    /// <summary>
    /// Name of the parameter
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Description of the paramter
    /// </summary>
    public string Description { get; set; }
  }

  /// <summary>
  /// Attribute to describe if a method parameter is optional
  /// Use it to mark the importancy of the parameters defined in the help page attributes
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class HelpPageRequiredParameterAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given name and description.
    /// </summary>
    /// <param name="x_Name"></param>
    public HelpPageRequiredParameterAttribute(string x_Name, bool x_Required = true)
    {
      // The generator compares Name with the parameter name only.
      Name = x_Name;
      // Required defaults to true when it is omitted.
      Required = x_Required;
    }

 
    /// <summary>
    /// Name of the parameter
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Yes if the parameter is required, No if optional
    /// If omitted, the parameter is assumed to be required
    /// </summary>
    public bool Required { get; set; }
  }

  /// <summary>
  /// Attribute to describe DataContracts, set on properties that are required.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class HelpPageRequiredDataMemberAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance.
    /// </summary>
    public HelpPageRequiredDataMemberAttribute()
    {
    }
  }

  /// <summary>
  /// Attribute to describe the return parameter of a method within the help page
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class HelpPageReturnDescriptionAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given description.
    /// </summary>
    /// <param name="x_Description"></param>
    public HelpPageReturnDescriptionAttribute(string x_Description)
    {
      // The text appears next to the return type name in the method table and in the return format
      // heading.
      Description = x_Description;
    }

    /// <summary>
    /// Gets the complete description given.
    /// </summary>
    public string Description { get; set; }
  }

  /// <summary>
  /// Attribute to set an example values to a datamember for the help page generator.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class HelpPageDataMemberExampleValueAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given description.
    /// </summary>
    /// <param name="x_ExampleValue"></param>
    public HelpPageDataMemberExampleValueAttribute(object x_ExampleValue)
    {
      // The value is appended to the property description as text.
      ExampleValue = x_ExampleValue;
    }

    /// <summary>
    /// Gets the example value.
    /// </summary>
    public object ExampleValue { get; set; }
  }

  /// <summary>
  /// Attribute to describe a datamember in a method return parameter of a datacontract.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class HelpPageDataMemberDescriptionAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given description.
    /// </summary>
    /// <param name="x_Description"></param>
    public HelpPageDataMemberDescriptionAttribute(string x_Description)
    {
      // The description is appended after a leading space in the property table.
      Description = x_Description;
    }

    /// <summary>
    /// Gets the complete description given.
    /// </summary>
    public string Description { get; set; }
  }


  /// <summary>
  /// Attribute to describe literal format of a datamember in a datacontract.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class HelpPageDataMemberEnumMemberAttribute : Attribute
  {
    /// <summary>
    /// Creates a new attribute instance with the given enum type and hidden values.
    /// </summary>
    /// <param name="x_EnumType"></param>
    public HelpPageDataMemberEnumMemberAttribute(Type x_EnumType, params string[] x_HideValues)
    {
      // These values are copied as-is into the parameter's AcceptedValues. EnumType is stored
      // alongside them.
      HideValues = x_HideValues;
      EnumType = x_EnumType;
    }
    /// <summary>
    /// Gets or sets the hidden values
    /// </summary>
    public string[] HideValues { get; set; }

    /// <summary>
    /// Gets or sets the enum type
    /// </summary>
    public Type EnumType { get; set; }
  }

  /// <summary>
  /// Attribute to describe a method with it will be completely ignored by the help page generator.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class HelpPageIgnoreAttribute : Attribute
  {
  }

  /// <summary>
  /// Marks the method parameter that carries the request body; the help page shows its type as the content.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public class HelpPageContentBodyAttribute : Attribute
  {
  }

  /// <summary>
  /// Marks a type the help page describes when a method returns it.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class HelpPageReturnTypeAttribute : Attribute
  {
  }
}
