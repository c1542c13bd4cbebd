/*
 * Shows PaymentTypesEditor on a form, initialises it for the Germany site with an empty method
 * collection, then sets PaymentMethods twice. Each time the getter must return exactly the method
 * just set, and the PayPal e-mail box must be visible only while PayPal is the chosen method.
 */
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.Controls;
using Xunit;

namespace ElviZa.Tests.Controls
{
    public class PaymentTypesEditorTests
    {
        [Fact]
        public void CheckedMethod_IsTheOnlyOne_AndOnlyPayPalShowsTheEmailField()
        {
            using (var x_Form = new Form())
            using (var x_Editor = new PaymentTypesEditor())
            {
                x_Form.Controls.Add(x_Editor);
                x_Form.Show();
                var methods = new BuyerPaymentMethodCodeTypeCollection();
                // Init receives the collection by reference.
                x_Editor.Init(global::eBay.SDK.Model.SiteIdEnum.Germany, ref methods);

                x_Editor.PaymentMethods = new BuyerPaymentMethodCodeTypeCollection { BuyerPaymentMethodCodeType.PayPal };
                Assert.Equal(new[] { BuyerPaymentMethodCodeType.PayPal }, x_Editor.PaymentMethods.ToArray());
                Assert.True(x_Editor.Controls["txtPayPalEmail"].Visible);

                // Assigning a new collection replaces the earlier PayPal choice instead of adding
                // to it, as the single-element check below requires.
                x_Editor.PaymentMethods = new BuyerPaymentMethodCodeTypeCollection { BuyerPaymentMethodCodeType.COD };
                Assert.Equal(new[] { BuyerPaymentMethodCodeType.COD }, x_Editor.PaymentMethods.ToArray());
                Assert.False(x_Editor.Controls["txtPayPalEmail"].Visible);
            }
        }
    }
}
