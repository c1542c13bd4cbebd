/*
 * Hosts ItemSpecificEditor on a shown form and checks what ItemSpecificValues yields after
 * UpdateItemSpecifics. A no-choice placeholder given as the current value together with a choice
 * list must produce no saved value. An eight-digit compact date under a full-date text rule must
 * be kept exactly as given.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.Controls.Items;
using Xunit;

namespace ElviZa.Tests.Controls
{
    public class ItemSpecificEditorTests
    {
        [Fact]
        public void NoChoiceSelected_OffersTheChoiceList_AndSavesNoValue()
        {
            using (var x_Form = new Form())
            using (var x_Editor = new ItemSpecificEditor())
            {
                x_Form.Controls.Add(x_Editor);
                x_Form.Show();
                // The current value is the placeholder entry, not one of the offered choices, so
                // the expected result is an empty list.
                x_Editor.UpdateItemSpecifics("Farbe", "Farbe", new List<string> { "<keine Wahl>" }, new List<string> { "Rot", "Blau" },
                    null, new RecommendationValidationRulesType { ValueType = ValueTypeCodeType.Text });

                Assert.Equal(new string[0], x_Editor.ItemSpecificValues.ToArray());
            }
        }

        [Fact]
        public void ADateStoredInItsCompactFormat_IsKeptAndSavedUnchanged()
        {
            using (var x_Form = new Form())
            using (var x_Editor = new ItemSpecificEditor())
            {
                x_Form.Controls.Add(x_Editor);
                x_Form.Show();
                // No choice list is passed here, only a validation rule asking for a full date.
                x_Editor.UpdateItemSpecifics("Herstellungsdatum", "Herstellungsdatum", new List<string> { "20240315" }, null,
                    null, new RecommendationValidationRulesType { ValueType = ValueTypeCodeType.Date, ValueFormat = ValueFormatCodeType.FullDate });

                Assert.Equal(new[] { "20240315" }, x_Editor.ItemSpecificValues.ToArray());
            }
        }
    }
}
