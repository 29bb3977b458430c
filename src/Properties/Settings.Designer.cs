namespace TelveDex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8081/sw_TBL_CONTACTO_ADICIONALES.asmx")]
        public string TelveDex_sw_TBL_CONTACTO_ADICIONALES_sw_TBL_CONTACTO_ADICIONALES {
            get {
                return ((string)(this["TelveDex_sw_TBL_CONTACTO_ADICIONALES_sw_TBL_CONTACTO_ADICIONALES"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8081/swCorreoContacto.asmx")]
        public string TelveDex_swCorreoContacto_swCorreoContacto {
            get {
                return ((string)(this["TelveDex_swCorreoContacto_swCorreoContacto"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8081/sw_EnvioCorreoPla02.asmx")]
        public string TelveDex_sw_EnvioCorreoPla02_sw_EnvioCorreoPla02 {
            get {
                return ((string)(this["TelveDex_sw_EnvioCorreoPla02_sw_EnvioCorreoPla02"]));
            }
        }
    }
}
