using ElviZa.Config.Data;
using ElviZa.Controls.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ElviZa.Helpers.Misc
{
	/// <summary>
	/// Binds the controls of a settings panel to the properties of a settings object by name: a control named
	/// prefix (chkGrp, chk, txt, cbo, ne) plus a property name shows and takes that property. The name may run on
	/// through an object property ("FTP" + "ShippingLabelFilename" is the object's FTP.ShippingLabelFilename) and
	/// may carry a qualifier ending in '_' ("cboForeignStock_MailTemplateType"); case does not count. Controls
	/// whose name leads to no readable and writable property of a type the control shows are left alone. A
	/// ScheduleSettingsEditor in the panel edits the object's schedule when it has one.
	/// </summary>
	public static class ObjectValueConnector
	{
		private static readonly string[] Prefixes = { "chkGrp", "chk", "txt", "cbo", "ne" };

		public static void ConnectObjectToControls(Control x_Container, object x_Object)
		{
			foreach (Control ctrl in AllControls(x_Container))
			{
				if (ctrl is ScheduleSettingsEditor)
				{
					if (x_Object is IScheduleSettings)
						((ScheduleSettingsEditor)ctrl).Init((IScheduleSettings)x_Object);
					continue;
				}
				object target;
				PropertyInfo prop = FindProperty(ctrl, x_Object, out target);
				if (prop == null)
					continue;
				object value = prop.GetValue(target, null);
				if (ctrl is DynamicCheckedGroupBox && prop.PropertyType == typeof(bool))
					((DynamicCheckedGroupBox)ctrl).Checked = (bool)value;
				else if (ctrl is UltraCheckEditor && prop.PropertyType == typeof(bool))
					((UltraCheckEditor)ctrl).Checked = (bool)value;
				else if (ctrl is NumericEditor && prop.PropertyType == typeof(int))
					((NumericEditor)ctrl).IntValue = (int)value;
				else if (ctrl is UltraTextEditor && prop.PropertyType == typeof(string))
					((UltraTextEditor)ctrl).Text = (string)value ?? "";
				else if (ctrl is UltraComboEditor)
					((UltraComboEditor)ctrl).Value = value;
			}
		}

		public static void ApplyControlValuesToObject(Control x_Container, object x_Object)
		{
			foreach (Control ctrl in AllControls(x_Container))
			{
				if (ctrl is ScheduleSettingsEditor)
				{
					if (x_Object is IScheduleSettings)
						((ScheduleSettingsEditor)ctrl).SaveTo((IScheduleSettings)x_Object);
					continue;
				}
				object target;
				PropertyInfo prop = FindProperty(ctrl, x_Object, out target);
				if (prop == null)
					continue;
				if (ctrl is DynamicCheckedGroupBox && prop.PropertyType == typeof(bool))
					prop.SetValue(target, ((DynamicCheckedGroupBox)ctrl).Checked, null);
				else if (ctrl is UltraCheckEditor && prop.PropertyType == typeof(bool))
					prop.SetValue(target, ((UltraCheckEditor)ctrl).Checked, null);
				else if (ctrl is NumericEditor && prop.PropertyType == typeof(int))
					prop.SetValue(target, ((NumericEditor)ctrl).IntValue, null);
				else if (ctrl is UltraTextEditor && prop.PropertyType == typeof(string))
					prop.SetValue(target, ((UltraTextEditor)ctrl).Text, null);
				else if (ctrl is UltraComboEditor)
				{
					// An item standing for an enum value (e.g. a MailTemplateType) gives the value by its name.
					object value = ((UltraComboEditor)ctrl).Value;
					if (value != null && prop.PropertyType.IsEnum && !prop.PropertyType.IsInstanceOfType(value) && Enum.GetNames(prop.PropertyType).Contains(value.ToString()))
						value = Enum.Parse(prop.PropertyType, value.ToString());
					if (value == null ? !prop.PropertyType.IsValueType : prop.PropertyType.IsInstanceOfType(value))
						prop.SetValue(target, value, null);
				}
			}
		}

		private static IEnumerable<Control> AllControls(Control x_Container)
		{
			foreach (Control ctrl in x_Container.Controls)
			{
				yield return ctrl;
				foreach (Control child in AllControls(ctrl))
					yield return child;
			}
		}

		private static PropertyInfo FindProperty(Control x_Control, object x_Object, out object x_Target)
		{
			x_Target = null;
			string name = x_Control.Name ?? "";
			string prefix = Prefixes.FirstOrDefault(p => name.StartsWith(p, StringComparison.Ordinal));
			if (prefix == null || x_Object == null)
				return null;
			name = name.Substring(prefix.Length);
			name = name.Substring(name.LastIndexOf('_') + 1);
			return FindProperty(x_Object, name, out x_Target);
		}

		private static PropertyInfo FindProperty(object x_Object, string x_Name, out object x_Target)
		{
			x_Target = null;
			if (x_Name.Length == 0)
				return null;
			PropertyInfo[] props = x_Object.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
			PropertyInfo exact = props.FirstOrDefault(p => p.CanWrite && string.Equals(p.Name, x_Name, StringComparison.OrdinalIgnoreCase));
			if (exact != null)
			{
				x_Target = x_Object;
				return exact;
			}
			foreach (PropertyInfo p in props.Where(p => !p.PropertyType.IsValueType && p.PropertyType != typeof(string) && x_Name.StartsWith(p.Name, StringComparison.OrdinalIgnoreCase)).OrderByDescending(p => p.Name.Length))
			{
				object sub = p.GetValue(x_Object, null);
				if (sub == null)
					continue;
				PropertyInfo found = FindProperty(sub, x_Name.Substring(p.Name.Length), out x_Target);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
