// Completes the generated GSService proxy: constructor and Url, handler stores, callbacks, events, delegates, EventArgs and data types.
namespace Syvetix.PeldaDor {
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each field in this run holds one delegate whose type is the completion handler declared
        /// below for the same operation, taking the sender and that operation's CompletedEventArgs.
        /// Unlike the types used for the public events further down, these handler types are kept
        /// only in private fields of this class.
        /// </summary>
        private GetAllSDUInfoCompletedEventHandler getAllSDUInfoCompletedHandler;
        private GetGarTableDescriptionsCompletedEventHandler getGarTableDescriptionsCompletedHandler;
        private GetWSSolHistRegistrationInfoCompletedEventHandler getWSSolHistRegistrationInfoCompletedHandler;
        private GetAllPSDJurisdictionsCompletedEventHandler getAllPSDJurisdictionsCompletedHandler;
        private OfferLTInfoCompletedEventHandler offerLTInfoCompletedHandler;
        private ReportLTInfoCompletedEventHandler reportLTInfoCompletedHandler;
        private GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler;
        private GetAllBriefLocalCodes3CompletedEventHandler getAllBriefLocalCodes3CompletedHandler;
        private GetAllBriefLocalCodes2CompletedEventHandler getAllBriefLocalCodes2CompletedHandler;
        private GetCorrectPAEITFromPSDSCompletedEventHandler getCorrectPAEITFromPSDSCompletedHandler;
        private GetAllBriefLocalCodesCompletedEventHandler getAllBriefLocalCodesCompletedHandler;
        private AllowGSLBetaRegistrationCompletedEventHandler allowGSLBetaRegistrationCompletedHandler;
        private GetGSLocalTaxCodeRowCompletedEventHandler getGSLocalTaxCodeRowCompletedHandler;
        private GetGSLocalTaxTableRowsCompletedEventHandler getGSLocalTaxTableRowsCompletedHandler;
        private RequestPermissionLocalUpdateCheckCompletedEventHandler requestPermissionLocalUpdateCheckCompletedHandler;
        private GetWSGltRegistrationInfo3CompletedEventHandler getWSGltRegistrationInfo3CompletedHandler;
        private GetWSGltRegistrationInfo2CompletedEventHandler getWSGltRegistrationInfo2CompletedHandler;
        private GetWSGltRegistrationInfoCompletedEventHandler getWSGltRegistrationInfoCompletedHandler;
        private TKOLocalAbbrCompletedEventHandler tKOLocalAbbrCompletedHandler;
        private TestConnectionCompletedEventHandler testConnectionCompletedHandler;
        private SubmitMegaVoyeurCompletedEventHandler submitMegaVoyeurCompletedHandler;
        private RetrievePaymentRulesCompletedEventHandler retrievePaymentRulesCompletedHandler;
        private RetrievePaymentRuleCompletedEventHandler retrievePaymentRuleCompletedHandler;
        private UpdateApplicationArgumentsCompletedEventHandler updateApplicationArgumentsCompletedHandler;
        private UpdateSQLToRunCompletedEventHandler updateSQLToRunCompletedHandler;
        /// <summary>
        /// Each SendOrPostCallback takes a single object state argument, the shape
        /// SynchronizationContext.Post and Send expect. There is one field per operation, named
        /// after the operation, so that operation's completion can be routed through a callback
        /// kept on the instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFileInfos2OperationCompleted;
        private System.Threading.SendOrPostCallback GetFileInfosOperationCompleted;
        private System.Threading.SendOrPostCallback RefreshUpdateVersionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyApplicationInfosOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyArgumentUpdatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetParentCompanyIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyNameOperationCompleted;
        private System.Threading.SendOrPostCallback GetAvailableForms2OperationCompleted;
        private System.Threading.SendOrPostCallback GetAvailableFormsOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormSpecFromInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormSpecOperationCompleted;
        private System.Threading.SendOrPostCallback SubmitAutoMailFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetBDSCodeOperationCompleted;
        private System.Threading.SendOrPostCallback GetIRSPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback GetFIREContactNameOperationCompleted;
        private System.Threading.SendOrPostCallback GetFIREContactEmailOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecentChangesOperationCompleted;
        private System.Threading.SendOrPostCallback GarnishmentSetup2OperationCompleted;
        private System.Threading.SendOrPostCallback GarnishmentSetupOperationCompleted;
        private System.Threading.SendOrPostCallback SetGarnishmentsOperationCompleted;
        private System.Threading.SendOrPostCallback SetGarnishmentFeesOperationCompleted;
        private System.Threading.SendOrPostCallback GetSDUInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllSDUInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetGarTableDescriptionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetWSSolHistRegistrationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllPSDJurisdictionsOperationCompleted;
        private System.Threading.SendOrPostCallback OfferLTInfoOperationCompleted;
        private System.Threading.SendOrPostCallback ReportLTInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllBriefLocalCodes3OperationCompleted;
        private System.Threading.SendOrPostCallback GetAllBriefLocalCodes2OperationCompleted;
        private System.Threading.SendOrPostCallback GetCorrectPAEITFromPSDSOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllBriefLocalCodesOperationCompleted;
        /// <summary>
        /// Records whether UseDefaultCredentials was chosen by a caller (true) or set automatically
        /// for a local URL (false). The Url setter changes credentials only while this is false.
        /// For example, after the constructor picks a localhost URL, the flag is false, so a later
        /// move to a remote URL clears default credentials.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <summary>
        /// The order of steps matters here. The Url assignment runs through the hiding Url setter
        /// below; on a fresh proxy, base.Url is compared first, and a null or empty value
        /// short-circuits the check. After that, a non-empty configured URL that is not a valid
        /// absolute URI makes the check on the next line throw, so the constructor fails.
        /// </summary>
        public GSService() {
            this.Url = global::Syvetix.Properties.Settings.Default.GreatPlainsIntegration_PeldaDor_GSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Assigning through the hiding property below also sets
                // useDefaultCredentialsSetExplicitly to true. The next line must therefore come
                // after this one to mark the choice as automatic. If the two lines were swapped,
                // the flag would stay true and a later Url change would keep default credentials
                // on.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local URL, the flag is set true even though no credentials were
                // assigned. Later Url changes on this instance then never touch
                // UseDefaultCredentials, which keeps the base class value.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Declared with new, not override, so this logic runs only when the object is used through
        /// a GSService reference. Code holding it as a SoapHttpClientProtocol or WebClientProtocol
        /// reaches base.Url directly and skips the credential check.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials directly, bypassing the hiding
                    // setter, so the flag stays false. Switching back to a local URL afterwards
                    // does not turn default credentials on again, because no branch sets them to
                    // true after construction.
                    base.UseDefaultCredentials = false;
                }
                // The URL is stored only after the condition, because the condition reads the old
                // value through base.Url. Moving this line above the check would compare the new
                // URL with itself, and the credential reset would never happen.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Any assignment through this property, true or false, marks the choice as explicit. From
        /// then on the Url setter leaves credentials alone. As with Url, assignments made through a
        /// base-class reference skip this and leave the flag unchanged.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Subscribers receive the operation's typed CompletedEventArgs. Reading Result on those
        /// args throws if the call failed or was cancelled, so handlers should check Error and
        /// Cancelled first. Each event is typed with the matching handler delegate declared below.
        /// </summary>
        public event GetFileInfos2CompletedEventHandler GetFileInfos2Completed;
        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted;
        public event RefreshUpdateVersionsCompletedEventHandler RefreshUpdateVersionsCompleted;
        public event GetCompanyApplicationInfosCompletedEventHandler GetCompanyApplicationInfosCompleted;
        public event GetCompanyArgumentUpdatesCompletedEventHandler GetCompanyArgumentUpdatesCompleted;
        public event GetParentCompanyIDCompletedEventHandler GetParentCompanyIDCompleted;
        public event GetCompanyNameCompletedEventHandler GetCompanyNameCompleted;
        public event GetAvailableForms2CompletedEventHandler GetAvailableForms2Completed;
        public event GetAvailableFormsCompletedEventHandler GetAvailableFormsCompleted;
        public event GetFormSpecFromInfoCompletedEventHandler GetFormSpecFromInfoCompleted;
        public event GetFormSpecCompletedEventHandler GetFormSpecCompleted;
        public event SubmitAutoMailFileCompletedEventHandler SubmitAutoMailFileCompleted;
        public event GetBDSCodeCompletedEventHandler GetBDSCodeCompleted;
        public event GetIRSPasswordCompletedEventHandler GetIRSPasswordCompleted;
        public event GetFIREContactNameCompletedEventHandler GetFIREContactNameCompleted;
        public event GetFIREContactEmailCompletedEventHandler GetFIREContactEmailCompleted;
        public event GetRecentChangesCompletedEventHandler GetRecentChangesCompleted;
        public event GarnishmentSetup2CompletedEventHandler GarnishmentSetup2Completed;
        public event GarnishmentSetupCompletedEventHandler GarnishmentSetupCompleted;
        public event SetGarnishmentsCompletedEventHandler SetGarnishmentsCompleted;
        public event SetGarnishmentFeesCompletedEventHandler SetGarnishmentFeesCompleted;
        public event GetSDUInfoCompletedEventHandler GetSDUInfoCompleted;
        
