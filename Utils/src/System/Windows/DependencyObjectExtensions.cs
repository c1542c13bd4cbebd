/*
 * Searches the WPF visual tree for a FrameworkElement of type T. FindVisualChild walks down from
 * an element and FindVisualParent walks up from it. Each returns the first match whose Name equals
 * x_WithName, or the first of that type when no name is given, and null if none matches.
 */
using System.Windows.Forms;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace System.Windows
{
  public static class DependencyObjectExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T FindVisualChild<T>(this DependencyObject x_DepObj, string x_WithName = null)
      where T : FrameworkElement
    {
      if (x_DepObj == null)
        return null;

      // The starting object itself can match, so calling this on a T returns that object.
      var C = x_DepObj as T;
      if (C != null && (x_WithName == null || C.Name == x_WithName))
        return C;

      //x_DepObj"un kendi visual child'ları
      for (int I = 0; I < VisualTreeHelper.GetChildrenCount(x_DepObj); I++) {
        var TestTextBox = VisualTreeHelper.GetChild(x_DepObj, I) as T;
        if (TestTextBox != null && (x_WithName == null || TestTextBox.Name == x_WithName))
          return TestTextBox;
      }
      // Recursion starts only after no direct child matches, so a first-level match wins over a
      // deeper one.
      for (int I = 0; I < VisualTreeHelper.GetChildrenCount(x_DepObj); I++) {
        T ChildOfChild = FindVisualChild<T>(VisualTreeHelper.GetChild(x_DepObj, I), x_WithName);
        if (ChildOfChild != null)
          return ChildOfChild;
      }
      return null;
    }

    /// <summary>
    /// usage: var x_View = x_DepObj.FindVisualParent<MyUserControl>();
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T FindVisualParent<T>(this DependencyObject x_DepObj, string x_WithName = null)
    where T : FrameworkElement {
      bool Nameless = x_WithName == null;

      // The walk starts at the parent, so x_DepObj itself is never returned.
      var x_Current = VisualTreeHelper.GetParent(x_DepObj);
      while (x_Current != null) {
        var C = x_Current as T;
        if (C != null && (Nameless || C.Name == x_WithName))
          return C;

        x_Current = VisualTreeHelper.GetParent(x_Current);
      }
      return null;
    }
  }
}
