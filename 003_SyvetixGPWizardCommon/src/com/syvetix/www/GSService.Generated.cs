// Completes the generated GSService proxy: constructor and Url, callbacks, events, the web methods the pages call that were missing, delegates, EventArgs and data types.
namespace Syvetix.GPWizardCommon.com.syvetix.www {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GSServiceSoap", Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each callback is created on the first call of its operation's Async method and reused
        /// for every later call of that operation.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadPartialFileWithPostOperationCompleted;
        private System.Threading.SendOrPostCallback GetSqlUpdatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetSupportedFilingDeadlinesOperationCompleted;
        private System.Threading.SendOrPostCallback GetIs1099BasicOperationCompleted;
        private System.Threading.SendOrPostCallback GetTen99BoxesOperationCompleted;
        private System.Threading.SendOrPostCallback GetTen99WithholdingBoxOperationCompleted;
        private System.Threading.SendOrPostCallback Include1099OperationCompleted;
        private System.Threading.SendOrPostCallback Get1099BoxMinsOperationCompleted;
        private System.Threading.SendOrPostCallback GetVendorBoxesOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyAdvancedPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback GetRegistrationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCompanyAccountingPackageOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllAccountingPackagesByGroupingNameOperationCompleted;
        /// <summary>
        /// Becomes true once a caller sets UseDefaultCredentials, or when the starting URL is not
        /// local. While it stays false, moving Url from a local address to a remote one turns
        /// default credentials off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <summary>
        /// The URL comes from the application settings. Assigning through the hiding Url property
        /// runs its setter while base.Url is still null, so that setter changes nothing here.
        /// </summary>
        public GSService() {
            this.Url = global::Syvetix.GPWizardCommon.Properties.Settings.Default.GPWizardCommon_com_syvetix_www_GSService;
            // A localhost URL on port 1024 or above gets default credentials, but the flag stays
            // false, so a later switch to a remote Url drops those credentials again.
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
                    // This writes the base property rather than this class's property, so the flag
                    // stays false and the change does not count as a caller's choice.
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
                // Setting the flag makes the caller's value stick across later Url changes.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event is raised when the matching Async call finishes and carries that call's
        /// result, error, cancel state and userState. With no handler attached, the outcome is
        /// dropped.
        /// </summary>
        public event UploadPartialFileCompletedEventHandler UploadPartialFileCompleted;
        public event UploadPartialFileWithPostCompletedEventHandler UploadPartialFileWithPostCompleted;
        public event GetSqlUpdatesCompletedEventHandler GetSqlUpdatesCompleted;
        public event GetSupportedFilingDeadlinesCompletedEventHandler GetSupportedFilingDeadlinesCompleted;
        public event GetIs1099BasicCompletedEventHandler GetIs1099BasicCompleted;
        public event GetTen99BoxesCompletedEventHandler GetTen99BoxesCompleted;
        public event GetTen99WithholdingBoxCompletedEventHandler GetTen99WithholdingBoxCompleted;
        public event Include1099CompletedEventHandler Include1099Completed;
        public event Get1099BoxMinsCompletedEventHandler Get1099BoxMinsCompleted;
        public event GetVendorBoxesCompletedEventHandler GetVendorBoxesCompleted;
        public event GetCompanyAdvancedPasswordCompletedEventHandler GetCompanyAdvancedPasswordCompleted;
        public event GetRegistrationInfoCompletedEventHandler GetRegistrationInfoCompleted;
        public event UpdateCompanyAccountingPackageCompletedEventHandler UpdateCompanyAccountingPackageCompleted;
        public event GetAllAccountingPackagesByGroupingNameCompletedEventHandler GetAllAccountingPackagesByGroupingNameCompleted;
        
        /// <summary>
        /// The key and groupingName are sent as the SOAP parameters. userState is returned in the
        /// completion event args and also identifies the call for CancelAsync.
        /// </summary>
        public void GetAllAccountingPackagesByGroupingNameAsync(string key, string groupingName, object userState) {
            if ((this.GetAllAccountingPackagesByGroupingNameOperationCompleted == null)) {
                this.GetAllAccountingPackagesByGroupingNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAccountingPackagesByGroupingNameOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, it posts the callback through the
            // synchronization context captured at this call, so on a UI thread the event runs on
            // that thread.
            this.InvokeAsync("GetAllAccountingPackagesByGroupingName", new object[] {
                        key,
                        groupingName}, this.GetAllAccountingPackagesByGroupingNameOperationCompleted, userState);
        }
        
        private void OnGetAllAccountingPackagesByGroupingNameOperationCompleted(object arg) {
            if ((this.GetAllAccountingPackagesByGroupingNameCompleted != null)) {
                // The callback argument is always an InvokeCompletedEventArgs. Its Results holds
                // the int[] return value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllAccountingPackagesByGroupingNameCompleted(this, new GetAllAccountingPackagesByGroupingNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The call uses document/literal with wrapped parameters: the request element is named
        /// after the method in the given namespace. The two string pieces join into one SOAP
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetPaAct32GSLocalTaxCodeMappings" +
            "ThatRequireAccountNumbers", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GSLocalTaxCodeMapping[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(string webkey) {
            // Invoke sends the request synchronously and throws on a SOAP fault or a transport
            // failure. Its result array holds the return value at index 0.
            object[] results = this.Invoke("GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers", new object[] {
                        webkey});
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode3[] GetAllBriefLocalCodes3(string webkey, out string error) {
            // The out parameter comes back after the return value, so error is read from index 1.
            object[] results = this.Invoke("GetAllBriefLocalCodes3", new object[] {
                        webkey});
            error = ((string)(results[1]));
            return ((BriefLocalCode3[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFireTCC", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFireTCC(string key, string filingType) {
            // The key and filingType are sent in this order as the request's child elements.
            object[] results = this.Invoke("GetFireTCC", new object[] {
                        key,
                        filingType});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsAuthorizedForBinaryStream", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthorizedForBinaryStream(string key, int companyID) {
            // The companyID is serialized as an int element alongside the key.
            object[] results = this.Invoke("IsAuthorizedForBinaryStream", new object[] {
                        key,
                        companyID});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsAuthorizedForBinaryStream1099Only" +
            "", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthorizedForBinaryStream1099Only(string key, int companyID) {
            // The call matches IsAuthorizedForBinaryStream in arguments and result but uses its
            // own SOAP action and operation name.
            object[] results = this.Invoke("IsAuthorizedForBinaryStream1099Only", new object[] {
                        key,
                        companyID});
            return ((bool)(results[0]));
        }
        
        public new void CancelAsync(object userState) {
            // This cancels the pending Async call made with the same userState. Its Completed
            // event then reports Cancelled, and reading Result throws.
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
    
    /// <summary>
    /// This is the base for the typed completion args. It stores the result array from
    /// InvokeCompletedEventArgs and exposes index 0 as Result of type T.
    /// </summary>
    public abstract class GSServiceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
    
        /// <summary>
        /// Index 0 holds the return value and later indexes hold out parameters. The field is
        /// protected so that subclasses such as GetRegistrationInfoCompletedEventArgs can read
        /// index 1.
        /// </summary>
        protected object[] results;
    
        internal GSServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public T Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, and an InvalidOperationException when it was cancelled. A
                // result is returned only for a call that succeeded.
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Each delegate and args pair below fixes the Result type of one operation's Completed event;
    /// the args constructors only pass their values to the base.
    /// </summary>
    public delegate void UploadPartialFileCompletedEventHandler(object sender, UploadPartialFileCompletedEventArgs e);
    public partial class UploadPartialFileCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadPartialFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadPartialFileWithPostCompletedEventHandler(object sender, UploadPartialFileWithPostCompletedEventArgs e);
    public partial class UploadPartialFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadPartialFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSqlUpdatesCompletedEventHandler(object sender, GetSqlUpdatesCompletedEventArgs e);
    public partial class GetSqlUpdatesCompletedEventArgs : GSServiceCompletedEventArgs<SqlUpdate[]> {
        internal GetSqlUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSupportedFilingDeadlinesCompletedEventHandler(object sender, GetSupportedFilingDeadlinesCompletedEventArgs e);
    public partial class GetSupportedFilingDeadlinesCompletedEventArgs : GSServiceCompletedEventArgs<object[]> {
        /// <summary>
        /// Result is an untyped object array, so callers cast its elements themselves.
        /// </summary>
        internal GetSupportedFilingDeadlinesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetIs1099BasicCompletedEventHandler(object sender, GetIs1099BasicCompletedEventArgs e);
    public partial class GetIs1099BasicCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal GetIs1099BasicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTen99BoxesCompletedEventHandler(object sender, GetTen99BoxesCompletedEventArgs e);
    public partial class GetTen99BoxesCompletedEventArgs : GSServiceCompletedEventArgs<Ten99Box[]> {
        /// <summary>
        /// Result is the box list that Ten99GPOptions reads synchronously through GetTen99Boxes.
        /// </summary>
        internal GetTen99BoxesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTen99WithholdingBoxCompletedEventHandler(object sender, GetTen99WithholdingBoxCompletedEventArgs e);
    public partial class GetTen99WithholdingBoxCompletedEventArgs : GSServiceCompletedEventArgs<Ten99Box> {
        internal GetTen99WithholdingBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Include1099CompletedEventHandler(object sender, Include1099CompletedEventArgs e);
    public partial class Include1099CompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal Include1099CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Get1099BoxMinsCompletedEventHandler(object sender, Get1099BoxMinsCompletedEventArgs e);
    public partial class Get1099BoxMinsCompletedEventArgs : GSServiceCompletedEventArgs<VendorBoxMin[]> {
        internal Get1099BoxMinsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetVendorBoxesCompletedEventHandler(object sender, GetVendorBoxesCompletedEventArgs e);
    public partial class GetVendorBoxesCompletedEventArgs : GSServiceCompletedEventArgs<VendorBox[]> {
        internal GetVendorBoxesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCompanyAdvancedPasswordCompletedEventHandler(object sender, GetCompanyAdvancedPasswordCompletedEventArgs e);
    public partial class GetCompanyAdvancedPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetCompanyAdvancedPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetRegistrationInfoCompletedEventHandler(object sender, GetRegistrationInfoCompletedEventArgs e);
    public partial class GetRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceRegistrationInfo> {
        internal GetRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// This reads the out parameter at index 1 and follows the same throw rule as Result.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// This operation returns nothing, so its handler receives plain AsyncCompletedEventArgs with
    /// only Error, Cancelled and UserState.
    /// </summary>
    public delegate void UpdateCompanyAccountingPackageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllAccountingPackagesByGroupingNameCompletedEventHandler(object sender, GetAllAccountingPackagesByGroupingNameCompletedEventArgs e);
    public partial class GetAllAccountingPackagesByGroupingNameCompletedEventArgs : GSServiceCompletedEventArgs<int[]> {
        internal GetAllAccountingPackagesByGroupingNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// XmlSerializer maps each public read-write property to an element in the service namespace.
    /// Serializable allows binary serialization as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class Ten99Box {
        
        /// <summary>
        /// Ten99GPOptions matches Type against MISC, INT and DIV to pick the combo, and passes Code
        /// and Box to LocalTen99Box; Code is the value it saves.
        /// </summary>
        public string Type { get; set; }
        public string Code { get; set; }
        public string Box { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class VendorBox {
        
        public string Name { get; set; }
        /// <summary>
        /// The array maps to a sequence of child elements; a missing element leaves it null.
        /// </summary>
        public string[] AltNames { get; set; }
        public string DefaultValue { get; set; }
        public string DefaultColumn { get; set; }
        public string Type { get; set; }
        public int Length { get; set; }
        public bool Required { get; set; }
        public string MissingMsg { get; set; }
        /// <summary>
        /// Being typed object, Val is written with an xsi:type attribute so that the concrete type
        /// can be read back.
        /// </summary>
        public object Val { get; set; }
        public bool Mark { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class VendorBoxMin {
        
        public string Type { get; set; }
        public string Box { get; set; }
        /// <summary>
        /// Amount maps to xs:decimal, so values keep their exact cents through serialization.
        /// </summary>
        public decimal Amount { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GSLocalTaxCodeMapping {
        
        /// <summary>
        /// The three strings map to elements of the same names; missing ones stay null.
        /// </summary>
        public string GSLocalTaxCode { get; set; }
        public string LocalCode { get; set; }
        public string Description { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode3 {
        
        /// <summary>
        /// A null property is omitted from the XML when the object is written.
        /// </summary>
        public string State { get; set; }
        public string LocalTax { get; set; }
        public string LocalTaxType { get; set; }
        public string FullFriendlyName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceRegistrationInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SqlUpdate {
    }
}
