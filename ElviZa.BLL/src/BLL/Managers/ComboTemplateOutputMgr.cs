using System;
using System.Reflection;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The text that stands for a template output or template type in lists and history entries.
	/// An enum member can carry it as an attribute; otherwise the member's name is its text.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class TemplateOutputDescr : Attribute
	{
		public TemplateOutputDescr(string x_Description)
		{
			this.Description = x_Description;
		}

		public string Description { get; private set; }
	}

	/// <summary>
	/// Reads the TemplateOutputDescr of the members of TemplateOutput and TemplateType.
	/// </summary>
	public class ComboTemplateOutputMgr
	{
		public object GetAttribute(Enum x_Value)
		{
			FieldInfo field = x_Value.GetType().GetField(x_Value.ToString());
			TemplateOutputDescr descr = field == null ? null : (TemplateOutputDescr)Attribute.GetCustomAttribute(field, typeof(TemplateOutputDescr));
			return descr ?? new TemplateOutputDescr(x_Value.ToString());
		}
	}
}
