using System.Windows.Controls;

namespace Utils.Controls.WPF
{
    public partial class DataGridImageButton : Button
    {
    }
}
