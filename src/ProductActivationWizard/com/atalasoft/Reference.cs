namespace ProductActivationWizard.com.atalasoft {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductActivationSoap", Namespace="http://www.atalasoft.com/services/")]
    public partial class ProductActivation : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActivateProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateProductKeyFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailEvaluationLicense_v2OperationCompleted;
        
        /// <remarks/>
        public ProductActivation() {
            this.Url = global::ProductActivationWizard.Properties.Settings.Default.AtalasoftToolkitActivation_com_atalasoft_ProductActivation;
        }
        
        /// <remarks/>
        public event ActivateProductCompletedEventHandler ActivateProductCompleted;
        
        /// <remarks/>
        public event ActivateProductKeyFileCompletedEventHandler ActivateProductKeyFileCompleted;
        
        /// <remarks/>
        public event EmailEvaluationLicense_v2CompletedEventHandler EmailEvaluationLicense_v2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.atalasoft.com/services/ActivateProduct", RequestNamespace="http://www.atalasoft.com/services/", ResponseNamespace="http://www.atalasoft.com/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public License[] ActivateProduct(ProductRegistrationInfo info) {
            object[] results = this.Invoke("ActivateProduct", new object[] {
                        info});
            return ((License[])(results[0]));
        }
        
        /// <remarks/>
        public void ActivateProductAsync(ProductRegistrationInfo info) {
            if ((this.ActivateProductOperationCompleted == null)) {
                this.ActivateProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateProductOperationCompleted);
            }
            this.InvokeAsync("ActivateProduct", new object[] {
                        info}, this.ActivateProductOperationCompleted, null);
        }
        
        private void OnActivateProductOperationCompleted(object arg) {
            if ((this.ActivateProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateProductCompleted(this, new ActivateProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.atalasoft.com/services/ActivateProductKeyFile", RequestNamespace="http://www.atalasoft.com/services/", ResponseNamespace="http://www.atalasoft.com/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public License[] ActivateProductKeyFile(string keyFile, ProductRegistrationInfo info) {
            object[] results = this.Invoke("ActivateProductKeyFile", new object[] {
                        keyFile,
                        info});
            return ((License[])(results[0]));
        }
        
        /// <remarks/>
        public void ActivateProductKeyFileAsync(string keyFile, ProductRegistrationInfo info) {
            if ((this.ActivateProductKeyFileOperationCompleted == null)) {
                this.ActivateProductKeyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateProductKeyFileOperationCompleted);
            }
            this.InvokeAsync("ActivateProductKeyFile", new object[] {
                        keyFile,
                        info}, this.ActivateProductKeyFileOperationCompleted, null);
        }
        
        private void OnActivateProductKeyFileOperationCompleted(object arg) {
            if ((this.ActivateProductKeyFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateProductKeyFileCompleted(this, new ActivateProductKeyFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.atalasoft.com/services/EmailEvaluationLicense_v2", RequestNamespace="http://www.atalasoft.com/services/", ResponseNamespace="http://www.atalasoft.com/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResult EmailEvaluationLicense_v2(string email, string password, string assembly, string flag, string edition, ProductRegistrationInfo info) {
            object[] results = this.Invoke("EmailEvaluationLicense_v2", new object[] {
                        email,
                        password,
                        assembly,
                        flag,
                        edition,
                        info});
            return ((LoginResult)(results[0]));
        }
        
        /// <remarks/>
        public void EmailEvaluationLicense_v2Async(string email, string password, string assembly, string flag, string edition, ProductRegistrationInfo info) {
            if ((this.EmailEvaluationLicense_v2OperationCompleted == null)) {
                this.EmailEvaluationLicense_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailEvaluationLicense_v2OperationCompleted);
            }
            this.InvokeAsync("EmailEvaluationLicense_v2", new object[] {
                        email,
                        password,
                        assembly,
                        flag,
                        edition,
                        info}, this.EmailEvaluationLicense_v2OperationCompleted, null);
        }
        
        private void OnEmailEvaluationLicense_v2OperationCompleted(object arg) {
            if ((this.EmailEvaluationLicense_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailEvaluationLicense_v2Completed(this, new EmailEvaluationLicense_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.atalasoft.com/services/")]
    public enum LoginResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        IncorrectPassword,
        
        /// <remarks/>
        NoEmail,
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.atalasoft.com/services/")]
    public partial class License {
        
        private string assemblyField;
        
        private string versionField;
        
        private string serialNumberField;
        
        private string nameField;
        
        private string expirationField;
        
        private string webDeployUrlField;
        
        private string flagsField;
        
        private string machineIDField;
        
        private int serverCPUsField;
        
        private string serverIPField;
        
        private string tiedAssemblyField;
        
        private string signatureField;
        
        private string machineNameField;
        
        private string userNameField;
        
        private string publicKeyField;
        
        /// <remarks/>
        public string Assembly {
            get {
                return this.assemblyField;
            }
            set {
                this.assemblyField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        public string WebDeployUrl {
            get {
                return this.webDeployUrlField;
            }
            set {
                this.webDeployUrlField = value;
            }
        }
        
        /// <remarks/>
        public string Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        public string MachineID {
            get {
                return this.machineIDField;
            }
            set {
                this.machineIDField = value;
            }
        }
        
        /// <remarks/>
        public int ServerCPUs {
            get {
                return this.serverCPUsField;
            }
            set {
                this.serverCPUsField = value;
            }
        }
        
        /// <remarks/>
        public string ServerIP {
            get {
                return this.serverIPField;
            }
            set {
                this.serverIPField = value;
            }
        }
        
        /// <remarks/>
        public string TiedAssembly {
            get {
                return this.tiedAssemblyField;
            }
            set {
                this.tiedAssemblyField = value;
            }
        }
        
        /// <remarks/>
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string PublicKey {
            get {
                return this.publicKeyField;
            }
            set {
                this.publicKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.atalasoft.com/services/")]
    public partial class AssemblyVersion {
        
        private int majorField;
        
        private int minorField;
        
        private int revisionField;
        
        private int buildField;
        
        /// <remarks/>
        public int Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        /// <remarks/>
        public int Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        /// <remarks/>
        public int Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        public int Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.atalasoft.com/services/")]
    public partial class ProductRegistrationInfo {
        
        private string serialNumberField;
        
        private string machineIDField;
        
        private string machineNameField;
        
        private string machineUserField;
        
        private int numCpusField;
        
        private AssemblyVersion versionField;
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MachineID {
            get {
                return this.machineIDField;
            }
            set {
                this.machineIDField = value;
            }
        }
        
        /// <remarks/>
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        /// <remarks/>
        public string MachineUser {
            get {
                return this.machineUserField;
            }
            set {
                this.machineUserField = value;
            }
        }
        
        /// <remarks/>
        public int NumCpus {
            get {
                return this.numCpusField;
            }
            set {
                this.numCpusField = value;
            }
        }
        
        /// <remarks/>
        public AssemblyVersion Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ActivateProductKeyFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ActivateProductKeyFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public License[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((License[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ActivateProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ActivateProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public License[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((License[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEvaluationLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetEvaluationLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public License Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((License)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailEvaluationLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EmailEvaluationLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public LoginResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoginResult)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmailEvaluationLicense_v2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EmailEvaluationLicense_v2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public LoginResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoginResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ActivateProductCompletedEventHandler(object sender, ActivateProductCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ActivateProductKeyFileCompletedEventHandler(object sender, ActivateProductKeyFileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void EmailEvaluationLicense_v2CompletedEventHandler(object sender, EmailEvaluationLicense_v2CompletedEventArgs e);
}
