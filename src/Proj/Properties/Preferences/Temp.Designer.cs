namespace Proj.Properties.Preferences {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Temp : global::System.Configuration.ApplicationSettingsBase {
        
        private static Temp defaultInstance = ((Temp)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Temp())));
        
        public static Temp Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUpdateCached {
            get {
                return ((bool)(this["IsUpdateCached"]));
            }
            set {
                this["IsUpdateCached"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateJson {
            get {
                return ((string)(this["UpdateJson"]));
            }
            set {
                this["UpdateJson"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime UpdateCachedOn {
            get {
                return ((global::System.DateTime)(this["UpdateCachedOn"]));
            }
            set {
                this["UpdateCachedOn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsFreshInstall {
            get {
                return ((bool)(this["IsFreshInstall"]));
            }
            set {
                this["IsFreshInstall"] = value;
            }
        }
    }
}
