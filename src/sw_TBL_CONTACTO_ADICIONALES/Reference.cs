namespace TelveDex.sw_TBL_CONTACTO_ADICIONALES {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="sw_TBL_CONTACTO_ADICIONALESSoap", Namespace="http://tempuri.org/")]
    public partial class sw_TBL_CONTACTO_ADICIONALES :  System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback F_IngresaCamposAdicionalesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public sw_TBL_CONTACTO_ADICIONALES() {
            this.Url = global::TelveDex.Properties.Settings.Default.TelveDex_sw_TBL_CONTACTO_ADICIONALES_sw_TBL_CONTACTO_ADICIONALES;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event F_IngresaCamposAdicionalesCompletedEventHandler F_IngresaCamposAdicionalesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/F_IngresaCamposAdicionales", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string F_IngresaCamposAdicionales(string pId_Contacto, string pCamposAdicionales, string pUsuario, string str_NombreDataBase) {
            object[] results = this.Invoke("F_IngresaCamposAdicionales", new object[] {
                        pId_Contacto,
                        pCamposAdicionales,
                        pUsuario,
                        str_NombreDataBase});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void F_IngresaCamposAdicionalesAsync(string pId_Contacto, string pCamposAdicionales, string pUsuario, string str_NombreDataBase) {
            this.F_IngresaCamposAdicionalesAsync(pId_Contacto, pCamposAdicionales, pUsuario, str_NombreDataBase, null);
        }
        
        /// <remarks/>
        public void F_IngresaCamposAdicionalesAsync(string pId_Contacto, string pCamposAdicionales, string pUsuario, string str_NombreDataBase, object userState) {
            if ((this.F_IngresaCamposAdicionalesOperationCompleted == null)) {
                this.F_IngresaCamposAdicionalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnF_IngresaCamposAdicionalesOperationCompleted);
            }
            this.InvokeAsync("F_IngresaCamposAdicionales", new object[] {
                        pId_Contacto,
                        pCamposAdicionales,
                        pUsuario,
                        str_NombreDataBase}, this.F_IngresaCamposAdicionalesOperationCompleted, userState);
        }
        
        private void OnF_IngresaCamposAdicionalesOperationCompleted(object arg) {
            if ((this.F_IngresaCamposAdicionalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.F_IngresaCamposAdicionalesCompleted(this, new F_IngresaCamposAdicionalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void F_IngresaCamposAdicionalesCompletedEventHandler(object sender, F_IngresaCamposAdicionalesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class F_IngresaCamposAdicionalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal F_IngresaCamposAdicionalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
