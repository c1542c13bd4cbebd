using System.Windows.Forms;

namespace ElviZa
{
  /// <summary>
  /// Objects the forms of the program share.
  /// </summary>
  public static class AppGlobal
  {
    public static readonly AppTooltipManager TooltipMgr = new AppTooltipManager();
  }

  /// <summary>
  /// Shows a short hint next to the mouse pointer on the active form.
  /// </summary>
  public class AppTooltipManager
  {
    private readonly ToolTip _ToolTip = new ToolTip();

    public void Show(string x_Text)
    {
      Form x_Form = Form.ActiveForm;
      if (x_Form == null || string.IsNullOrEmpty(x_Text))
        return;
      this._ToolTip.Show(x_Text, x_Form, x_Form.PointToClient(Cursor.Position), 5000);
    }
  }
}
