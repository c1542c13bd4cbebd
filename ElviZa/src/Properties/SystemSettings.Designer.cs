// Settings of the shipping and banking connectors, in the form of Properties/Settings.Designer.cs (user-scoped,
// static Default): the members the code reads. No values are known: text settings start empty, switches off.
namespace ElviZa {
    
    
    internal sealed class SystemSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static SystemSettings defaultInstance = ((SystemSettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new SystemSettings()));
        
        public static SystemSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UPSLogData {
            get {
                return ((bool)(this["UPSLogData"]));
            }
            set {
                this["UPSLogData"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UPSLabelsPath {
            get {
                return ((string)(this["UPSLabelsPath"]));
            }
            set {
                this["UPSLabelsPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UPSLabelExtension {
            get {
                return ((string)(this["UPSLabelExtension"]));
            }
            set {
                this["UPSLabelExtension"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UPSLabelPrinterName {
            get {
                return ((string)(this["UPSLabelPrinterName"]));
            }
            set {
                this["UPSLabelPrinterName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UPSPackageMeasureCode {
            get {
                return ((string)(this["UPSPackageMeasureCode"]));
            }
            set {
                this["UPSPackageMeasureCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UPSPackageWeightMeasureCode {
            get {
                return ((string)(this["UPSPackageWeightMeasureCode"]));
            }
            set {
                this["UPSPackageWeightMeasureCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaseCountryCode {
            get {
                return ((string)(this["BaseCountryCode"]));
            }
            set {
                this["BaseCountryCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowShipmentExceptionDetailsDialog {
            get {
                return ((bool)(this["ShowShipmentExceptionDetailsDialog"]));
            }
            set {
                this["ShowShipmentExceptionDetailsDialog"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ImportViaSubsemblyBankingMT940 {
            get {
                return ((bool)(this["ImportViaSubsemblyBankingMT940"]));
            }
            set {
                this["ImportViaSubsemblyBankingMT940"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ImportViaFinCmdMT940 {
            get {
                return ((bool)(this["ImportViaFinCmdMT940"]));
            }
            set {
                this["ImportViaFinCmdMT940"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HbciCsvDownloadTargetDir {
            get {
                return ((string)(this["HbciCsvDownloadTargetDir"]));
            }
            set {
                this["HbciCsvDownloadTargetDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HbciFileLocation {
            get {
                return ((string)(this["HbciFileLocation"]));
            }
            set {
                this["HbciFileLocation"] = value;
            }
        }
    }
}
