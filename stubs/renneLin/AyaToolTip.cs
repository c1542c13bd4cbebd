// Stand-in for renneLin.AxUtils.AyaToolTip (a tooltip component with an owner control and a
// translation hook): the WinForms tooltip, with the two members the designer code sets.
using System.ComponentModel;
using System.Windows.Forms;

namespace renneLin.AxUtils
{
    public class AyaToolTip : ToolTip
    {
        public AyaToolTip(IContainer x_Container) : base(x_Container)
        {
        }

        /// <summary>The control whose tips this component shows.</summary>
        public Control owner { get; set; }

        /// <summary>Translates the tip texts; null shows them as they are.</summary>
        public object Translate { get; set; }
    }
}
