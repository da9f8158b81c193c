namespace ElsaVia.SoftActive {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElsaViaActiveSoap", Namespace="http://tempuri.org/")]
    public partial class ElsaViaActive : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateActiveConfigmCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElsaViaActive() {
            this.Url = "http://www.resumetools.example/webservices/ElsaViaActive.asmx";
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
        public event CreateActiveConfigmCodeCompletedEventHandler CreateActiveConfigmCodeCompleted;
        
        /// <remarks/>
        public event CheckActiveCompletedEventHandler CheckActiveCompleted;
        
        /// <remarks/>
        public event GetActiveInfoCompletedEventHandler GetActiveInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateActiveConfigmCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateActiveConfigmCode(string activeCode) {
            object[] results = this.Invoke("CreateActiveConfigmCode", new object[] {
                        activeCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateActiveConfigmCodeAsync(string activeCode) {
            this.CreateActiveConfigmCodeAsync(activeCode, null);
        }
        
        /// <remarks/>
        public void CreateActiveConfigmCodeAsync(string activeCode, object userState) {
            if ((this.CreateActiveConfigmCodeOperationCompleted == null)) {
                this.CreateActiveConfigmCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateActiveConfigmCodeOperationCompleted);
            }
            this.InvokeAsync("CreateActiveConfigmCode", new object[] {
                        activeCode}, this.CreateActiveConfigmCodeOperationCompleted, userState);
        }
        
        private void OnCreateActiveConfigmCodeOperationCompleted(object arg) {
            if ((this.CreateActiveConfigmCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateActiveConfigmCodeCompleted(this, new CreateActiveConfigmCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckActive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckActive(string code, string cpuId, string macAddress) {
            object[] results = this.Invoke("CheckActive", new object[] {
                        code,
                        cpuId,
                        macAddress});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckActiveAsync(string code, string cpuId, string macAddress) {
            this.CheckActiveAsync(code, cpuId, macAddress, null);
        }
        
        /// <remarks/>
        public void CheckActiveAsync(string code, string cpuId, string macAddress, object userState) {
            if ((this.CheckActiveOperationCompleted == null)) {
                this.CheckActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckActiveOperationCompleted);
            }
            this.InvokeAsync("CheckActive", new object[] {
                        code,
                        cpuId,
                        macAddress}, this.CheckActiveOperationCompleted, userState);
        }
        
        private void OnCheckActiveOperationCompleted(object arg) {
            if ((this.CheckActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckActiveCompleted(this, new CheckActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetActiveInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetActiveInfo(string code) {
            object[] results = this.Invoke("GetActiveInfo", new object[] {
                        code});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveInfoAsync(string code) {
            this.GetActiveInfoAsync(code, null);
        }
        
        /// <remarks/>
        public void GetActiveInfoAsync(string code, object userState) {
            if ((this.GetActiveInfoOperationCompleted == null)) {
                this.GetActiveInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveInfoOperationCompleted);
            }
            this.InvokeAsync("GetActiveInfo", new object[] {
                        code}, this.GetActiveInfoOperationCompleted, userState);
        }
        
        private void OnGetActiveInfoOperationCompleted(object arg) {
            if ((this.GetActiveInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveInfoCompleted(this, new GetActiveInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
