namespace Migrate.DorraVia.Conector.Uruguai.Runtime.DorraViaUruguaySincronizacion {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_SincronizacionPDESoapBinding", Namespace="KB_Factura")]
    public partial class WS_SincronizacionPDE : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WS_SincronizacionPDE() {
            this.Url = global::Migrate.DorraVia.Conector.Uruguai.Runtime.Properties.Settings.Default.Uruguai_DorraViaUruguaySincronizacion_WS_SincronizacionPDE;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("KB_Facturaaction/AWS_SINCRONIZACIONPDE.Execute", RequestElementName="WS_SincronizacionPDE.Execute", RequestNamespace="KB_Factura", ResponseElementName="WS_SincronizacionPDE.ExecuteResponse", ResponseNamespace="KB_Factura", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Xmlretorno")]
        public string Execute(string Xmlentrada) {
            object[] results = this.Invoke("Execute", new object[] {
                        Xmlentrada});
            return ((string)(results[0]));
        }
    }
}
