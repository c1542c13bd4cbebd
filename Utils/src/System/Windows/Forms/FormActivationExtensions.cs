using System.Collections.Generic;

namespace System.Windows.Forms
{
	public static class FormActivationExtensions
	{
		/// <summary>Brings the program's open windows of type x_FormType to the front (x_Main may be null) and gives them.</summary>
		public static List<Form> ActivateForm(this Form x_Main, Type x_FormType)
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms)
				if (x_FormType.IsInstanceOfType(f))
					forms.Add(f);
			foreach (Form f in forms)
				f.Activate();
			return forms;
		}
	}
}