        /// <summary>
        /// Hides the base method and forwards userState unchanged. To cancel a pending asynchronous
        /// call, pass the same userState object that was supplied when that call was started.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // System.Uri throws UriFormatException for relative or malformed strings, so a
            // non-empty URL without a scheme such as "localhost:8080/svc" surfaces as an exception
            // from here.
            System.Uri wsUri = new System.Uri(url);
            // Uri.Port returns the scheme's default port when none is written (80 for http, 443
            // for https), so URLs without an explicit port always fail the 1024 test.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <summary>
    /// Shared base for every completion args type below. It keeps the raw results array and exposes
    /// the first element as a typed Result. The constructor is internal, so only code in this
    /// assembly can create these args. The derived types add nothing but a constructor, apart from
    /// the three that also read a second element.
    /// </summary>
    public abstract class GSServiceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
    
        /// <summary>
        /// Protected so derived args can read extra output values beyond the return value, as the
        /// error properties below do with the element at index 1. The array is stored as given and
        /// is not copied.
        /// </summary>
        protected object[] results;
    
        internal GSServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the array is touched. If Error is set, it throws a
        /// TargetInvocationException wrapping that error; if Cancelled is true, it throws
        /// InvalidOperationException. Otherwise results[0] is cast to T: for results {42} with T
        /// int, Result is 42. For a value-type T, a null first element throws on unboxing, and a
        /// mismatched element type throws InvalidCastException.
        /// </summary>
        public T Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Each delegate and args pair in this file follows the same pattern. The delegate takes the
    /// sender and the args, and the args class only passes its constructor values to the generic
    /// base. The type argument fixes what Result casts to, here an array of SerFileInfo.
    /// </summary>
    public delegate void GetFileInfos2CompletedEventHandler(object sender, GetFileInfos2CompletedEventArgs e);
    public partial class GetFileInfos2CompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        internal GetFileInfos2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFileInfosCompletedEventHandler(object sender, GetFileInfosCompletedEventArgs e);
    public partial class GetFileInfosCompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        internal GetFileInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Result here is a string. Because string is a reference type, a null first element is
    /// returned as null rather than throwing.
    /// </summary>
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
    
