// Completes the generated GSService proxy: constructor and Url, handler stores, callbacks, events, the web methods GPCenterCore.cs calls, delegates, EventArgs and data types.
namespace Syvetix.SyvetixCenter.com.syvetix.www {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GSServiceSoap", Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these fields stores the subscriber delegate for one asynchronous completion
        /// event of the proxy, and the event types come from the delegates declared further down.
        /// The two upload events below pass a reference to their field into ChangeHandler rather
        /// than using field-like events. Each field's type fixes which EventArgs class its
        /// subscribers receive, so a field and its delegate have to change together if a web
        /// method's return type changes.
        /// </summary>
        private UploadOneFileCompletedEventHandler uploadOneFileCompletedHandler;
        private UploadOneFileWithPostCompletedEventHandler uploadOneFileWithPostCompletedHandler;
        private GetSSAloginCompletedEventHandler getSSAloginCompletedHandler;
        private GetFsetPasswordCompletedEventHandler getFsetPasswordCompletedHandler;
        private GetFsetLoginCompletedEventHandler getFsetLoginCompletedHandler;
        private GetEServicesPasswordCompletedEventHandler getEServicesPasswordCompletedHandler;
        private GetEServicesLoginCompletedEventHandler getEServicesLoginCompletedHandler;
        private GetEServicesPinCompletedEventHandler getEServicesPinCompletedHandler;
        private RequestSSNVerificationPermissionCompletedEventHandler requestSSNVerificationPermissionCompletedHandler;
        private TestSSNVCompletedEventHandler testSSNVCompletedHandler;
        private CanIProcessSSNVCompletedEventHandler canIProcessSSNVCompletedHandler;
        private FinishedProcessingSSNVCompletedEventHandler finishedProcessingSSNVCompletedHandler;
        private GetSSNVFailuresFromBatchCompletedEventHandler getSSNVFailuresFromBatchCompletedHandler;
        private SSNVGetPlaceInLineCompletedEventHandler sSNVGetPlaceInLineCompletedHandler;
        private SSNVBatchCompletedCountCompletedEventHandler sSNVBatchCompletedCountCompletedHandler;
        private SSNVCancelBatchCompletedEventHandler sSNVCancelBatchCompletedHandler;
        private SubmitSSNVBatchCompletedEventHandler submitSSNVBatchCompletedHandler;
        private ProcessBriefTypicaEmployeeBatch1CompletedEventHandler processBriefTypicaEmployeeBatch1CompletedHandler;
        private CreateSSNVInvoiceCompletedEventHandler createSSNVInvoiceCompletedHandler;
        private LogProVoyeur2CompletedEventHandler logProVoyeur2CompletedHandler;
        private LogCalculateCompletedEventHandler logCalculateCompletedHandler;
        private GetProRegistrationInfoCompletedEventHandler getProRegistrationInfoCompletedHandler;
        private GetSpecialInfoCompletedEventHandler getSpecialInfoCompletedHandler;
        private GetWSGarnishmentRegistrationInfoCompletedEventHandler getWSGarnishmentRegistrationInfoCompletedHandler;
        private GetWSGarnishmentRegistrationInfo2CompletedEventHandler getWSGarnishmentRegistrationInfo2CompletedHandler;
        private GetGarnishmentRulesCompletedEventHandler getGarnishmentRulesCompletedHandler;
        private GetGarnishmentFeeRulesCompletedEventHandler getGarnishmentFeeRulesCompletedHandler;
        private GetGarnishmentFeeRules2CompletedEventHandler getGarnishmentFeeRules2CompletedHandler;
        private GetInternetOptionsCompletedEventHandler getInternetOptionsCompletedHandler;
        private GetEFileOptionsInternetBulkCompletedEventHandler getEFileOptionsInternetBulkCompletedHandler;
        private GetTCCInfoCompletedEventHandler getTCCInfoCompletedHandler;
        private GetFireTCCCompletedEventHandler getFireTCCCompletedHandler;
        private Get8027TCCInfoCompletedEventHandler get8027TCCInfoCompletedHandler;
        private Get1042TCCInfoCompletedEventHandler get1042TCCInfoCompletedHandler;
        private GetAuthorizedSpecInfosCompletedEventHandler getAuthorizedSpecInfosCompletedHandler;
        private GetFormSpecGroupCompletedEventHandler getFormSpecGroupCompletedHandler;
        private GetFormSpecInfoWSCompletedEventHandler getFormSpecInfoWSCompletedHandler;
        private GetSpecInfoCompletedEventHandler getSpecInfoCompletedHandler;
        private GetAvailableSubmitterInfosCompletedEventHandler getAvailableSubmitterInfosCompletedHandler;
        private GetAgencyInfoFromSpecAndFormatCompletedEventHandler getAgencyInfoFromSpecAndFormatCompletedHandler;
        private GetEPayInformationCompletedEventHandler getEPayInformationCompletedHandler;
        private GetEPayFrequencyInformationCompletedEventHandler getEPayFrequencyInformationCompletedHandler;
        private GetTaxTypeCodeCompletedEventHandler getTaxTypeCodeCompletedHandler;
        private GetTXPFormatCompletedEventHandler getTXPFormatCompletedHandler;
        private GetTaxPayerIDTypeCompletedEventHandler getTaxPayerIDTypeCompletedHandler;
        private GetDestinationBankInfoCompletedEventHandler getDestinationBankInfoCompletedHandler;
        private GetAcceptedPaymentInformationCompletedEventHandler getAcceptedPaymentInformationCompletedHandler;
        private IsEPayAcceptedCompletedEventHandler isEPayAcceptedCompletedHandler;
        private GetEPayMailingLabelCompletedEventHandler getEPayMailingLabelCompletedHandler;
        private GetEPayVoucherLinkCompletedEventHandler getEPayVoucherLinkCompletedHandler;
        private GetUpdateBlockingLevelCompletedEventHandler getUpdateBlockingLevelCompletedHandler;
        private GetUpdateBlockingLevel2CompletedEventHandler getUpdateBlockingLevel2CompletedHandler;
        private GetUpdatedFileCompletedEventHandler getUpdatedFileCompletedHandler;
        private GetFileInfos2CompletedEventHandler getFileInfos2CompletedHandler;
        private GetFileInfosCompletedEventHandler getFileInfosCompletedHandler;
        private RefreshUpdateVersionsCompletedEventHandler refreshUpdateVersionsCompletedHandler;
        private GetCompanyApplicationInfosCompletedEventHandler getCompanyApplicationInfosCompletedHandler;
        private GetCompanyArgumentUpdatesCompletedEventHandler getCompanyArgumentUpdatesCompletedHandler;
        private GetParentCompanyIDCompletedEventHandler getParentCompanyIDCompletedHandler;
        private GetCompanyNameCompletedEventHandler getCompanyNameCompletedHandler;
        private GetAvailableForms2CompletedEventHandler getAvailableForms2CompletedHandler;
        private GetAvailableFormsCompletedEventHandler getAvailableFormsCompletedHandler;
        private GetFormSpecFromInfoCompletedEventHandler getFormSpecFromInfoCompletedHandler;
        private GetFormSpecCompletedEventHandler getFormSpecCompletedHandler;
        private SubmitAutoMailFileCompletedEventHandler submitAutoMailFileCompletedHandler;
        private GetBDSCodeCompletedEventHandler getBDSCodeCompletedHandler;
        private GetIRSPasswordCompletedEventHandler getIRSPasswordCompletedHandler;
        private GetFIREContactNameCompletedEventHandler getFIREContactNameCompletedHandler;
        private GetFIREContactEmailCompletedEventHandler getFIREContactEmailCompletedHandler;
        private GetRecentChangesCompletedEventHandler getRecentChangesCompletedHandler;
        private GetWageBasesCompletedEventHandler getWageBasesCompletedHandler;
        private GetTransFormsCompletedEventHandler getTransFormsCompletedHandler;
        private SendCompletedEventHandler sendCompletedHandler;
        private UploadFileCompletedEventHandler uploadFileCompletedHandler;
        private UploadFileWithPostCompletedEventHandler uploadFileWithPostCompletedHandler;
        private testAccessCompletedEventHandler testAccessCompletedHandler;
        /// <summary>
        /// SendOrPostCallback is the delegate type that SoapHttpClientProtocol.InvokeAsync takes to
        /// report that a call has finished on the caller's synchronization context. These two
        /// fields are the completion callbacks kept for the UploadOneFile and UploadOneFileWithPost
        /// operations, matching the two upload events exposed below.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadOneFileOperationCompleted;
        private System.Threading.SendOrPostCallback UploadOneFileWithPostOperationCompleted;
        /// <summary>
        /// Records whether default credentials were chosen by a caller (true) or turned on
        /// automatically by the constructor for a local address (false). The Url setter reads it to
        /// decide whether it may switch default credentials off again when the address moves away
        /// from localhost.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        public GSService() {
            // This assignment goes through the Url property declared below, not the base property.
            // At this point base.Url holds no address yet, and IsLocalFileSystemWebService returns
            // false for a null or empty string, so the setter's condition fails and the value is
            // simply stored.
            this.Url = global::Syvetix.SyvetixCenter.Properties.Settings.Default.SyvetixCenter_com_syvetix_www_GSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the UseDefaultCredentials property below, whose
                // setter also sets the flag to true.
                this.UseDefaultCredentials = true;
                // This line has to come after the credentials assignment above. The setter has
                // just set the flag to true, and only resetting it here marks the credentials as
                // automatic. If the two lines were swapped, the flag would stay true and a later
                // move to a remote Url would keep sending default credentials.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local address gets no automatic credentials, and marking the flag true
                // keeps the Url setter from ever touching UseDefaultCredentials for this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// The property hides SoapHttpClientProtocol.Url with new rather than overriding it. The
        /// credential logic therefore runs only when the proxy is used through a GSService-typed
        /// reference. An assignment made through a base-class reference sets the address without
        /// this check.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // The base property is set directly so that the flag stays false. The setter
                    // never turns credentials back on, so returning to a localhost address later
                    // leaves them off until a caller sets UseDefaultCredentials.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the check, because the condition reads the
                // old value of base.Url.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any assignment by a caller also records that the choice
        /// was explicit. Reading it just returns the base value.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Once a caller has set the credentials, even to the same value, the Url setter's
                // condition can no longer be met, so the caller's choice survives later address
                // changes.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// The add and remove accessors differ only in the boolean passed to ChangeHandler. The
        /// field is passed by ref so that ChangeHandler can store the delegate it produces.
        /// Delegates are immutable, so combining or removing handlers yields a new instance that
        /// has to be written back to the field.
        /// </summary>
        public event UploadOneFileCompletedEventHandler UploadOneFileCompleted {
            add { ChangeHandler(ref this.uploadOneFileCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.uploadOneFileCompletedHandler, value, false); }
        }
        
