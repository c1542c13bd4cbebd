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
                x_Form.Controls.Add(x_Control);
                x_Form.Show();
                x_Control.SalesTaxPercent = 19.5;

                Assert.Equal("19,50", x_Control.Controls["txtSalesTaxPercent"].Text);
                Assert.Equal(19.5, x_Control.SalesTaxPercent);
            }
        }
    }
}
