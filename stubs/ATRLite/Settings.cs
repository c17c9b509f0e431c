// Stand-in for the ATR Lite host program: its settings, in the form of a Visual Studio settings designer file.
namespace ValviVik.ATR.BOL.Properties {
    
    
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8099/XiPay30WS.asmx")]
        public string PaymentUrl {
            get {
                return ((string)(this["PaymentUrl"]));
            }
            set {
                this["PaymentUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("atrlite")]
        public string PaymentUrlLogin {
            get {
                return ((string)(this["PaymentUrlLogin"]));
            }
            set {
                this["PaymentUrlLogin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("atrlite-pass")]
        public string PaymentUrlPassword {
            get {
                return ((string)(this["PaymentUrlPassword"]));
            }
            set {
                this["PaymentUrlPassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PAYMETRIC")]
        public string PaymentUrlDomain {
            get {
                return ((string)(this["PaymentUrlDomain"]));
            }
            set {
                this["PaymentUrlDomain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ATRLITE01")]
        public string MerchantId {
            get {
                return ((string)(this["MerchantId"]));
            }
            set {
                this["MerchantId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("USD")]
        public string Currency {
            get {
                return ((string)(this["Currency"]));
            }
            set {
                this["Currency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.06")]
        public string TaxRate1 {
            get {
                return ((string)(this["TaxRate1"]));
            }
            set {
                this["TaxRate1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.015")]
        public string TaxRate2 {
            get {
                return ((string)(this["TaxRate2"]));
            }
            set {
                this["TaxRate2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TaxRate3 {
            get {
                return ((string)(this["TaxRate3"]));
            }
            set {
                this["TaxRate3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("55401")]
        public string ZipCode {
            get {
                return ((string)(this["ZipCode"]));
            }
            set {
                this["ZipCode"] = value;
            }
        }
    }
}
