namespace PaymetricLib.XiPayWebService
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Paymetric/XiPaySoap30/message/")]
    public partial class IPackets {
        
        private int countField;
        
        private bool xipayvbresultField;
        
        private ITransactionHeader[] packetsField;

        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public bool xipayvbresult {
            get {
                return this.xipayvbresultField;
            }
            set {
                this.xipayvbresultField = value;
            }
        }
        
        public ITransactionHeader[] packets {
            get {
                return this.packetsField;
            }
            set {
                this.packetsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="XiPayWSSoap", Namespace="http://Paymetric/XiPaySoap30")]
    public partial class XiPayWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SoapOpOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public XiPayWS() {
            this.Url = global::PaymetricLib.Properties.Settings.Default.PaymetricLib_XiPayWebService_XiPayWS;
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
        
        public event SoapOpCompletedEventHandler SoapOpCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("Paymetric/XiPaySoap30/action/XiGGE.SoapOp", RequestNamespace="http://Paymetric/XiPaySoap30/message/", ResponseNamespace="http://Paymetric/XiPaySoap30/message/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IPackets SoapOp(IPackets pPacketsIn) {
            object[] results = this.Invoke("SoapOp", new object[] {
                        pPacketsIn});
            return ((IPackets)(results[0]));
        }
        
        public void SoapOpAsync(IPackets pPacketsIn) {
            this.SoapOpAsync(pPacketsIn, null);
        }
        
        public void SoapOpAsync(IPackets pPacketsIn, object userState) {
            if ((this.SoapOpOperationCompleted == null)) {
                this.SoapOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSoapOpOperationCompleted);
            }
            this.InvokeAsync("SoapOp", new object[] {
                        pPacketsIn}, this.SoapOpOperationCompleted, userState);
        }
        
        private void OnSoapOpOperationCompleted(object arg) {
            if ((this.SoapOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SoapOpCompleted(this, new SoapOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
