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
      x_Form.DialogResult = x_Dialogresult;
      x_Form.Close();
    }

    /// <summary>
    /// Shows x_Title as the caption of the form (an MDI parent shows its active child's text).
    /// </summary>
    public static void SetTitle(this Form x_Form, string x_Title)
    {
      x_Form.Text = x_Title;
    }

    public static void ShowError(this Form x_Form, string x_ErrorMsg)
    {
      Utils.Error.ShowError(x_ErrorMsg, x_Form);
    }
  }
}
