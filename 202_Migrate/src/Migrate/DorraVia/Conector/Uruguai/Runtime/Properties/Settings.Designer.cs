namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Properties {
    
    
    // Esta classe permite manipular eventos específicos na classe de configurações:
    //  O evento SettingChanging é gerado antes de uma configuração ser alterada.
    //  O evento PropertyChanged é gerado após a alteração de uma configuração.
    //  O evento SettingsLoaded é gerado após o carregamento dos valores de configurações.
    //  O evento SettingsSaving é gerado antes de salvar valores de configurações.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.1.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/efactura/aws_emissionpde.aspx")]
        public string Uruguai_DorraViaUruguayEmission_WS_EmissionPDE {
            get {
                return ((string)(this["Uruguai_DorraViaUruguayEmission_WS_EmissionPDE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/efactura/aws_impresionfacturapde.aspx")]
        public string Uruguai_DorraviaUruguayImpressaoDistribuida_WS_ImpresionFacturaPDE {
            get {
                return ((string)(this["Uruguai_DorraviaUruguayImpressaoDistribuida_WS_ImpresionFacturaPDE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/efactura/aws_sincronizacionpde.aspx")]
        public string Uruguai_DorraViaUruguaySincronizacion_WS_SincronizacionPDE {
            get {
                return ((string)(this["Uruguai_DorraViaUruguaySincronizacion_WS_SincronizacionPDE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/efactura/aws_updestadotareafila.aspx")]
        public string Uruguai_DorraViaUruguayAtualizacaoImpDistribuida_WS_UpdEstadoTareaFila {
            get {
                return ((string)(this["Uruguai_DorraViaUruguayAtualizacaoImpDistribuida_WS_UpdEstadoTareaFila"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/efactura/aws_atualizatarefaconector.aspx")]
        public string Uruguai_DorraViaUruguayAtualizaTarefaConector_WS_AtualizaTarefaConector {
            get {
                return ((string)(this["Uruguai_DorraViaUruguayAtualizaTarefaConector_WS_AtualizaTarefaConector"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://connector-server.example/dorravia_uy/aws_impresion.aspx")]
        public string Runtime_DorraViaUruguayImpressao_WS_Impresion {
            get {
                return ((string)(this["Runtime_DorraViaUruguayImpressao_WS_Impresion"]));
            }
        }
    }
}
