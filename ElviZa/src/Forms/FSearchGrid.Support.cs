using System;
using System.Collections.Generic;
using ElviZa.BLL.Misc;

namespace ElviZa.Forms
{
	/// <summary>
	/// The list fills the dialog's search fields (FBaseMdiList2.InitSearchDialog): fillSearchFields is raised when the
	/// dialog loads and the fields the handlers add are the dialog's SearchFields.
	/// </summary>
	public partial class FSearchGrid
	{
		public event FillFieldsHandler fillSearchFields;

		private List<LLBLGenFilterField> _SearchFields = new List<LLBLGenFilterField>();

		public List<LLBLGenFilterField> SearchFields
		{
			get { return _SearchFields; }
		}

		protected override void OnLoad(EventArgs e)
		{
			if (fillSearchFields != null)
				fillSearchFields(this, new FillFieldsArg(_SearchFields));
			base.OnLoad(e);
		}
	}

	public delegate void FillFieldsHandler(object sender, FillFieldsArg args);

	/// <summary>The list of search fields the handler adds to.</summary>
	public class FillFieldsArg : EventArgs
	{
		private readonly List<LLBLGenFilterField> _Fields;

		public FillFieldsArg(List<LLBLGenFilterField> x_Fields)
		{
			_Fields = x_Fields;
		}

		public List<LLBLGenFilterField> Fields
		{
			get { return _Fields; }
		}
	}
}
