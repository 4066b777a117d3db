namespace SyvaVan.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static global::SyvaVan.Properties.Settings defaultInstance;
        public static global::SyvaVan.Properties.Settings Default {
            get {
                return defaultInstance;
            }
        }
        public Settings() {
        }
        static Settings() {
            defaultInstance = ((global::SyvaVan.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::SyvaVan.Properties.Settings())));
        }
    }
}
