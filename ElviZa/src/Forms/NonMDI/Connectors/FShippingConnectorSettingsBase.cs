/*
 * Opens the editor dialog of one shipping connector setting and, on OK, writes the edited values
 * back and saves the whole connector list. ShowDialog picks a subclass through Create, gives it a
 * deserialized copy in gvp, and calls Init so the subclass fills its editors from that copy.
 * Subclasses either bind their editors to the copy or copy values in their btnOK_Click override
 * before calling the base, which sets DialogResult.OK. After OK, the copy's writable public
 * properties are copied onto the caller's object and the list is serialized into the program
 * settings. Shared helpers fill country combos and lay out label/editor rows.
 */
using System;
using System.Linq;
using ElviZa.Forms.Base;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ElviZa.Helpers.Connectors;
using System.ComponentModel;
using ElviZa.Config;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsBase : FBaseDialogWithTab
    {
        /// <summary>
        /// The copy under edit; ShowDialog sets it before Init, so overrides of btnOK_Click can
        /// write into it.
        /// </summary>
        protected ShippingConnectorSetting gvp;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Returns false and saves nothing when the type has no dialog or the dialog closes without
        /// OK; returns true after saving.
        /// </summary>
        public static bool ShowDialog(System.Windows.Forms.Form x_Owner, ShippingConnectorSetting x_Setting)
        {
            FShippingConnectorSettingsBase l_Form = Create(x_Setting.Type);
            if (l_Form == null)
                return false;
            using (l_Form)
            {
                // The dialog edits a copy: Cancel leaves the setting as it was.
                ShippingConnectorSetting l_Copy = Utils.DataManipulation.SerializeHelper.FromString<ShippingConnectorSetting>(Utils.DataManipulation.SerializeHelper.ToString(x_Setting));
                // Set before Init so that the subclass's OK handler writes to the same object Init
                // filled its editors from.
                l_Form.gvp = l_Copy;
                l_Form.Init(l_Copy);
                if (l_Form.ShowDialog(x_Owner) != DialogResult.OK)
                    return false;
                // The copy-back is shallow: reference-typed properties such as the per-carrier
                // settings objects end up on x_Setting as the copy's instances. Indexers and
                // read-only properties are skipped, and read-only ones keep x_Setting's own value.
                foreach (System.Reflection.PropertyInfo l_Property in typeof(ShippingConnectorSetting).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                    if (l_Property.CanWrite && l_Property.GetIndexParameters().Length == 0)
                        l_Property.SetValue(x_Setting, l_Property.GetValue(l_Copy));
            }
            // Stored with the other connectors under the setting "ShippingConnectors".
            ShippingConnectorSettings l_Settings = ShippingConnectorSettings.Instance;
            // A setting not yet in the list replaces any entry with the same ID instead of being
            // added beside it, so a new object for an existing ID never gives two entries.
            if (!l_Settings.ShippingConnectors.Contains(x_Setting))
            {
                l_Settings.ShippingConnectors.RemoveAll(l_Item => l_Item.ID == x_Setting.ID);
                l_Settings.ShippingConnectors.Add(x_Setting);
            }
            // The complete list is serialized and stored on every OK, even when nothing changed.
            Settings.Instance.SetValue(ShippingConnectorSettings.SettingKey, Utils.DataManipulation.SerializeHelper.ToString(l_Settings));
            return true;
        }

        /// <summary>
        /// The settings dialog of a connector type; null for a type that has none.
        /// </summary>
        private static FShippingConnectorSettingsBase Create(ShippingConnectorType x_Type)
        {
            // Both Hermes types share one dialog, and five types share
            // FShippingConnectorSettingsFields; any other type gives null, and ShowDialog then
            // returns false without showing anything.
            switch (x_Type)
            {
                case ShippingConnectorType.DhlPaket: return new FShippingConnectorSettingsDhlOnlineFrankierung();
                case ShippingConnectorType.HermesProPs:
                case ShippingConnectorType.HermesProPsRetoure: return new FShippingConnectorSettingsHermes();
                case ShippingConnectorType.UPS: return new FShippingConnectorSettingsUps();
                case ShippingConnectorType.Iloxx: return new FShippingConnectorSettingsIloxx();
                case ShippingConnectorType.DPD: return new FShippingConnectorSettingsDPD();
                case ShippingConnectorType.HermesHSI: return new FShippingConnectorSettingsHermesHSI();
                case ShippingConnectorType.DPIntl: return new FShippingConnectorSettingsDPInternational();
                case ShippingConnectorType.DhlOnlineRetoure: return new FShippingConnectorSettingsDhlOnlineRetoure();
                case ShippingConnectorType.AmazonMerchantFulfillment: return new FShippingConnectorSettingsAmazonMerchantFulfillment();
                case ShippingConnectorType.DhlGkv: return new FShippingConnectorSettingsDhlGkv();
                case ShippingConnectorType.DhlShipmentApiEuTom:
                case ShippingConnectorType.DPDCloud:
                case ShippingConnectorType.Internetmarke:
                case ShippingConnectorType.BRIRODOR:
                case ShippingConnectorType.BrirodorLabelApi: return new FShippingConnectorSettingsFields();
                default: return null;
            }
        }
        public FShippingConnectorSettingsBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called once by ShowDialog, after the form is built and before it is shown; the base
        /// version does nothing.
        /// </summary>
        protected virtual void Init(ShippingConnectorSetting x_Setting)
        {
         
        }
        /// <summary>
        /// Item values are three-letter region codes, e.g. DEU.
        /// </summary>
        protected void FillCountrycombo3Letter(UltraComboEditor x_Cbo)
        {
            FillCountrycombo(x_Cbo, l_Region => l_Region.ThreeLetterISORegionName);
        }
        /// <summary>
        /// Item values are two-letter region codes, e.g. DE; the display text is the region's name.
        /// </summary>
        protected void FillCountrycombo2Letter(UltraComboEditor x_Cbo)
        {
            FillCountrycombo(x_Cbo, l_Region => l_Region.TwoLetterISORegionName);
        }

        /// <summary>
        /// The countries of the installed cultures by name, each with its code as value.
        /// </summary>
        private static void FillCountrycombo(UltraComboEditor x_Cbo, Func<System.Globalization.RegionInfo, string> x_Code)
        {
            // Clearing first keeps repeated calls from doubling the list.
            x_Cbo.Items.Clear();
            // Cultures whose name yields no region throw ArgumentException and are dropped as
            // null. Regions are grouped by two-letter code, so fr-CH and de-CH, which both give
            // CH, yield one item, the first one met. Items are sorted by display name.
            foreach (System.Globalization.RegionInfo l_Region in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures)
                .Select(l_Culture => { try { return new System.Globalization.RegionInfo(l_Culture.Name); } catch (ArgumentException) { return null; } })
                .Where(l_Region => l_Region != null).GroupBy(l_Region => l_Region.TwoLetterISORegionName).Select(l_Group => l_Group.First()).OrderBy(l_Region => l_Region.DisplayName))
                x_Cbo.Items.Add(x_Code(l_Region), l_Region.DisplayName);
        }
        /// <summary>
        /// Lays label/editor pairs out in rows of the container from x_Top on (the settings dialogs' designer layout);
        /// a null label leaves its row's label place empty.
        /// </summary>
        protected static void AddRows(Control x_Container, int x_Top, params Control[] x_LabelEditorPairs)
        {
            // The loop stops when fewer than two controls remain, so a trailing odd control is
            // neither placed nor added.
            for (int i = 0; i + 1 < x_LabelEditorPairs.Length; i += 2)
            {
                // Rows are 26 pixels apart: the pair at i = 4 is row 2, so with x_Top 20 its
                // editor goes to y 72 and its label to y 75.
                int l_Y = x_Top + i / 2 * 26;
                x_LabelEditorPairs[i]?.SetBounds(8, l_Y + 3, 150, 20);
                x_LabelEditorPairs[i + 1].SetBounds(165, l_Y, 220, 21);
                x_Container.Controls.AddRange(x_LabelEditorPairs[i] == null ? new[] { x_LabelEditorPairs[i + 1] } : new[] { x_LabelEditorPairs[i], x_LabelEditorPairs[i + 1] });
            }
        }

        /// <summary>
        /// Overrides store their editors' values first and then call this; setting DialogResult
        /// closes the modal dialog. Overrides that reject the input set DialogResult.None instead
        /// and return without calling it.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Cancel closes without writing back, since ShowDialog copies only on OK.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.SuspendLayout();
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.btnOk.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.ultraTabControl1);
            this.ultraTabControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Name = "FShippingConnectorSettingsBase";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
