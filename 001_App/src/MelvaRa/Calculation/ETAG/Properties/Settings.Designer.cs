namespace MelvaRa.Calculation.ETAG.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return defaultInstance;
            }
        }
        
        public Settings(global::System.ComponentModel.IComponent owner, string settingsKey) : base(owner, settingsKey) {
        }
        
        public Settings(string settingsKey) : base(settingsKey) {
        }
        
        public Settings(global::System.ComponentModel.IComponent owner) : base(owner) {
        }
        
        public Settings() {
        }
    }
}
