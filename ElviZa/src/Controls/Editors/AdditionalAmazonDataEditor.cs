/*
 * Edits the Amazon-specific extra data of a stock item detail. A combo box picks the main
 * category, and a XAML form loaded from an embedded resource named after that category is shown
 * through universalXAMLControlHost1 inside a WrappingControl. Init must run first, since every
 * handler reads _StockItemDetails. Init calls UpdateGui, which deserializes AmazonAdditionalData
 * into _HtAdditionalAmazonData and fills the combo. Changing the category swaps the XAML child and
 * pushes the dictionary values into the new form, and Save serializes the dictionary back into
 * AmazonAdditionalData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Markup;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Windows.Controls;
using System.Reflection;
using Utils;

namespace ElviZa.Controls.Editors
{
	public partial class AdditionalAmazonDataEditor : System.Windows.Forms.UserControl
	{
		StockItemEntity _StockItem;
		StockItemDetailEntity _StockItemDetails;
		/// <summary>
		/// Field values shared by all category forms, written into the form by
		/// WPFUtils.SetChildrenControlsValue. It is replaced in UpdateGui and when switching away
		/// from a loaded category.
		/// </summary>
		Dictionary<string, object> _HtAdditionalAmazonData = new Dictionary<string, object>();
		/// <summary>
		/// Category whose form is currently loaded. It is set from the stored category in
		/// FillAmazonMainCategoryComboBox and after each switch.
		/// </summary>
		string _OldSelectedAmazonMainCategory;

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="AdditionalAmazonDataEditor"/> class.
		/// </summary>
		public AdditionalAmazonDataEditor()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		#endregion

		private void WpfControl_Loaded(object sender, RoutedEventArgs e)
		{

		}

		private void cboAmazonMainCategory_ValueChanged(object sender, EventArgs e)
		{
			WrappingControl wpfControl = universalXAMLControlHost1.WpfElement as WrappingControl;

            // Acts only when the picked category differs from the one stored on the details
            // entity, so picking the stored category again leaves the form as it is.
            if (_StockItemDetails.AmazonMainCategory != cboAmazonMainCategory.Value.ToString())
            {
                // With no wrapper yet, the wrapper is built once, and only this branch writes the
                // new category to the details entity.
                if (wpfControl == null)
                {
                    wpfControl = new WrappingControl();
                    UIElement element = XamlReader.Load(ResourceExtractor.GetResourceStreamReader("/ElviZa;component/Controls/Editors/AdditionalXmlData/" + cboAmazonMainCategory.Value.ToString() + ".xaml")) as UIElement;

                    wpfControl.Children.Add(element as UIElement);
                    wpfControl.Loaded += WpfControl_Loaded;
                    _StockItemDetails.AmazonMainCategory = cboAmazonMainCategory.Value.ToString();
                    universalXAMLControlHost1.WpfElement = wpfControl;
                }
                else
                {
                    // Captures the old form's values only when its root element's type name equals
                    // the previous category. The dictionary then takes that form's current values
                    // before the form is discarded.
                    if (_OldSelectedAmazonMainCategory.Equals(wpfControl.Children[0].GetType().Name))
                    {
                        _HtAdditionalAmazonData = wpfControl.GetChildPropertyValues();
                    }
                    // Index 0 holds the one category form the wrapper carries; the new form is
                    // added in its place.
                    wpfControl.Children.RemoveAt(0);
                    UIElement element = XamlReader.Load(ResourceExtractor.GetResourceStreamReader("/ElviZa;component/Controls/Editors/AdditionalXmlData/" + cboAmazonMainCategory.Value.ToString() + ".xaml")) as UIElement;

                    wpfControl.Children.Add(element as UIElement);

                }
                // Both branches end here, so the stored values fill matching fields of whichever
                // form is now loaded.
                WPFUtils.SetChildrenControlsValue(wpfControl, _HtAdditionalAmazonData);
                _OldSelectedAmazonMainCategory = cboAmazonMainCategory.Value.ToString();
            }          
		}
        public void Init(StockItemEntity x_StockItem, StockItemDetailEntity x_StockItemDetails)
		{
			_StockItem = x_StockItem;
			_StockItemDetails = x_StockItemDetails;

            UpdateGui();
		}

        public void ShowErrorMessage(string x_ErrorMsg)
        {
            if (!string.IsNullOrEmpty(x_ErrorMsg))
            {
                cboAmazonMainCategory.Appearance.BackColor = Color.LightPink;
                cboAmazonMainCategory.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            }
            else
            {
                cboAmazonMainCategory.Appearance.ResetBackColor();
                cboAmazonMainCategory.Appearance.ResetBackGradientStyle();
            }
        }

        public void UpdateGui()
        {
			// A null deserialization result becomes an empty dictionary, so later lookups and Save
			// work on an empty set.
			Dictionary<string, object> list = Utils.DataManipulation.Serializer.Deserialize<Dictionary<string, object>>(_StockItemDetails.AmazonAdditionalData) ?? new Dictionary<string, object>();
			this._HtAdditionalAmazonData = list;

			this.FillAmazonMainCategoryComboBox();
		}
        /// <summary>
        /// Collects, for each UIElement child, the value of the property whose name
        /// WPFUtils.GetNamePropertyName reports, read by reflection. Children without that property
        /// or with a null value are skipped.
        /// </summary>
        private List<string> GetAllChildControlNames(System.Windows.FrameworkElement x_Control)
        {
            List<string> returnValue = new List<string>();

            foreach (object childControl in x_Control.GetChildObjects())
            {
                System.Windows.UIElement fe = childControl as System.Windows.UIElement;
                if (fe != null)
                {
                    PropertyInfo info = fe.GetType().GetProperty(WPFUtils.GetNamePropertyName((fe)));
                    if (info != null)
                    {
                        object val = info.GetValue(fe, new object[] { });
                        if (val != null)
                        {
                            returnValue.Add(val.ToString());
                        }
                    }
                }

            }

            return returnValue;
        }
        private void FillAmazonMainCategoryComboBox()
		{
			cboAmazonMainCategory.Items.Clear();
            // Stays -1, leaving nothing selected, when the stored category is empty or matches no
            // enum value.
            int selectedIndex = -1;
            foreach (AmazonMainCategoryEnum myEnum in Enum.GetValues(typeof(AmazonMainCategoryEnum)))
            {
                cboAmazonMainCategory.Items.Add(myEnum, EnumUtils.GetEnumDescription(myEnum));
                if ((!string.IsNullOrEmpty(_StockItemDetails.AmazonMainCategory)) && (myEnum.ToString() == _StockItemDetails.AmazonMainCategory))
                {
                    // Count - 1 is the index of the item just added; for example, a match on the
                    // third enum value gives 2.
                    selectedIndex = cboAmazonMainCategory.Items.Count - 1;
                    _OldSelectedAmazonMainCategory = _StockItemDetails.AmazonMainCategory;
                }                
            }
            cboAmazonMainCategory.SelectedIndex = selectedIndex;

            WrappingControl wpfControl = universalXAMLControlHost1.WpfElement as WrappingControl;

            // Builds the hosted form only when a category is selected and no wrapper exists yet,
            // loading the XAML for the selected category.
            if (cboAmazonMainCategory.SelectedIndex > -1 && wpfControl == null)
            {
                wpfControl = new WrappingControl();
                UIElement element = XamlReader.Load(ResourceExtractor.GetResourceStreamReader("/ElviZa;component/Controls/Editors/AdditionalXmlData/" + cboAmazonMainCategory.Value.ToString() + ".xaml")) as UIElement;

                wpfControl.Children.Add(element as UIElement);
                wpfControl.Loaded += WpfControl_Loaded;
                universalXAMLControlHost1.WpfElement = wpfControl;
            }
            WPFUtils.SetChildrenControlsValue(wpfControl, _HtAdditionalAmazonData);
        }

		public void Save()
		{
			// Serializes the shared dictionary as it stands into the entity's AmazonAdditionalData
			// text.
			_StockItemDetails.AmazonAdditionalData = Utils.DataManipulation.Serializer.Serialize(_HtAdditionalAmazonData);
		}
	
        #region Dispose

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
