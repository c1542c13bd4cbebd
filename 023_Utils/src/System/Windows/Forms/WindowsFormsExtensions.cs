using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

using System.Runtime.CompilerServices;

namespace System.Windows.Forms
{
  public static class ComboBoxExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DisableMouseWheelScrolling(this UltraComboEditor x_ComboBox)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EnableMouseWheelScrolling(this UltraComboEditor x_ComboBox)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void x_ComboBox_MouseWheel(object sender, MouseEventArgs e)
    {
    }
  }

  public static class FormExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Close(this Form x_Form, DialogResult x_Dialogresult)
    {
    }
  }
}
