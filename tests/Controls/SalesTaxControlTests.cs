using System.Windows.Forms;
using ElviZa.Controls;
using Xunit;

namespace ElviZa.Tests.Controls
{
    public class SalesTaxControlTests
    {
        [Fact]
        public void SalesTaxPercent_ShowsInItsTextBoxInGermanFormat_AndReadsBack()
        {
            using (var x_Form = new Form())
            using (var x_Control = new SalesTaxControl())
            {
                // Not shown: a shown control's pending WM_SHOWWINDOW would push its self-binding (Text from an
                // empty percent) in whatever message loop runs next, and end that loop.
                x_Form.Controls.Add(x_Control);
                x_Control.SalesTaxPercent = 19.5;

                Assert.Equal("19,50", x_Control.Controls["txtSalesTaxPercent"].Text);
                Assert.Equal(19.5, x_Control.SalesTaxPercent);
            }
        }
    }
}
