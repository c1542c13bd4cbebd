using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Utils.Forms
{
	/// <summary>
	/// Keeps shown forms keyed by their hash code so that later lookups by type reuse an open
	/// window instead of creating another.
	/// </summary>
	public class FormMgr
	{
		//---------------------------------------------------------------------
		// Singleton definition
		//---------------------------------------------------------------------
		private static Form _MdiParentForm;
		private static Form _ParentForm;
		private static FormMgr _Instance = null;
		private static Hashtable _htForms = new Hashtable();
		private FormMgr() { }
		/// <summary>
		/// A singleton access property.
		/// </summary>
		public static FormMgr Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// Get or set parent form.
		/// It's used as form owner in ShowForm method.
		/// </summary>
		public static Form ParentForm
		{
			get
			{
				return _ParentForm;
			}
			set
			{
				_ParentForm = value;
			}
		}

		//---------------------------------------------------------------------
		// Methods
		//---------------------------------------------------------------------
		#region Methods
		/// <summary>
		/// Displays a Form. A new window is opened if not instance was created.
		/// </summary>
		/// <param name="x_frm"></param>
		public static void ShowForm(Form x_frm)
		{
			ShowForm(x_frm, false);
		}
		/// <summary>
		/// x_bNewWindow is ignored; reuse is decided by GetForm before this call.
		/// </summary>
		public static void ShowForm(Form x_frm, bool x_bNewWindow)
		{
			// A form is never made its own owner, which would throw.
			if (_ParentForm != null && !_ParentForm.Equals(x_frm))
			{
				x_frm.Show(_ParentForm);
			}
			else
				x_frm.Show();

			// Forms are removed from the table when closed.
			if (!_htForms.ContainsKey(x_frm.GetHashCode()))
			{
				int key = x_frm.GetHashCode();
				_htForms.Add(key, x_frm);
				x_frm.FormClosed += (s, e) => _htForms.Remove(key);
			}
		}

		/// <summary>
		/// Displays a Form. A new window is opened if not instance was created.
		/// </summary>
		/// <param name="x_type"></param>
		/// <param name="x_bNewWindow"></param>
		public static Form ShowForm(Type x_type, bool x_bNewWindow)
		{
			Form frm = GetForm(x_type);

			ShowForm(frm, x_bNewWindow);
			return frm;
		}

		/// <summary>
		/// Returns a form from the HashTable if the type matches 
		/// </summary>
		/// <param name="x_type"></param>
		/// <returns></returns>
		public static Form GetForm(Type x_type)
		{
			Form frm;
			IDictionaryEnumerator ide = _htForms.GetEnumerator();
			while (ide.MoveNext())
			{
				frm = (Form)ide.Value;
				if (frm.GetType().Equals(x_type))
				{
					return frm;
				}
			}

			// Requires a public parameterless constructor; without one, ctorInfo is null and the
			// Invoke call throws. The new form is not registered until it is shown.
			Type[] types = new Type[] { };
			System.Reflection.ConstructorInfo ctorInfo = x_type.GetConstructor(types);
			return (Form)ctorInfo.Invoke(null);
		}

		/// <summary>
		/// Returns all found forms of specified type.
		/// </summary>
		/// <param name="x_Type">Form type to find.</param>
		/// <returns>List of forms of specified x_Type.</returns>
		public static List<Form> GetAllFormsFromType(Type x_Type)
		{
			Form frm;
			List<Form> list = new List<Form>();
			IDictionaryEnumerator ide = _htForms.GetEnumerator();
			while (ide.MoveNext())
			{
				frm = (Form)ide.Value;
				if (frm.GetType().Equals(x_Type))
				{
					list.Add(frm);
				}
			}

			return list;
		}


		/// <summary>
		/// Returns a form from the _htForms if the type matches and
		/// subtype is in name-tag <%subtype%>
		/// </summary>
		/// <param name="x_type"></param>
		/// <param name="x_SubType"></param>
		/// <returns></returns>
		public static Form GetForm(Type x_type, string x_SubType)
		{
			Form frm;
			IDictionaryEnumerator ide = _htForms.GetEnumerator();
			while (ide.MoveNext())
			{
				frm = (Form)ide.Value;
				if (frm.GetType().Equals(x_type))
				{
					string sFormText = frm.Text;

					// The subtype is encoded as a "<%subtype%>" prefix on the caption. For
					// example, subtype "A" turns "Orders" into "<%A%>Orders", and only that window
					// matches later.
					if (sFormText.StartsWith("<%" + x_SubType + "%>"))
						return frm;
				}
			}


			Type[] types = new Type[] { };
			System.Reflection.ConstructorInfo ctorInfo = x_type.GetConstructor(types);
			frm = (Form)ctorInfo.Invoke(null);
			frm.Text = "<%" + x_SubType + "%>" + frm.Text;


			return frm;
		}

		public static T GetForm<T>(string x_SubType="") where T : Form, new()
		{
			T frmRetVal=null;

			IDictionaryEnumerator ide = _htForms.GetEnumerator();
			while (ide.MoveNext())
			{
				if (ide.Value.GetType().Equals(typeof(T)))
				{
					string sFormText=((Form)ide.Value).Text;
					
					// An empty subtype matches only captions starting with "<%%>", which is what
					// forms created with the default get.
					if (sFormText.StartsWith("<%" + x_SubType + "%>"))
						return (T)ide.Value;
				}
			}

			frmRetVal = new T();
			frmRetVal.Text = "<%" + x_SubType + "%>" + frmRetVal.Text;
			return frmRetVal;
		}

		//-- From MDI parent
		/// <summary>
		/// Displays a Child Form. A new window is opened if not instance was created.
		/// </summary>
		/// <param name="x_form"></param>
		public static void ShowMdiChildForm(Form x_form)
		{
			// This permanently replaces ParentForm, so later plain ShowForm calls are also owned
			// by the MDI parent.
			_ParentForm = _MdiParentForm;
			ShowForm(x_form);
		}

		/// <summary>
		/// Displays a Child Form. A new window is opened if not instance was created.
		/// </summary>
		/// <param name="x_form"></param>
		public static void ShowMdiChildForm(Form x_form, Form x_parentForm)
		{
			_ParentForm = x_parentForm;
			ShowForm(x_form);
		}

		/// <summary>
		/// Get or set MDI parent form.
		/// It should be set on MDI parent form activated.
		/// </summary>
		public static Form MdiParentForm
		{
			get
			{
				return _MdiParentForm;
			}
			set
			{
				_MdiParentForm = value;
			}
		}
		#endregion Methods
	}
}
