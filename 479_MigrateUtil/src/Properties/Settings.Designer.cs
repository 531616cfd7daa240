namespace Migrate.Util.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D:\\Fulano\\NFe\\NFeServiceApp\\Release\\caixa_entrada")]
        public string CaixaEntrada {
            get {
                return ((string)(this["CaixaEntrada"]));
            }
            set {
                this["CaixaEntrada"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D:\\Fulano\\NFe\\NFeServiceApp\\Release\\caixa_saida")]
        public string CaixaSaida {
            get {
                return ((string)(this["CaixaSaida"]));
            }
            set {
                this["CaixaSaida"] = value;
            }
        }
    }
}
