namespace TelveDex.swCorreoContacto {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="swCorreoContactoSoap", Namespace="http://tempuri.org/")]
    public partial class swCorreoContacto : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public swCorreoContacto() {
            this.Url = global::TelveDex.Properties.Settings.Default.TelveDex_swCorreoContacto_swCorreoContacto;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/F_SET_INSERT_TBL_CONTACTO01", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string F_SET_INSERT_TBL_CONTACTO01(string pId_Origen, string pId_Medio, string pNombre, string pApellidoPaterno, string pApellidoMaterno, string pCorreo, string pId_Estatus, string pUsuario, string pComentario, string pValor01, string pValor02, string pValor03, string pTelefono, string pCelular, string pEmpresa, string pPuesto) {
            object[] results = this.Invoke("F_SET_INSERT_TBL_CONTACTO01", new object[] {
                        pId_Origen,
                        pId_Medio,
                        pNombre,
                        pApellidoPaterno,
                        pApellidoMaterno,
                        pCorreo,
                        pId_Estatus,
                        pUsuario,
                        pComentario,
                        pValor01,
                        pValor02,
                        pValor03,
                        pTelefono,
                        pCelular,
                        pEmpresa,
                        pPuesto});
            return ((string)(results[0]));
        }
    }
}
