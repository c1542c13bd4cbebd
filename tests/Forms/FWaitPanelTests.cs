using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Forms.NonMDI.Misc;
using Utils.DataTypes;
using Xunit;

namespace ElviZa.Tests.Forms
{
    // In the forms' collection: shown while another test's form pumps the same Mono window driver, the panel was met
    // without its link now and then (never alone).
    [Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
    public class FWaitPanelTests
    {
        [Fact]
        public void ShowWaitPanel_ShowsTheWaitText()
        {
            FWaitPanel x_Panel = FWaitPanel.ShowWaitPanel(null, "Daten werden geladen", true, false);
            Application.DoEvents();

            Assert.Equal("Daten werden geladen", x_Panel.Controls.Find("lnkMain", true).Single().Text);
            x_Panel.HideWaitPanel();
        }

        [Fact]
        public void TheAbortLinkCancelsTheCancelObject()
        {
            FWaitPanel x_Panel = FWaitPanel.ShowWaitPanel(null, "Warten", true, false);
            var x_Cancel = new CancelableObject();
            x_Panel.CancelObject = x_Cancel;
            var x_Link = (LinkLabel)x_Panel.Controls.Find("lnkBottom", true).Single();

            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(x_Link, new object[] { new LinkLabelLinkClickedEventArgs(x_Link.Links[0]) });

            Assert.True(x_Cancel.Cancel);
            x_Panel.HideWaitPanel();
        }
    }
}