    /// <summary>
    /// T is int, so Result unboxes results[0]. That element must be a boxed int, since a boxed long
    /// or a null would throw when Result is read.
    /// </summary>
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
    
    /// <summary>
    /// Result is the byte array in results[0] exactly as stored. The args do not copy it, so a
    /// handler that modifies the array changes what other readers of the same args see.
    /// </summary>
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
    
    public delegate void GarnishmentSetup2CompletedEventHandler(object sender, GarnishmentSetup2CompletedEventArgs e);
    public partial class GarnishmentSetup2CompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GarnishmentSetup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This type and the two below share the same Result type, an array of WSGarnishmentsGarnData.
    /// They stay separate types so that each operation's handler delegate has its own signature.
    /// </summary>
    public delegate void GarnishmentSetupCompletedEventHandler(object sender, GarnishmentSetupCompletedEventArgs e);
    public partial class GarnishmentSetupCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal GarnishmentSetupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SetGarnishmentsCompletedEventHandler(object sender, SetGarnishmentsCompletedEventArgs e);
    public partial class SetGarnishmentsCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal SetGarnishmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SetGarnishmentFeesCompletedEventHandler(object sender, SetGarnishmentFeesCompletedEventArgs e);
    public partial class SetGarnishmentFeesCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal SetGarnishmentFeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Result is a single SDUInfo, unlike GetAllSDUInfo below, whose Result is an array. Mixing the
    /// two would fail the cast in Result with InvalidCastException.
    /// </summary>
    public delegate void GetSDUInfoCompletedEventHandler(object sender, GetSDUInfoCompletedEventArgs e);
    public partial class GetSDUInfoCompletedEventArgs : GSServiceCompletedEventArgs<SDUInfo> {
        internal GetSDUInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllSDUInfoCompletedEventHandler(object sender, GetAllSDUInfoCompletedEventArgs e);
    public partial class GetAllSDUInfoCompletedEventArgs : GSServiceCompletedEventArgs<SDUInfo[]> {
        internal GetAllSDUInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarTableDescriptionsCompletedEventHandler(object sender, GetGarTableDescriptionsCompletedEventArgs e);
    public partial class GetGarTableDescriptionsCompletedEventArgs : GSServiceCompletedEventArgs<GarTableDesc[]> {
        internal GetGarTableDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSSolHistRegistrationInfoCompletedEventHandler(object sender, GetWSSolHistRegistrationInfoCompletedEventArgs e);
    public partial class GetWSSolHistRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<WSSolHistRegistrationInfo> {
        internal GetWSSolHistRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllPSDJurisdictionsCompletedEventHandler(object sender, GetAllPSDJurisdictionsCompletedEventArgs e);
    public partial class GetAllPSDJurisdictionsCompletedEventArgs : GSServiceCompletedEventArgs<PSDJurisdiction[]> {
        internal GetAllPSDJurisdictionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// T is bool, so a null first element throws on unboxing when Result is read. A boxed false is
    /// returned normally as false.
    /// </summary>
    public delegate void OfferLTInfoCompletedEventHandler(object sender, OfferLTInfoCompletedEventArgs e);
    public partial class OfferLTInfoCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal OfferLTInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void ReportLTInfoCompletedEventHandler(object sender, ReportLTInfoCompletedEventArgs e);
    public partial class ReportLTInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal ReportLTInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler(object sender, GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs e);
    public partial class GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs : GSServiceCompletedEventArgs<GSLocalTaxCodeMapping[]> {
        internal GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllBriefLocalCodes3CompletedEventHandler(object sender, GetAllBriefLocalCodes3CompletedEventArgs e);
    public partial class GetAllBriefLocalCodes3CompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode3[]> {
        internal GetAllBriefLocalCodes3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads a second output value from results[1] as a string. It applies the same error and
        /// cancellation check as Result, so a failed call throws here instead of returning a
        /// message. The results array needs at least two elements, or this throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void GetAllBriefLocalCodes2CompletedEventHandler(object sender, GetAllBriefLocalCodes2CompletedEventArgs e);
    public partial class GetAllBriefLocalCodes2CompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode2[]> {
        internal GetAllBriefLocalCodes2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Same pattern as the error property above: the same check first, then a cast of the
        /// element at index 1 to string. A null element comes back as null.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void GetCorrectPAEITFromPSDSCompletedEventHandler(object sender, GetCorrectPAEITFromPSDSCompletedEventArgs e);
    public partial class GetCorrectPAEITFromPSDSCompletedEventArgs : GSServiceCompletedEventArgs<GetCorrectPAEITFromPSDsResult> {
        internal GetCorrectPAEITFromPSDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllBriefLocalCodesCompletedEventHandler(object sender, GetAllBriefLocalCodesCompletedEventArgs e);
    public partial class GetAllBriefLocalCodesCompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode[]> {
        internal GetAllBriefLocalCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Third copy of the error pattern. The results array must carry the string at index 1,
        /// after the BriefLocalCode array at index 0 that Result returns.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void AllowGSLBetaRegistrationCompletedEventHandler(object sender, AllowGSLBetaRegistrationCompletedEventArgs e);
    public partial class AllowGSLBetaRegistrationCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal AllowGSLBetaRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// With T as object, Result applies no type check. It returns whatever the first element holds,
    /// including null, and any cast is left to the handler. The args types for the next several
    /// operations behave the same way.
    /// </summary>
    public delegate void GetGSLocalTaxCodeRowCompletedEventHandler(object sender, GetGSLocalTaxCodeRowCompletedEventArgs e);
    public partial class GetGSLocalTaxCodeRowCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetGSLocalTaxCodeRowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGSLocalTaxTableRowsCompletedEventHandler(object sender, GetGSLocalTaxTableRowsCompletedEventArgs e);
    public partial class GetGSLocalTaxTableRowsCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetGSLocalTaxTableRowsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RequestPermissionLocalUpdateCheckCompletedEventHandler(object sender, RequestPermissionLocalUpdateCheckCompletedEventArgs e);
    public partial class RequestPermissionLocalUpdateCheckCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RequestPermissionLocalUpdateCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfo3CompletedEventHandler(object sender, GetWSGltRegistrationInfo3CompletedEventArgs e);
    public partial class GetWSGltRegistrationInfo3CompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfo3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfo2CompletedEventHandler(object sender, GetWSGltRegistrationInfo2CompletedEventArgs e);
    public partial class GetWSGltRegistrationInfo2CompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfoCompletedEventHandler(object sender, GetWSGltRegistrationInfoCompletedEventArgs e);
    public partial class GetWSGltRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Result is object here too, so a handler reading it must cast to the expected type itself. A
    /// wrong guess fails at that cast rather than inside Result.
    /// </summary>
    public delegate void TKOLocalAbbrCompletedEventHandler(object sender, TKOLocalAbbrCompletedEventArgs e);
    public partial class TKOLocalAbbrCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal TKOLocalAbbrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void TestConnectionCompletedEventHandler(object sender, TestConnectionCompletedEventArgs e);
    public partial class TestConnectionCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal TestConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SubmitMegaVoyeurCompletedEventHandler(object sender, SubmitMegaVoyeurCompletedEventArgs e);
    public partial class SubmitMegaVoyeurCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal SubmitMegaVoyeurCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RetrievePaymentRulesCompletedEventHandler(object sender, RetrievePaymentRulesCompletedEventArgs e);
    public partial class RetrievePaymentRulesCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RetrievePaymentRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RetrievePaymentRuleCompletedEventHandler(object sender, RetrievePaymentRuleCompletedEventArgs e);
    public partial class RetrievePaymentRuleCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RetrievePaymentRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// T is int, so Result unboxes the first element, which must be a boxed int for the read to
    /// succeed. UpdateSQLToRun below behaves identically.
    /// </summary>
    public delegate void UpdateApplicationArgumentsCompletedEventHandler(object sender, UpdateApplicationArgumentsCompletedEventArgs e);
    public partial class UpdateApplicationArgumentsCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal UpdateApplicationArgumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UpdateSQLToRunCompletedEventHandler(object sender, UpdateSQLToRunCompletedEventArgs e);
    public partial class UpdateSQLToRunCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal UpdateSQLToRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Serializable plus XmlType ties this class to an XML type name in the namespace given above.
    /// XmlSerializer writes each public read/write property as a child element named after the
    /// property. Renaming a property or changing the namespace changes the XML it reads and writes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class WageBase {
        
