namespace ElviZa.Forms.NonMDI.Connectors;

using ElviZa.Controls.Editors;
using ElviZa.Helpers.Connectors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// The settings of the connector types without a dialog of their own (DHL REST, DPD Cloud, Internetmarke, BRIRODOR):
/// a row per field of the type's settings part (the fields of its parts below it, named Part.Field) and per service
/// address the connector reads from the setting's named values, beside the settings every connector has.
/// Each editor is named after its field or value.
/// </summary>
public partial class FShippingConnectorSettingsFields : FShippingConnectorSettingsBase
{
    private IContainer components;
    private UltraTabPageControl ultraTabPageControl1;
    private Panel panel1;
    private UltraGroupBox ultraGroupBox1;
    private ShippingConnectorCommonSettingsEditor shippingConnectorCommonSettingsEditor1;

    /// <summary>
    /// The setting's property that holds the type's part.
    /// </summary>
    private static readonly Dictionary<ShippingConnectorType, string> s_Parts = new Dictionary<ShippingConnectorType, string>
    {
        { ShippingConnectorType.DhlShipmentApiEuTom, nameof(ShippingConnectorSetting.DhlGkvSettings) },
        { ShippingConnectorType.DPDCloud, nameof(ShippingConnectorSetting.DpdCloudSettings) },
        { ShippingConnectorType.Internetmarke, nameof(ShippingConnectorSetting.InternetmarkeSettings) },
        { ShippingConnectorType.BRIRODOR, nameof(ShippingConnectorSetting.BRIRODORSettings) },
        { ShippingConnectorType.BrirodorLabelApi, nameof(ShippingConnectorSetting.BRIRODORSettings) },
    };

    /// <summary>
    /// The named values of the setting that hold a type's service address.
    /// </summary>
    private static readonly Dictionary<ShippingConnectorType, string[]> s_ServiceAddresses = new Dictionary<ShippingConnectorType, string[]>
    {
        { ShippingConnectorType.DPDCloud, new[] { ShippingConnectorDPDCloud.SETTING_NAME_SERVICE_URL } },
        { ShippingConnectorType.Internetmarke, new[] { ShippingConnectorInternetmarke.SettingName_InternetmarkeWebserviceAddress } },
    };

    public FShippingConnectorSettingsFields()
        => this.InitializeComponent();

    protected override void Init(ShippingConnectorSetting x_Setting)
    {
        PropertyInfo l_PartProperty = typeof(ShippingConnectorSetting).GetProperty(s_Parts[x_Setting.Type]);
        object l_Part = l_PartProperty.GetValue(x_Setting) ?? Activator.CreateInstance(l_PartProperty.PropertyType);
        l_PartProperty.SetValue(x_Setting, l_Part);
        List<Control> l_Rows = new List<Control>();
        AddFieldRows(l_Rows, l_Part, "");
        string[] l_Names;
        if (s_ServiceAddresses.TryGetValue(x_Setting.Type, out l_Names))
            foreach (string l_Name in l_Names)
            {
                // The editor writes the named value as it changes.
                UltraTextEditor l_Editor = new UltraTextEditor() { Name = l_Name, Text = x_Setting.ConnectorSetting.GetSettingValueString(l_Name, "") };
                l_Editor.TextChanged += (sender, e) => x_Setting.ConnectorSetting.SetSetting(l_Name, l_Editor.Text, this);
                l_Rows.Add(new UltraLabel() { Text = l_Name });
                l_Rows.Add(l_Editor);
            }
        this.ultraGroupBox1.Controls.Clear();
        AddRows(this.ultraGroupBox1, 20, l_Rows.ToArray());
        this.ultraGroupBox1.SetBounds(8, 8, 400, 30 + l_Rows.Count / 2 * 26);
        this.ultraTabControl1.Tabs[0].Text = x_Setting.Type.ToString();
        shippingConnectorCommonSettingsEditor1.Init(x_Setting);
    }

