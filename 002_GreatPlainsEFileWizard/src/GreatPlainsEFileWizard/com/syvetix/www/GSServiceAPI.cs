namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void GetFormSpecAsync(string key, int formspecid, object userState) {
            if ((this.GetFormSpecOperationCompleted == null)) {
                this.GetFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecOperationCompleted);
            }
            this.InvokeAsync("GetFormSpec", new object[] {
                        key,
                        formspecid}, this.GetFormSpecOperationCompleted, userState);
        }
        
        private void OnGetFormSpecOperationCompleted(object arg) {
            if ((this.hq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hq(this, new GetFormSpecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitAutoMailFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SubmitAutoMailFile(string key, int parentcompanyid, string formtaxtype, string TheirID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            object[] results = this.Invoke("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitAutoMailFile(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring}, callback, asyncState);
        }
        
        public string EndSubmitAutoMailFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            this.SubmitAutoMailFileAsync(key, parentcompanyid, formtaxtype, TheirID, file, contactname, contactemail, contactphone, totalstring, null);
        }
        
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring, object userState) {
            if ((this.SubmitAutoMailFileOperationCompleted == null)) {
                this.SubmitAutoMailFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAutoMailFileOperationCompleted);
            }
            this.InvokeAsync("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring}, this.SubmitAutoMailFileOperationCompleted, userState);
        }
        
        private void OnSubmitAutoMailFileOperationCompleted(object arg) {
            if ((this.hr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hr(this, new SubmitAutoMailFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetBDSCode", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBDSCode(string key, int parentcompanyid) {
            object[] results = this.Invoke("GetBDSCode", new object[] {
                        key,
                        parentcompanyid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBDSCode(string key, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBDSCode", new object[] {
                        key,
                        parentcompanyid}, callback, asyncState);
        }
        
        public string EndGetBDSCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid) {
            this.GetBDSCodeAsync(key, parentcompanyid, null);
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid, object userState) {
            if ((this.GetBDSCodeOperationCompleted == null)) {
                this.GetBDSCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBDSCodeOperationCompleted);
            }
            this.InvokeAsync("GetBDSCode", new object[] {
                        key,
                        parentcompanyid}, this.GetBDSCodeOperationCompleted, userState);
        }
        
        private void OnGetBDSCodeOperationCompleted(object arg) {
            if ((this.hs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hs(this, new GetBDSCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetIRSPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIRSPassword(string key) {
            object[] results = this.Invoke("GetIRSPassword", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIRSPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIRSPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGetIRSPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetIRSPasswordAsync(string key) {
            this.GetIRSPasswordAsync(key, null);
        }
        
        public void GetIRSPasswordAsync(string key, object userState) {
            if ((this.GetIRSPasswordOperationCompleted == null)) {
                this.GetIRSPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIRSPasswordOperationCompleted);
            }
            this.InvokeAsync("GetIRSPassword", new object[] {
                        key}, this.GetIRSPasswordOperationCompleted, userState);
        }
        
        private void OnGetIRSPasswordOperationCompleted(object arg) {
            if ((this.ht != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ht(this, new GetIRSPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFIREContactName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactName(string key) {
            object[] results = this.Invoke("GetFIREContactName", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFIREContactName(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFIREContactName", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGetFIREContactName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetFIREContactNameAsync(string key) {
            this.GetFIREContactNameAsync(key, null);
        }
        
        public void GetFIREContactNameAsync(string key, object userState) {
            if ((this.GetFIREContactNameOperationCompleted == null)) {
                this.GetFIREContactNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactNameOperationCompleted);
            }
            this.InvokeAsync("GetFIREContactName", new object[] {
                        key}, this.GetFIREContactNameOperationCompleted, userState);
        }
        
        private void OnGetFIREContactNameOperationCompleted(object arg) {
            if ((this.hu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hu(this, new GetFIREContactNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFIREContactEmail", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactEmail(string key) {
            object[] results = this.Invoke("GetFIREContactEmail", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFIREContactEmail(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFIREContactEmail", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGetFIREContactEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetFIREContactEmailAsync(string key) {
            this.GetFIREContactEmailAsync(key, null);
        }
        
        public void GetFIREContactEmailAsync(string key, object userState) {
            if ((this.GetFIREContactEmailOperationCompleted == null)) {
                this.GetFIREContactEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactEmailOperationCompleted);
            }
            this.InvokeAsync("GetFIREContactEmail", new object[] {
                        key}, this.GetFIREContactEmailOperationCompleted, userState);
        }
        
        private void OnGetFIREContactEmailOperationCompleted(object arg) {
            if ((this.hv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hv(this, new GetFIREContactEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetRecentChanges", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecentChange[] GetRecentChanges(string key) {
            object[] results = this.Invoke("GetRecentChanges", new object[] {
                        key});
            return ((RecentChange[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecentChanges(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentChanges", new object[] {
                        key}, callback, asyncState);
        }
        
        public RecentChange[] EndGetRecentChanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RecentChange[])(results[0]));
        }
        
        public void GetRecentChangesAsync(string key) {
            this.GetRecentChangesAsync(key, null);
        }
        
        public void GetRecentChangesAsync(string key, object userState) {
            if ((this.GetRecentChangesOperationCompleted == null)) {
                this.GetRecentChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentChangesOperationCompleted);
            }
            this.InvokeAsync("GetRecentChanges", new object[] {
                        key}, this.GetRecentChangesOperationCompleted, userState);
        }
        
        private void OnGetRecentChangesOperationCompleted(object arg) {
            if ((this.hw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hw(this, new GetRecentChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWageBases", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageBase[] GetWageBases(string key, int year) {
            object[] results = this.Invoke("GetWageBases", new object[] {
                        key,
                        year});
            return ((WageBase[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWageBases(string key, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageBases", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        public WageBase[] EndGetWageBases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageBase[])(results[0]));
        }
        
        public void GetWageBasesAsync(string key, int year) {
            this.GetWageBasesAsync(key, year, null);
        }
        
        public void GetWageBasesAsync(string key, int year, object userState) {
            if ((this.GetWageBasesOperationCompleted == null)) {
                this.GetWageBasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWageBasesOperationCompleted);
            }
            this.InvokeAsync("GetWageBases", new object[] {
                        key,
                        year}, this.GetWageBasesOperationCompleted, userState);
        }
        
        private void OnGetWageBasesOperationCompleted(object arg) {
            if ((this.hx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hx(this, new GetWageBasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTransForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransFormInfo[] GetTransForms(int specid) {
            object[] results = this.Invoke("GetTransForms", new object[] {
                        specid});
            return ((TransFormInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransForms(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransForms", new object[] {
                        specid}, callback, asyncState);
        }
        
        public TransFormInfo[] EndGetTransForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransFormInfo[])(results[0]));
        }
        
        public void GetTransFormsAsync(int specid) {
            this.GetTransFormsAsync(specid, null);
        }
        
        public void GetTransFormsAsync(int specid, object userState) {
            if ((this.GetTransFormsOperationCompleted == null)) {
                this.GetTransFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransFormsOperationCompleted);
            }
            this.InvokeAsync("GetTransForms", new object[] {
                        specid}, this.GetTransFormsOperationCompleted, userState);
        }
        
        private void OnGetTransFormsOperationCompleted(object arg) {
            if ((this.hy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hy(this, new GetTransFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class TransFormInfo {
        
        private string transnameField;
        
        private byte[] specbytesField;
        
        public string transname {
            get {
                return this.transnameField;
            }
            set {
                this.transnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] specbytes {
            get {
                return this.specbytesField;
            }
            set {
                this.specbytesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WageBase {
        
        private string abbrField;
        
        private decimal amountField;
        
        public string abbr {
            get {
                return this.abbrField;
            }
            set {
                this.abbrField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class RecentChange {
        
        private string jurisdictionField;
        
        private string typeField;
        
        private string titleField;
        
        private string descField;
        
        public string jurisdiction {
            get {
                return this.jurisdictionField;
            }
            set {
                this.jurisdictionField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormSpecInfo {
        
        private int formspecidField;
        
        private int specidField;
        
        private string subtypeField;
        
        private string formtypeField;
        
        private string formtaxtypeField;
        
        private int empsperformField;
        
        public int formspecid {
            get {
                return this.formspecidField;
            }
            set {
                this.formspecidField = value;
            }
        }
        
        public int specid {
            get {
                return this.specidField;
            }
            set {
                this.specidField = value;
            }
        }
        
        public string subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
            }
        }
        
        public string formtype {
            get {
                return this.formtypeField;
            }
            set {
                this.formtypeField = value;
            }
        }
        
        public string formtaxtype {
            get {
                return this.formtaxtypeField;
            }
            set {
                this.formtaxtypeField = value;
            }
        }
        
        public int empsperform {
            get {
                return this.empsperformField;
            }
            set {
                this.empsperformField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormSpecInfo2 {
        
        private int formspecidField;
        
        private int specidField;
        
        private string subtypeField;
        
        private string formtypeField;
        
        private string formtaxtypeField;
        
        private int empsperformField;
        
        private int yearField;
        
        public int formspecid {
            get {
                return this.formspecidField;
            }
            set {
                this.formspecidField = value;
            }
        }
        
        public int specid {
            get {
                return this.specidField;
            }
            set {
                this.specidField = value;
            }
        }
        
        public string subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
            }
        }
        
        public string formtype {
            get {
                return this.formtypeField;
            }
            set {
                this.formtypeField = value;
            }
        }
        
        public string formtaxtype {
            get {
                return this.formtaxtypeField;
            }
            set {
                this.formtaxtypeField = value;
            }
        }
        
        public int empsperform {
            get {
                return this.empsperformField;
            }
            set {
                this.empsperformField = value;
            }
        }
        
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GOUpdaterCompanyArgumentsInfos {
        
        private string applicationNameField;
        
        private string argumentsField;
        
        public string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        public string Arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GOUpdaterCompanyApplicationInfo {
        
        private int fileIDField;
        
        private string fileNameField;
        
        private string fileVersionField;
        
        private string applicationNameField;
        
        public int FileID {
            get {
                return this.fileIDField;
            }
            set {
                this.fileIDField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string FileVersion {
            get {
                return this.fileVersionField;
            }
            set {
                this.fileVersionField = value;
            }
        }
        
        public string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SerFileInfo {
        
        private string filenameField;
        
        private string filedirField;
        
        private int filemajField;
        
        private int fileminField;
        
        private int filebuildField;
        
        private int fileprivField;
        
        private string typeField;
        
        private System.DateTime modifiedField;
        
        private System.DateTime lastWriteTimeUTCField;
        
        private bool transparentupdateField;
        
        private string localinfoField;
        
        private System.DateTime nowtimeField;

        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string filedir {
            get {
                return this.filedirField;
            }
            set {
                this.filedirField = value;
            }
        }
        
        public int filemaj {
            get {
                return this.filemajField;
            }
            set {
                this.filemajField = value;
            }
        }
        
        public int filemin {
            get {
                return this.fileminField;
            }
            set {
                this.fileminField = value;
            }
        }
        
        public int filebuild {
            get {
                return this.filebuildField;
            }
            set {
                this.filebuildField = value;
            }
        }
        
        public int filepriv {
            get {
                return this.fileprivField;
            }
            set {
                this.fileprivField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public System.DateTime modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        public System.DateTime lastWriteTimeUTC {
            get {
                return this.lastWriteTimeUTCField;
            }
            set {
                this.lastWriteTimeUTCField = value;
            }
        }
        
        public bool transparentupdate {
            get {
                return this.transparentupdateField;
            }
            set {
                this.transparentupdateField = value;
            }
        }
        
        public string localinfo {
            get {
                return this.localinfoField;
            }
            set {
                this.localinfoField = value;
            }
        }
        
        public System.DateTime nowtime {
            get {
                return this.nowtimeField;
            }
            set {
                this.nowtimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSFileInfoRequest {
        
        private string localPathField;
        
        private string productNameField;
        
        public string LocalPath {
            get {
                return this.localPathField;
            }
            set {
                this.localPathField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class DepositFrequency {
        
        private string taxTypeCodeField;
        
        private string frequencyField;
        
        public string TaxTypeCode {
            get {
                return this.taxTypeCodeField;
            }
            set {
                this.taxTypeCodeField = value;
            }
        }
        
        public string Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class PaymentInformation {
        
        private string jurisdictionField;
        
        private string taxtypeField;
        
        private string[] paymenttypesField;
        
        private bool requiresEFTIDField;
        
        private DepositFrequency[] depositFrequenciesField;
        
        public string jurisdiction {
            get {
                return this.jurisdictionField;
            }
            set {
                this.jurisdictionField = value;
            }
        }
        
        public string taxtype {
            get {
                return this.taxtypeField;
            }
            set {
                this.taxtypeField = value;
            }
        }
        
        public string[] paymenttypes {
            get {
                return this.paymenttypesField;
            }
            set {
                this.paymenttypesField = value;
            }
        }
        
        public bool RequiresEFTID {
            get {
                return this.requiresEFTIDField;
            }
            set {
                this.requiresEFTIDField = value;
            }
        }
        
        public DepositFrequency[] DepositFrequencies {
            get {
                return this.depositFrequenciesField;
            }
            set {
                this.depositFrequenciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BankInfoWS {
        
        private string nameField;
        
        private string routingNumberField;
        
        private string accountNumberField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string RoutingNumber {
            get {
                return this.routingNumberField;
            }
            set {
                this.routingNumberField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SerHash {
        
        private object[] keysField;
        
        private object[] valuesField;
        
        public object[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        public object[] Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18033")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SubmitterInfoWS {
        
        private AgencyInfoWS agencyInfoField;
        
        private SerHash rawInfoField;
        private SubmitterTypes typeField;

        public AgencyInfoWS AgencyInfo {
            get {
                return this.agencyInfoField;
            }
            set {
                this.agencyInfoField = value;
            }
        }
        
        public SerHash rawInfo {
            get {
                return this.rawInfoField;
            }
            set {
                this.rawInfoField = value;
            }
        }
        
        public SubmitterTypes type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