        /// <summary>
        /// Property names are used as element names and are case-sensitive in XML, so they must
        /// keep this exact spelling to match incoming data.
        /// </summary>
        public string abbr { get; set; }
        public decimal amount { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class RecentChange {
        
        /// <summary>
        /// The four string properties map to elements of the same names. An element missing from
        /// incoming XML leaves its property null.
        /// </summary>
        public string jurisdiction { get; set; }
        public string type { get; set; }
        public string title { get; set; }
        public string desc { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class ServiceFormSpecInfo {
        
        /// <summary>
        /// The int properties default to 0 when their elements are absent from incoming XML, so a
        /// zero may also mean the value was not sent.
        /// </summary>
        public int formspecid { get; set; }
        public int specid { get; set; }
        public string subtype { get; set; }
        public string formtype { get; set; }
        public string formtaxtype { get; set; }
        public int empsperform { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class ServiceFormSpecInfo2 {
        
        /// <summary>
        /// Same fields as ServiceFormSpecInfo plus year. Keeping two separate types gives them
        /// distinct XML type names, so the two sets of data are not confused when read.
        /// </summary>
        public int formspecid { get; set; }
        public int specid { get; set; }
        public string subtype { get; set; }
        public string formtype { get; set; }
        public string formtaxtype { get; set; }
        public int empsperform { get; set; }
        public int year { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class GOUpdaterCompanyArgumentsInfos {
        
        /// <summary>
        /// ApplicationName and Arguments are plain strings; XmlSerializer writes them to and reads
        /// them from XML unchanged.
        /// </summary>
        public string ApplicationName { get; set; }
        public string Arguments { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class GOUpdaterCompanyApplicationInfo {
        
        /// <summary>
        /// FileID is an int, so it reads as 0 when its element is missing. The three string fields
        /// read as null in the same case.
        /// </summary>
        public int FileID { get; set; }
        public string FileName { get; set; }
        public string FileVersion { get; set; }
        public string ApplicationName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class SerFileInfo {
        
        /// <summary>
        /// The four int properties after the two strings are separate elements, each defaulting to
        /// 0 when absent. The DateTime properties are written in XML date-time form.
        /// </summary>
        public string filename { get; set; }
        public string filedir { get; set; }
        public int filemaj { get; set; }
        public int filemin { get; set; }
        public int filebuild { get; set; }
        public int filepriv { get; set; }
        public string type { get; set; }
        public System.DateTime modified { get; set; }
        public System.DateTime lastWriteTimeUTC { get; set; }
        /// <summary>
        /// A bool element must hold true, false, 1 or 0 for XmlSerializer to read it; other text
        /// makes deserialization fail.
        /// </summary>
        public bool transparentupdate { get; set; }
        public string localinfo { get; set; }
        public System.DateTime nowtime { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class WSFileInfoRequest {
        
        /// <summary>
        /// Two string properties, each written as its own element under the namespace above.
        /// </summary>
        public string LocalPath { get; set; }
        public string ProductName { get; set; }
    }
    
    /// <summary>
    /// Has no properties, so it serializes as an empty element, and XmlSerializer ignores child
    /// elements in incoming XML by default. The other empty classes below behave the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payrollservices.example/webservices/service/")]
    public class SpecField {
    }
    
    /// <summary>
    /// Uses a different XML namespace from the classes above, so the two groups of types are kept
    /// apart by their qualified XML names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GSLocalTaxCodeMapping {
        
        /// <summary>
        /// All five properties are strings, so any element missing from incoming XML leaves its
        /// property null.
        /// </summary>
        public string GSLocalTaxCode { get; set; }
        public string State { get; set; }
        public string LocalCode { get; set; }
        public string MunicipalityCode { get; set; }
        public string Description { get; set; }
    }
    
    /// <summary>
    /// Empty, so reading one keeps no data from the XML beyond the fact that the element was
    /// present. The other empty classes below work the same way.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode3 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GarTableDesc {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GetCorrectPAEITFromPSDsResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class PSDJurisdiction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SDUInfo {
    }
    
    /// <summary>
    /// Empty like the classes around it. The garnishment args types above can still return arrays
    /// of these, with one object for each element received.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentsGarnData {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSSolHistRegistrationInfo {
    }
}
