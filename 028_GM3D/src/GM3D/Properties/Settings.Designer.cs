namespace GM3D.Properties {
    // The program's settings: the recent projects (application menu), the header printed on the
    // PDF page, and the address the two "send e-mail" buttons open. User settings are saved by Save().
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Recenti {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Recenti"]));
            }
            set {
                this["Recenti"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DatiIntestazione {
            get {
                return ((string)(this["DatiIntestazione"]));
            }
            set {
                this["DatiIntestazione"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InviaEmail {
            get {
                return ((string)(this["InviaEmail"]));
            }
        }
    }
}
