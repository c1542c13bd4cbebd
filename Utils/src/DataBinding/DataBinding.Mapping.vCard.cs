/*
 * Sets up Windows Forms data bindings in bulk and pairs a value with a display text. BindingHelper
 * either changes the formatting of bindings that controls already have, or creates and removes
 * bindings from Pair records that name a control, its property, a data source and a member. One
 * method clears the bindings of a whole control tree. BindingValueTextItem holds any object
 * together with the text shown for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;


namespace Utils.DataBinding
{
	[System.Reflection.Obfuscation( Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true )]
	public sealed class BindingHelper
    {
        /// <summary>
        /// Every binding on each control gets the same culture, format and null value, whatever
        /// property it binds.
        /// </summary>
        public static void FormatTextBinding(Control[] x_Controls, string x_Format, CultureInfo x_Cult, object x_NullValue)
        {            
            foreach (Control ctrl in x_Controls)
            {
                BindingsCollection bsc = ctrl.DataBindings;
                foreach (Binding b in bsc)
                {
                    b.FormatInfo = x_Cult;
                    b.FormatString = x_Format;
                    b.NullValue = x_NullValue;
                }
            }
        }

        /// <summary>
        /// Only bindings whose property name matches exactly are changed, and they also get the
        /// current culture and the "N" numeric format.
        /// </summary>
        public static void SetBindungNullValue(Control[] x_Controls,string x_BoundProperty, object x_NullValue)
        {
            //retrieve all databindings for the property
            foreach (Control ctrl in x_Controls)
            {
                BindingsCollection bsc = ctrl.DataBindings;
                foreach (Binding b in bsc)
                {
                    if (b.PropertyName == x_BoundProperty)
                    {
                        b.FormatInfo = CultureInfo.CurrentCulture;
                        b.FormatString = "N";
                        b.NullValue = x_NullValue;
                    }
                }
            }
        }
        
        public struct Pair
        {
            public Control Control;
            public string PropertyName;
            public object DataSource;            
            public string DataMember;

            public Pair(Control ctrl, string propName, object source, string member)
            {
                this.Control = ctrl;
                this.PropertyName = propName;
                this.DataSource = source;
                this.DataMember = member;
            }
        }
        public static void AddDataBinding(Pair bs, System.EventHandler handler)
        {    
            // Formatting is turned off, and the data source is written on each change of the
            // control property.
            Binding bnd = new Binding(bs.PropertyName, bs.DataSource, bs.DataMember, false, DataSourceUpdateMode.OnPropertyChanged);
         
            // Clear drops every binding on the control, not just the one for this property, so in
            // the array overload two pairs for one control leave only the last.
            bs.Control.DataBindings.Clear();
            bs.Control.DataBindings.Add(bnd);

            if (handler != null)
            {
                // Parse runs when the control value is converted back for the data source.
                bnd.Parse += new ConvertEventHandler(handler);
            }
        }

        public static void AddDataBinding(Pair[] pairs, System.EventHandler handler)
        {
            foreach (Pair p in pairs)
            {
                AddDataBinding(p, handler);
            }
        }

        public static void ClearDataBinding(Pair[] pairs, System.EventHandler handler)
        {
            if (pairs != null)
            {
                foreach (Pair p in pairs)
                {
                    ClearDataBinding(p, handler);
                }
            }
        }

        public static void ClearDataBinding(Pair bs, System.EventHandler handler)
        {
            // Leaving the loop right after Remove keeps the foreach from going on over the
            // collection it has just changed, so only the first matching binding is removed.
            foreach (Binding b in bs.Control.DataBindings)
            {
                if (b.PropertyName == bs.PropertyName)
                {
                    if (handler != null)
                    {
                        b.Parse -= new ConvertEventHandler(handler);
                    }
                    
                    bs.Control.DataBindings.Remove(b);
                    break;
                }
            }
        }

        public static void ClearDataBindings(Control.ControlCollection x_Controls)
        {
            foreach (Control ctrl in x_Controls)
            {
                // Children are cleared first, so the whole tree below x_Controls ends without
                // bindings.
                if (ctrl.HasChildren)
                {
                    ClearDataBindings(ctrl.Controls);
                }
                ctrl.DataBindings.Clear();
            }
        }
    }

	public class BindingValueTextItem
	{
		object m_Value = null;  
		string m_DisplayText = "";    

		public BindingValueTextItem(object x_Value)
		{
			if (x_Value == null)
				return;

			this.Value = x_Value;
			this.DisplayText = x_Value.ToString();
		}

		/// <summary>
		/// A lone string argument picks this constructor over the object one, because string to
		/// string is the better conversion, so Value stays null.
		/// </summary>
		public BindingValueTextItem(string x_DisplayText = "", object x_Value = null)
		{
			this.DisplayText = x_DisplayText;
			this.Value = x_Value;
		}

		public string DisplayText
		{
			set => this.m_DisplayText = value;
            get => this.m_DisplayText;
        }

		public object Value
		{
			set => this.m_Value = value;
            get => this.m_Value;
        }
	}
}
