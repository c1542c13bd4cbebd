using System;

using ACoreSdkModelAttr = eBay.SDK.Model.Attributes;

namespace eBay.SDK.Attributes.Controls
{
	/// <summary>
	/// Attribute box use IAttributesMaster to handle process in interaction with Attribute web service.
	/// It has a AttributeSets property, which stores all user selected attribute.
	/// </summary>
	public interface IAttributesBox
	{
		IAttributesMaster AttributeMaster { get; set; }

		bool ReadOnly	{ get; set; }

		bool Modified	{ get; set; }

		ACoreSdkModelAttr.IAttributeSetCollection AttributeSets	{ get; set; }

		bool Validate(bool updateHtmlOnError);
	}
}