        /// <summary>
        /// This event follows the same pattern for the upload-with-post operation, using its own
        /// handler field so that subscribers of the two upload events stay separate.
        /// </summary>
        public event UploadOneFileWithPostCompletedEventHandler UploadOneFileWithPostCompleted {
            add { ChangeHandler(ref this.uploadOneFileWithPostCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.uploadOneFileWithPostCompletedHandler, value, false); }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header and uses document/literal wrapped style. The
        /// request body is one element named after the operation in the service namespace, with
        /// each argument as a child element named after its parameter. Renaming a parameter in C#
        /// therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllAccountingPackagesByGroupingName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetAllAccountingPackagesByGroupingName(string key, string groupingName) {
            // The first argument to Invoke must name this C# method, because the framework reads
            // the SOAP attributes from the method with that name. The object array must list the
            // arguments in the same order as the method's parameters.
            object[] results = this.Invoke("GetAllAccountingPackagesByGroupingName", new object[] {
                        key,
                        groupingName});
            // The deserialized response places the return value in the first slot of the results
            // array, so the cast must match the declared return type of int[].
            return ((int[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UpdateCompanyAccountingPackage", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName) {
            // The method returns nothing, so the results array from Invoke is not used. A SOAP
            // fault from the server or a transport failure reaches the caller as an exception
            // thrown by Invoke, not as a return value.
            this.Invoke("UpdateCompanyAccountingPackage", new object[] {
                        key,
                        parentCompanyId,
                        version,
                        groupingName});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/OfferLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OfferLTInfo(string webkey, int companyid, string theirid) {
            // The three values are sent in the order of the parameters, and the integer company id
            // is serialized as an XML integer element.
            object[] results = this.Invoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid});
            // The first result slot is unboxed to bool. The cast succeeds only if the deserializer
            // produced a boolean there, which the return type declared on this method determines.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Each of the three jagged object arrays is serialized with two XmlArrayItem attributes.
        /// The one with the name ArrayOfAnyType names the element for each inner array of the outer
        /// array. The one with NestingLevel=1 applies to the items inside each inner array. The
        /// order in which the two attributes are listed makes no difference, because each one is
        /// matched by its nesting level.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ReportLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportLTInfo(string webkey, int companyid, string theirid, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] object[][] mstrrows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] tablerows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] oziprows) {
            // Six values go out in parameter order. The three row arrays are passed as they are,
            // and their contents are serialized as untyped elements, so each object inside them
            // has to be of a type that XmlSerializer can write as anyType.
            object[] results = this.Invoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows});
            // The server's string reply is the only return value taken from the results, in the
            // first slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The method forwards to the base implementation, which cancels the pending asynchronous
        /// call that was started with the same userState object. For that reason every asynchronous
        /// call that may need cancelling should be given a distinct userState.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Decides whether an address counts as a local development service for the credential
        /// logic above. Both conditions must hold: an explicit or default port of 1024 or higher,
        /// and the host name localhost.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false before parsing, which is what lets the
            // constructor's first Url assignment pass while base.Url is still unset.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws a UriFormatException for a relative or malformed address,
            // so both the constructor and the Url setter can throw when given such a string.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <summary>
    /// This is the shared base for the typed completion arguments of the asynchronous operations.
    /// It keeps the raw results array, and each subclass fixes T to the operation's return type, so
    /// Result can be typed without a separate cast in every class.
    /// </summary>
    public abstract class GSServiceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
    
        /// <summary>
        /// The field is protected so that subclasses can read result slots after the first one,
        /// which hold additional values the server returns.
        /// </summary>
        protected object[] results;
    
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these arguments.
        /// The exception, cancelled flag and userState go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal GSServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        /// <summary>
        /// Result must be read only inside or after a completed event. When the call failed or was
        /// cancelled, the results array carries no usable value.
        /// </summary>
        public T Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, and an InvalidOperationException when it was cancelled.
                // Handlers should therefore check Error and Cancelled before reading Result, or
                // catch those exceptions.
                this.RaiseExceptionIfNecessary();
                // The first slot always holds the method's return value. The cast to T throws an
                // InvalidCastException if the subclass declares a T that differs from what the
                // deserializer produced.
                return ((T)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Each asynchronous operation pairs a delegate with an EventArgs subclass. The subclass only
    /// passes its arguments to the generic base and inherits Result typed as the operation's return
    /// type, which here is a string.
    /// </summary>
    public delegate void UploadOneFileCompletedEventHandler(object sender, UploadOneFileCompletedEventArgs e);
    public partial class UploadOneFileCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadOneFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadOneFileWithPostCompletedEventHandler(object sender, UploadOneFileWithPostCompletedEventArgs e);
    public partial class UploadOneFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadOneFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSSAloginCompletedEventHandler(object sender, GetSSAloginCompletedEventArgs e);
    public partial class GetSSAloginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetSSAloginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFsetPasswordCompletedEventHandler(object sender, GetFsetPasswordCompletedEventArgs e);
    public partial class GetFsetPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFsetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFsetLoginCompletedEventHandler(object sender, GetFsetLoginCompletedEventArgs e);
    public partial class GetFsetLoginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFsetLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesPasswordCompletedEventHandler(object sender, GetEServicesPasswordCompletedEventArgs e);
    public partial class GetEServicesPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesLoginCompletedEventHandler(object sender, GetEServicesLoginCompletedEventArgs e);
    public partial class GetEServicesLoginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesPinCompletedEventHandler(object sender, GetEServicesPinCompletedEventArgs e);
    public partial class GetEServicesPinCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RequestSSNVerificationPermissionCompletedEventHandler(object sender, RequestSSNVerificationPermissionCompletedEventArgs e);
    public partial class RequestSSNVerificationPermissionCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        /// <summary>
        /// The type argument bool means that Result unboxes the first slot, so a handler receives a
        /// plain true or false rather than an object.
        /// </summary>
        internal RequestSSNVerificationPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void TestSSNVCompletedEventHandler(object sender, TestSSNVCompletedEventArgs e);
    public partial class TestSSNVCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal TestSSNVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void CanIProcessSSNVCompletedEventHandler(object sender, CanIProcessSSNVCompletedEventArgs e);
    public partial class CanIProcessSSNVCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal CanIProcessSSNVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Operations that return nothing use the plain AsyncCompletedEventArgs. Their handlers get
    /// Error, Cancelled and UserState but no Result, because the results array would hold no value.
    /// </summary>
    public delegate void FinishedProcessingSSNVCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSSNVFailuresFromBatchCompletedEventHandler(object sender, GetSSNVFailuresFromBatchCompletedEventArgs e);
    public partial class GetSSNVFailuresFromBatchCompletedEventArgs : GSServiceCompletedEventArgs<WSBriefTypicaEmployee[]> {
        /// <summary>
        /// Result here yields the array the server sent for the batch. Whether it is empty or null
        /// depends on the response, so handlers should allow for both.
        /// </summary>
        internal GetSSNVFailuresFromBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SSNVGetPlaceInLineCompletedEventHandler(object sender, SSNVGetPlaceInLineCompletedEventArgs e);
    public partial class SSNVGetPlaceInLineCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        /// <summary>
        /// The operation returns two values. Result gives the return value in the first slot, and
        /// the extra property below reads the second slot.
        /// </summary>
        internal SSNVGetPlaceInLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public int employeesahead {
            get {
                // The extra property checks for failure or cancellation first, just as Result
                // does, so that it never reads a results array that carries no value.
                this.RaiseExceptionIfNecessary();
                // The second slot holds the first out value in the response, so this property
                // depends on the server keeping that order.
                return ((int)(this.results[1]));
            }
        }
    }
    
    public delegate void SSNVBatchCompletedCountCompletedEventHandler(object sender, SSNVBatchCompletedCountCompletedEventArgs e);
    public partial class SSNVBatchCompletedCountCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal SSNVBatchCompletedCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SSNVCancelBatchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SubmitSSNVBatchCompletedEventHandler(object sender, SubmitSSNVBatchCompletedEventArgs e);
    public partial class SubmitSSNVBatchCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal SubmitSSNVBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void ProcessBriefTypicaEmployeeBatch1CompletedEventHandler(object sender, ProcessBriefTypicaEmployeeBatch1CompletedEventArgs e);
    public partial class ProcessBriefTypicaEmployeeBatch1CompletedEventArgs : GSServiceCompletedEventArgs<WSBriefTypicaEmployee[]> {
        /// <summary>
        /// Result gives the employee array from the first slot, and the property below exposes the
        /// string returned alongside it.
        /// </summary>
        internal ProcessBriefTypicaEmployeeBatch1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string retstring {
            get {
                this.RaiseExceptionIfNecessary();
                // Like the other extra properties, this one unwraps the second result slot only
                // after the error and cancellation check has passed.
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// This is another operation with no return value, so its handler only learns whether the call
    /// completed, failed or was cancelled.
    /// </summary>
    public delegate void CreateSSNVInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LogProVoyeur2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LogCalculateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetProRegistrationInfoCompletedEventHandler(object sender, GetProRegistrationInfoCompletedEventArgs e);
    public partial class GetProRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceProRegistrationInfo> {
        internal GetProRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSpecialInfoCompletedEventHandler(object sender, GetSpecialInfoCompletedEventArgs e);
    public partial class GetSpecialInfoCompletedEventArgs : GSServiceCompletedEventArgs<object[]> {
        /// <summary>
        /// The result is an untyped object array taken as it is from the first slot. Any cast of
        /// its elements is left to the handler.
        /// </summary>
        internal GetSpecialInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGarnishmentRegistrationInfoCompletedEventHandler(object sender, GetWSGarnishmentRegistrationInfoCompletedEventArgs e);
    public partial class GetWSGarnishmentRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentRegistrationInfo> {
        internal GetWSGarnishmentRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGarnishmentRegistrationInfo2CompletedEventHandler(object sender, GetWSGarnishmentRegistrationInfo2CompletedEventArgs e);
    public partial class GetWSGarnishmentRegistrationInfo2CompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentRegistrationInfo2> {
        internal GetWSGarnishmentRegistrationInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarnishmentRulesCompletedEventHandler(object sender, GetGarnishmentRulesCompletedEventArgs e);
    public partial class GetGarnishmentRulesCompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentRules> {
        internal GetGarnishmentRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarnishmentFeeRulesCompletedEventHandler(object sender, GetGarnishmentFeeRulesCompletedEventArgs e);
    public partial class GetGarnishmentFeeRulesCompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentFeeRules> {
        internal GetGarnishmentFeeRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarnishmentFeeRules2CompletedEventHandler(object sender, GetGarnishmentFeeRules2CompletedEventArgs e);
    public partial class GetGarnishmentFeeRules2CompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentFeeRules2> {
        internal GetGarnishmentFeeRules2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetInternetOptionsCompletedEventHandler(object sender, GetInternetOptionsCompletedEventArgs e);
    public partial class GetInternetOptionsCompletedEventArgs : GSServiceCompletedEventArgs<EFileOptionWS[]> {
        internal GetInternetOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEFileOptionsInternetBulkCompletedEventHandler(object sender, GetEFileOptionsInternetBulkCompletedEventArgs e);
    public partial class GetEFileOptionsInternetBulkCompletedEventArgs : GSServiceCompletedEventArgs<EFileNameValue[]> {
        internal GetEFileOptionsInternetBulkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTCCInfoCompletedEventHandler(object sender, GetTCCInfoCompletedEventArgs e);
    public partial class GetTCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFireTCCCompletedEventHandler(object sender, GetFireTCCCompletedEventArgs e);
    public partial class GetFireTCCCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFireTCCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Get8027TCCInfoCompletedEventHandler(object sender, Get8027TCCInfoCompletedEventArgs e);
    public partial class Get8027TCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Get8027TCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Get1042TCCInfoCompletedEventHandler(object sender, Get1042TCCInfoCompletedEventArgs e);
    public partial class Get1042TCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Get1042TCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAuthorizedSpecInfosCompletedEventHandler(object sender, GetAuthorizedSpecInfosCompletedEventArgs e);
    public partial class GetAuthorizedSpecInfosCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS[]> {
        internal GetAuthorizedSpecInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormSpecGroupCompletedEventHandler(object sender, GetFormSpecGroupCompletedEventArgs e);
    public partial class GetFormSpecGroupCompletedEventArgs : GSServiceCompletedEventArgs<SpecGroupWS> {
        internal GetFormSpecGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormSpecInfoWSCompletedEventHandler(object sender, GetFormSpecInfoWSCompletedEventArgs e);
    public partial class GetFormSpecInfoWSCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS> {
        internal GetFormSpecInfoWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSpecInfoCompletedEventHandler(object sender, GetSpecInfoCompletedEventArgs e);
    public partial class GetSpecInfoCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS> {
        internal GetSpecInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAvailableSubmitterInfosCompletedEventHandler(object sender, GetAvailableSubmitterInfosCompletedEventArgs e);
    public partial class GetAvailableSubmitterInfosCompletedEventArgs : GSServiceCompletedEventArgs<SubmitterInfoWS[]> {
        internal GetAvailableSubmitterInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAgencyInfoFromSpecAndFormatCompletedEventHandler(object sender, GetAgencyInfoFromSpecAndFormatCompletedEventArgs e);
    public partial class GetAgencyInfoFromSpecAndFormatCompletedEventArgs : GSServiceCompletedEventArgs<AgencyInfo> {
        internal GetAgencyInfoFromSpecAndFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayInformationCompletedEventHandler(object sender, GetEPayInformationCompletedEventArgs e);
    public partial class GetEPayInformationCompletedEventArgs : GSServiceCompletedEventArgs<WSDataRow[]> {
        internal GetEPayInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayFrequencyInformationCompletedEventHandler(object sender, GetEPayFrequencyInformationCompletedEventArgs e);
    public partial class GetEPayFrequencyInformationCompletedEventArgs : GSServiceCompletedEventArgs<WSDataRow[]> {
        internal GetEPayFrequencyInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTaxTypeCodeCompletedEventHandler(object sender, GetTaxTypeCodeCompletedEventArgs e);
    public partial class GetTaxTypeCodeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTaxTypeCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTXPFormatCompletedEventHandler(object sender, GetTXPFormatCompletedEventArgs e);
    public partial class GetTXPFormatCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetTXPFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTaxPayerIDTypeCompletedEventHandler(object sender, GetTaxPayerIDTypeCompletedEventArgs e);
    public partial class GetTaxPayerIDTypeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTaxPayerIDTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetDestinationBankInfoCompletedEventHandler(object sender, GetDestinationBankInfoCompletedEventArgs e);
    public partial class GetDestinationBankInfoCompletedEventArgs : GSServiceCompletedEventArgs<BankInfoWS> {
        internal GetDestinationBankInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAcceptedPaymentInformationCompletedEventHandler(object sender, GetAcceptedPaymentInformationCompletedEventArgs e);
    public partial class GetAcceptedPaymentInformationCompletedEventArgs : GSServiceCompletedEventArgs<PaymentInformation[]> {
        internal GetAcceptedPaymentInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void IsEPayAcceptedCompletedEventHandler(object sender, IsEPayAcceptedCompletedEventArgs e);
    public partial class IsEPayAcceptedCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsEPayAcceptedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayMailingLabelCompletedEventHandler(object sender, GetEPayMailingLabelCompletedEventArgs e);
    public partial class GetEPayMailingLabelCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEPayMailingLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayVoucherLinkCompletedEventHandler(object sender, GetEPayVoucherLinkCompletedEventArgs e);
    public partial class GetEPayVoucherLinkCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEPayVoucherLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetUpdateBlockingLevelCompletedEventHandler(object sender, GetUpdateBlockingLevelCompletedEventArgs e);
    public partial class GetUpdateBlockingLevelCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        /// <summary>
        /// The integer result is unboxed from the first slot, so Result is an int with no
        /// intermediate object for the handler to cast.
        /// </summary>
        internal GetUpdateBlockingLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetUpdateBlockingLevel2CompletedEventHandler(object sender, GetUpdateBlockingLevel2CompletedEventArgs e);
    public partial class GetUpdateBlockingLevel2CompletedEventArgs : GSServiceCompletedEventArgs<int> {
        /// <summary>
        /// This operation returns three values: the integer Result plus two strings, read from
        /// slots one and two by the properties below.
        /// </summary>
        internal GetUpdateBlockingLevel2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string textForUpdateScreen {
            get {
                this.RaiseExceptionIfNecessary();
                // The second slot holds the first extra string. Reading it first raises any stored
                // error, just as Result does.
                return ((string)(this.results[1]));
            }
        }
        public string directLink {
            get {
                this.RaiseExceptionIfNecessary();
                // The third slot holds the second extra string. Because this class reads indexes 0
                // to 2, a response with fewer values would make these getters throw an
                // IndexOutOfRangeException.
                return ((string)(this.results[2]));
            }
        }
    }
    
    public delegate void GetUpdatedFileCompletedEventHandler(object sender, GetUpdatedFileCompletedEventArgs e);
    public partial class GetUpdatedFileCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        /// <summary>
        /// Result is the byte array carried in the response. SOAP serializers send a byte[] as
        /// base64 text, and the proxy hands it back already decoded.
        /// </summary>
        internal GetUpdatedFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFileInfos2CompletedEventHandler(object sender, GetFileInfos2CompletedEventArgs e);
    public partial class GetFileInfos2CompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        /// <summary>
        /// The numbered and unnumbered operations have separate EventArgs classes even though both
        /// produce a SerFileInfo array, so a handler written for one cannot be attached to the
        /// other's event.
        /// </summary>
        internal GetFileInfos2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFileInfosCompletedEventHandler(object sender, GetFileInfosCompletedEventArgs e);
    public partial class GetFileInfosCompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        internal GetFileInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RefreshUpdateVersionsCompletedEventHandler(object sender, RefreshUpdateVersionsCompletedEventArgs e);
    public partial class RefreshUpdateVersionsCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal RefreshUpdateVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCompanyApplicationInfosCompletedEventHandler(object sender, GetCompanyApplicationInfosCompletedEventArgs e);
    public partial class GetCompanyApplicationInfosCompletedEventArgs : GSServiceCompletedEventArgs<GOUpdaterCompanyApplicationInfo[]> {
        internal GetCompanyApplicationInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCompanyArgumentUpdatesCompletedEventHandler(object sender, GetCompanyArgumentUpdatesCompletedEventArgs e);
    public partial class GetCompanyArgumentUpdatesCompletedEventArgs : GSServiceCompletedEventArgs<GOUpdaterCompanyArgumentsInfos[]> {
        internal GetCompanyArgumentUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetParentCompanyIDCompletedEventHandler(object sender, GetParentCompanyIDCompletedEventArgs e);
    public partial class GetParentCompanyIDCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetParentCompanyIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCompanyNameCompletedEventHandler(object sender, GetCompanyNameCompletedEventArgs e);
    public partial class GetCompanyNameCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetCompanyNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAvailableForms2CompletedEventHandler(object sender, GetAvailableForms2CompletedEventArgs e);
    public partial class GetAvailableForms2CompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormSpecInfo2[]> {
        internal GetAvailableForms2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAvailableFormsCompletedEventHandler(object sender, GetAvailableFormsCompletedEventArgs e);
    public partial class GetAvailableFormsCompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormSpecInfo[]> {
        internal GetAvailableFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormSpecFromInfoCompletedEventHandler(object sender, GetFormSpecFromInfoCompletedEventArgs e);
    public partial class GetFormSpecFromInfoCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetFormSpecFromInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormSpecCompletedEventHandler(object sender, GetFormSpecCompletedEventArgs e);
    public partial class GetFormSpecCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetFormSpecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SubmitAutoMailFileCompletedEventHandler(object sender, SubmitAutoMailFileCompletedEventArgs e);
    public partial class SubmitAutoMailFileCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal SubmitAutoMailFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetBDSCodeCompletedEventHandler(object sender, GetBDSCodeCompletedEventArgs e);
    public partial class GetBDSCodeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetBDSCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetIRSPasswordCompletedEventHandler(object sender, GetIRSPasswordCompletedEventArgs e);
    public partial class GetIRSPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetIRSPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFIREContactNameCompletedEventHandler(object sender, GetFIREContactNameCompletedEventArgs e);
    public partial class GetFIREContactNameCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFIREContactNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFIREContactEmailCompletedEventHandler(object sender, GetFIREContactEmailCompletedEventArgs e);
    public partial class GetFIREContactEmailCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFIREContactEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetRecentChangesCompletedEventHandler(object sender, GetRecentChangesCompletedEventArgs e);
    public partial class GetRecentChangesCompletedEventArgs : GSServiceCompletedEventArgs<RecentChange[]> {
        internal GetRecentChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWageBasesCompletedEventHandler(object sender, GetWageBasesCompletedEventArgs e);
    public partial class GetWageBasesCompletedEventArgs : GSServiceCompletedEventArgs<WageBase[]> {
        internal GetWageBasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTransFormsCompletedEventHandler(object sender, GetTransFormsCompletedEventArgs e);
    public partial class GetTransFormsCompletedEventArgs : GSServiceCompletedEventArgs<TransFormInfo[]> {
        internal GetTransFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);
    public partial class SendCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        /// <summary>
        /// With T as object, Result returns the first slot uncast, leaving the handler to decide
        /// how to interpret it.
        /// </summary>
        internal SendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadFileCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);
    public partial class UploadFileCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadFileWithPostCompletedEventHandler(object sender, UploadFileWithPostCompletedEventArgs e);
    public partial class UploadFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void testAccessCompletedEventHandler(object sender, testAccessCompletedEventArgs e);
    public partial class testAccessCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        /// <summary>
        /// The lowercase type name matches the operation name it was generated from, and renaming
        /// it would also require updating the handler field declared at the top of the proxy.
        /// </summary>
        internal testAccessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    // Result types of the events above; no web method of this proxy returns them, so they carry no members.
    public class WSBriefTypicaEmployee { }
    public class ServiceProRegistrationInfo { }
    /// <summary>
    /// The numbered variants are unrelated classes rather than subclasses, so an instance of one
    /// cannot stand in where the other is expected, even though neither declares any members.
    /// </summary>
    public class WSGarnishmentRegistrationInfo { }
    public class WSGarnishmentRegistrationInfo2 { }
    public class GarnishmentRules { }
    public class GarnishmentFeeRules { }
    public class GarnishmentFeeRules2 { }
    public class EFileOptionWS { }
    public class EFileNameValue { }
    public class SpecInfoWS { }
    public class SpecGroupWS { }
    public class SubmitterInfoWS { }
    public class AgencyInfo { }
    public class WSDataRow { }
    public class BankInfoWS { }
    public class PaymentInformation { }
    public class SerFileInfo { }
    public class GOUpdaterCompanyApplicationInfo { }
    public class GOUpdaterCompanyArgumentsInfos { }
    public class ServiceFormSpecInfo2 { }
    public class ServiceFormSpecInfo { }
    public class RecentChange { }
    public class WageBase { }
    public class TransFormInfo { }
}
