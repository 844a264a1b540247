namespace Mars.inPhoto.GroupCapture.Gui.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Mars.inPhoto.GroupCapture.Gui.GroupCaptureSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EnableSnapshots {
            get {
                return ((bool)(this["EnableSnapshots"]));
            }
            set {
                this["EnableSnapshots"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Mars.inPhoto.GroupCapture.Gui.GroupCaptureSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size SnapshotSize {
            get {
                return ((global::System.Drawing.Size)(this["SnapshotSize"]));
            }
            set {
                this["SnapshotSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Mars.inPhoto.GroupCapture.Gui.GroupCaptureSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.Point ViewerWindowLocation {
            get {
                return ((global::System.Windows.Point)(this["ViewerWindowLocation"]));
            }
            set {
                this["ViewerWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Mars.inPhoto.GroupCapture.Gui.GroupCaptureSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.Size ViewerWindowSize {
            get {
                return ((global::System.Windows.Size)(this["ViewerWindowSize"]));
            }
            set {
                this["ViewerWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maximized")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Mars.inPhoto.GroupCapture.Gui.GroupCaptureSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.WindowState ViewerWindowState {
            get {
                return ((global::System.Windows.WindowState)(this["ViewerWindowState"]));
            }
            set {
                this["ViewerWindowState"] = value;
            }
        }
    }
}
