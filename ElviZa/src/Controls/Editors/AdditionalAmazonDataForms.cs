using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// The Amazon main categories that have an additional data form (Controls/Editors/AdditionalXmlData/&lt;value&gt;.xaml).
    /// No such form is in the program, so no category is offered.
    /// </summary>
    public enum AmazonMainCategoryEnum
    {
    }

    /// <summary>
    /// The WPF panel that holds the category form of AdditionalAmazonDataEditor and reads the values of its named inputs.
    /// </summary>
    public class WrappingControl : StackPanel
    {
        /// <summary>
        /// Name and value of each named input of the form.
        /// </summary>
        public Dictionary<string, object> GetChildPropertyValues()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (FrameworkElement element in this.GetChildObjects().OfType<FrameworkElement>())
            {
                if (!string.IsNullOrEmpty(element.Name) && WPFUtils.HasValue(element))
                    values[element.Name] = WPFUtils.GetValue(element);
            }
            return values;
        }
    }

    /// <summary>
    /// Name and value access of the inputs of the category forms.
    /// </summary>
    public static class WPFUtils
    {
        /// <summary>
        /// The property that carries an element's name.
        /// </summary>
        public static string GetNamePropertyName(UIElement x_Element)
        {
            return "Name";
        }

        /// <summary>
        /// Sets each named input of the panel whose name the values hold; a missing panel is left alone.
        /// </summary>
        public static void SetChildrenControlsValue(Panel x_Panel, Dictionary<string, object> x_Values)
        {
            if (x_Panel == null || x_Values == null)
                return;
            foreach (FrameworkElement element in x_Panel.GetChildObjects().OfType<FrameworkElement>())
            {
                object value;
                if (!string.IsNullOrEmpty(element.Name) && x_Values.TryGetValue(element.Name, out value))
                    SetValue(element, value);
            }
        }

        internal static bool HasValue(FrameworkElement x_Element)
        {
            return x_Element is TextBox || x_Element is ToggleButton || x_Element is ComboBox;
        }

        internal static object GetValue(FrameworkElement x_Element)
        {
            if (x_Element is TextBox)
                return ((TextBox)x_Element).Text;
            if (x_Element is ToggleButton)
                return ((ToggleButton)x_Element).IsChecked == true;
            return ((ComboBox)x_Element).Text;
        }

        private static void SetValue(FrameworkElement x_Element, object x_Value)
        {
            if (x_Element is TextBox)
                ((TextBox)x_Element).Text = Convert.ToString(x_Value);
            else if (x_Element is ToggleButton)
                ((ToggleButton)x_Element).IsChecked = Convert.ToBoolean(x_Value);
            else if (x_Element is ComboBox)
                ((ComboBox)x_Element).Text = Convert.ToString(x_Value);
        }

        /// <summary>
        /// Every element below x_Element in its logical tree, depth first.
        /// </summary>
        public static IEnumerable<object> GetChildObjects(this FrameworkElement x_Element)
        {
            foreach (object child in LogicalTreeHelper.GetChildren(x_Element))
            {
                yield return child;
                FrameworkElement element = child as FrameworkElement;
                if (element != null)
                    foreach (object grandChild in element.GetChildObjects())
                        yield return grandChild;
            }
        }
    }

    /// <summary>
    /// Resources compiled into the program.
    /// </summary>
    public static class ResourceExtractor
    {
        /// <summary>
        /// The resource of that pack path (e.g. "/ElviZa;component/...xaml") as a stream.
        /// </summary>
        public static Stream GetResourceStreamReader(string x_Path)
        {
            return Application.GetResourceStream(new Uri(x_Path, UriKind.Relative)).Stream;
        }
    }

    public static class EnumUtils
    {
        /// <summary>
        /// The Description attribute of the enum value, else its name.
        /// </summary>
        public static string GetEnumDescription(Enum x_Value)
        {
            DescriptionAttribute attribute = x_Value.GetType().GetField(x_Value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attribute != null ? attribute.Description : x_Value.ToString();
        }
    }
}
