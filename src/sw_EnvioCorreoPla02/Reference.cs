namespace TelveDex.sw_EnvioCorreoPla02 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="sw_EnvioCorreoPla02Soap", Namespace="http://tempuri.org/")]
    public partial class sw_EnvioCorreoPla02 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public sw_EnvioCorreoPla02() {
            this.Url = global::TelveDex.Properties.Settings.Default.TelveDex_sw_EnvioCorreoPla02_sw_EnvioCorreoPla02;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Envio_Correo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Envio_Correo(string pNombrePlantilla, string pPara, string pDe, string pConCopia, string pAsunto, string pVariables, string pValores) {
            object[] results = this.Invoke("Envio_Correo", new object[] {
                        pNombrePlantilla,
                        pPara,
                        pDe,
                        pConCopia,
                        pAsunto,
                        pVariables,
                        pValores});
            return ((string)(results[0]));
        }
    }
}