    /// <summary>
    /// Label and editor for each field of x_Part that the setting stores: a check box for a switch, a list for a choice,
    /// a text editor for the others; the rows of a part's part follow, their names after x_Prefix. Lists are left out.
    /// A field the serializer leaves out is edited through its encoded twin's plain form (Token for TokenEnc).
    /// </summary>
    private static void AddFieldRows(List<Control> x_Rows, object x_Part, string x_Prefix)
    {
        PropertyInfo[] l_Properties = x_Part.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
        foreach (PropertyInfo l_Property in l_Properties)
        {
            Type l_Type = l_Property.PropertyType;
            if (!l_Property.CanRead || !l_Property.CanWrite || l_Property.GetIndexParameters().Length > 0)
                continue;
            bool l_HasPlainTwin = l_Property.Name.EndsWith("Enc") && l_Properties.Any(l_Other => l_Other.Name + "Enc" == l_Property.Name);
            bool l_HasEncodedTwin = l_Properties.Any(l_Other => l_Other.Name == l_Property.Name + "Enc");
            if (l_HasPlainTwin || (l_Property.IsDefined(typeof(System.Xml.Serialization.XmlIgnoreAttribute)) && !l_HasEncodedTwin))
                continue;
            string l_Name = x_Prefix + l_Property.Name;
            Control l_Editor;
            string l_Bound;
            if (l_Type == typeof(bool))
            {
                l_Editor = new UltraCheckEditor();
                l_Bound = "Checked";
            }
            else if (l_Type.IsEnum)
            {
                UltraComboEditor l_Combo = new UltraComboEditor() { DropDownStyle = DropDownStyle.DropDownList };
                foreach (object l_Value in Enum.GetValues(l_Type))
                    l_Combo.Items.Add(l_Value, l_Value.ToString());
                l_Editor = l_Combo;
                l_Bound = "Value";
            }
            else if (l_Type == typeof(string) || l_Type.IsPrimitive || l_Type == typeof(decimal) || l_Type == typeof(DateTime))
            {
                l_Editor = new UltraTextEditor() { PasswordChar = l_Name.IndexOf("Pass", StringComparison.OrdinalIgnoreCase) >= 0 || l_Name.EndsWith("Token") || l_Name.EndsWith("Secret") ? '*' : '\0' };
                l_Bound = "Text";
            }
            else
            {
                if (l_Type.IsClass && !typeof(System.Collections.IEnumerable).IsAssignableFrom(l_Type) && l_Type.GetConstructor(Type.EmptyTypes) != null && x_Prefix.Length == 0)
                {
                    object l_Inner = l_Property.GetValue(x_Part) ?? Activator.CreateInstance(l_Type);
                    l_Property.SetValue(x_Part, l_Inner);
                    AddFieldRows(x_Rows, l_Inner, l_Name + ".");
                }
                continue;
            }
            l_Editor.Name = l_Name;
            l_Editor.DataBindings.Add(l_Bound, x_Part, l_Property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
            x_Rows.Add(new UltraLabel() { Text = l_Name });
            x_Rows.Add(l_Editor);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        this.ultraTabPageControl1 = new UltraTabPageControl();
        this.panel1 = new Panel();
        this.ultraGroupBox1 = new UltraGroupBox();
        this.shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
        this.SuspendLayout();
        this.ultraGroupBox1.SetBounds(8, 8, 400, 200);
        this.shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 8);
        this.panel1.Controls.AddRange(new Control[] { this.ultraGroupBox1, this.shippingConnectorCommonSettingsEditor1 });
        this.panel1.AutoScroll = true;
        this.panel1.Dock = DockStyle.Fill;
        this.ultraTabPageControl1.Controls.Add(this.panel1);
        UltraTab l_Tab = new UltraTab("Settings") { TabPage = this.ultraTabPageControl1 };
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
        this.ultraTabControl1.Tabs.AddRange(new UltraTab[] { l_Tab });
        this.ultraTabControl1.SelectedTab = l_Tab;
        this.ClientSize = new System.Drawing.Size(830, 560);
        this.Name = "FShippingConnectorSettingsFields";
        this.ResumeLayout(false);
    }
}
