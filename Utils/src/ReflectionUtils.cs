using System.Reflection;

namespace Utils
{
    /// <summary>
    /// Property access by name (ElviZa Controls/Editors/CustomUserInputSettingsEditor.Save).
    /// </summary>
    public static class ReflectionUtils
    {
        /// <summary>
        /// Sets the (indexed, when x_Index is given) property through its setter, so a setter with side effects runs.
        /// </summary>
        public static void SetPropertyValue(object x_Object, string x_PropertyName, object x_Value, object[] x_Index)
        {
            PropertyInfo x_Property = x_Object.GetType().GetProperty(x_PropertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            x_Property.SetValue(x_Object, x_Value, x_Index);
        }
    }
}
