/*
 * Client-side calls for a set of SOAP web service operations, each offered as a blocking call, a
 * Begin/End pair built on IAsyncResult, and an event-style Async overload pair with a private
 * completion method. Every form hands its work to the SoapHttpClientProtocol base class through
 * Invoke, BeginInvoke/EndInvoke or InvokeAsync, naming the operation by a string that the base
 * class uses to find the proxy method holding that operation's SOAP metadata. Replies come back as
 * an object array whose element 0 is cast to the declared return type. For the event-style form,
 * each operation keeps a lazily created SendOrPostCallback field, and its completion method turns
 * the base class's InvokeCompletedEventArgs into an operation-specific args object and passes it
 * to a two-letter member when that member is not null.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetSpecInfoAsync(string key, int specID, object userState) {
            // The callback is created on the first event-style call and then kept in the field, so
            // later calls reuse one delegate instance instead of building a new one each time.
            if ((this.GetSpecInfoOperationCompleted == null)) {
                this.GetSpecInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecInfoOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When it ends,
            // the stored callback is posted through the SynchronizationContext captured at this
            // call, so a call made on a UI thread completes on that thread. The base class
            // serializes the array by position against the parameters of the method it finds under
            // this name, so key must stay first and specID second.
            this.InvokeAsync("GetSpecInfo", new object[] {
                        key,
                        specID}, this.GetSpecInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each finished GetSpecInfo request, whether it succeeded, failed or was
        /// cancelled; arg is the completion object the base class built for that request.
        /// </summary>
        private void OnGetSpecInfoOperationCompleted(object arg) {
            // When gl is null the outcome is dropped, any Error included, so a failure reaches
            // calling code only if gl is set before the request completes.
            if ((this.gl != null)) {
                // InvokeAsync passes its callback an InvokeCompletedEventArgs, which is what makes
                // this cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState move into the new args object unchanged,
                // so the userState given to GetSpecInfoAsync comes back with the outcome and
                // overlapping calls can be told apart.
                this.gl(this, new GetSpecInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableSubmitterInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitterInfoWS[] GetAvailableSubmitterInfos(string key, int specid) {
            // Invoke blocks the calling thread until the reply arrives. The Wrapped and Literal
            // settings in the attribute put key and specid as child elements inside one element
            // named after the operation, in this array's order, and a SOAP fault from the server
            // is raised as an exception rather than returned.
            object[] results = this.Invoke("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid});
            // Element 0 of the reply holds the return value; a null there passes through the cast,
            // so callers get null rather than an empty array.
            return ((SubmitterInfoWS[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAvailableSubmitterInfos(string key, int specid, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later go to
            // EndGetAvailableSubmitterInfos to obtain the data; callback, when not null, is called
            // once the reply is ready, and asyncState is carried through for it.
            return this.BeginInvoke("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitterInfoWS[] EndGetAvailableSubmitterInfos(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure it met, so
            // errors from the Begin call surface here rather than in
            // BeginGetAvailableSubmitterInfos.
            object[] results = this.EndInvoke(asyncResult);
            // Same element-0 cast as the blocking form, so both paths hand back identical data for
            // the same reply.
            return ((SubmitterInfoWS[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableSubmitterInfosAsync(string key, int specid) {
            // Forwards with a null userState, so the completion args carry no caller token for
            // telling overlapping calls apart.
            this.GetAvailableSubmitterInfosAsync(key, specid, null);
        }
        
        /// <remarks/>
        public void GetAvailableSubmitterInfosAsync(string key, int specid, object userState) {
            // The field is filled only once; without this check the InvokeAsync below would
            // receive a null callback on the first call.
            if ((this.GetAvailableSubmitterInfosOperationCompleted == null)) {
                this.GetAvailableSubmitterInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableSubmitterInfosOperationCompleted);
            }
            // Same positional rule as the blocking form: key then specid, matching the parameters
            // of the method found under this name.
            this.InvokeAsync("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid}, this.GetAvailableSubmitterInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion point for GetAvailableSubmitterInfosAsync, reached for success, failure and
        /// cancellation alike.
        /// </summary>
        private void OnGetAvailableSubmitterInfosOperationCompleted(object arg) {
            // Nothing is reported unless gn is set; a null gn leaves both the data and any Error
            // unseen.
            if ((this.gn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the raw Results array, so any typed result it exposes
                // comes from element 0 as in the blocking form.
                this.gn(this, new GetAvailableSubmitterInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAgencyInfoFromSpecAndFormat" +
            "", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgencyInfo GetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format) {
            // Three values go out in this order: key, SpecID, then Format. Reordering the array
            // without changing the matching method signature would send values under the wrong
            // element names.
            object[] results = this.Invoke("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format});
            // A null reply element yields a null AgencyInfo; the cast only throws when element 0
            // holds an object of another type.
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same request; pair it with exactly one
            // EndGetAgencyInfoFromSpecAndFormat call on the returned IAsyncResult.
            return this.BeginInvoke("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format}, callback, asyncState);
        }
        
        /// <remarks/>
        public AgencyInfo EndGetAgencyInfoFromSpecAndFormat(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in if it is not already, and rethrows a server fault or
            // transport error from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetAgencyInfoFromSpecAndFormatAsync(string key, int SpecID, string Format) {
            // Convenience overload: a null userState is used, as in the other single-call Async
            // overloads in this class.
            this.GetAgencyInfoFromSpecAndFormatAsync(key, SpecID, Format, null);
        }
        
        /// <remarks/>
        public void GetAgencyInfoFromSpecAndFormatAsync(string key, int SpecID, string Format, object userState) {
            // Lazy creation keeps the callback in a field shared by every
            // GetAgencyInfoFromSpecAndFormatAsync call on this proxy instance.
            if ((this.GetAgencyInfoFromSpecAndFormatOperationCompleted == null)) {
                this.GetAgencyInfoFromSpecAndFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyInfoFromSpecAndFormatOperationCompleted);
            }
            // The base class tracks the operation under userState; the completion later reports
            // that same value, for example a row index passed here comes back in UserState.
            this.InvokeAsync("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format}, this.GetAgencyInfoFromSpecAndFormatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion into an operation-specific args type for go.
        /// </summary>
        private void OnGetAgencyInfoFromSpecAndFormatOperationCompleted(object arg) {
            // The go null check guards the call below; with no receiver set, the completed request
            // has no visible effect.
            if ((this.go != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.go(this, new GetAgencyInfoFromSpecAndFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayInformation", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSDataRow[] GetEPayInformation(string key) {
            // Only key is sent, wrapped in an element named after the operation; the reply's first
            // element becomes the WSDataRow array.
            object[] results = this.Invoke("GetEPayInformation", new object[] {
                        key});
            // Cast of element 0; a reply with no rows may give an empty array or null, and callers
            // should handle both.
            return ((WSDataRow[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEPayInformation(string key, System.AsyncCallback callback, object asyncState) {
            // Same single-argument request as GetEPayInformation, started without blocking; the
            // result must be collected with EndGetEPayInformation.
            return this.BeginInvoke("GetEPayInformation", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSDataRow[] EndGetEPayInformation(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one returned by BeginGetEPayInformation; EndInvoke
            // rethrows any error the request ran into.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSDataRow[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEPayInformationAsync(string key) {
            // Forwards to the overload below with a null userState.
            this.GetEPayInformationAsync(key, null);
        }
        
        /// <remarks/>
        public void GetEPayInformationAsync(string key, object userState) {
            // Created once per proxy instance and reused for every later GetEPayInformationAsync
            // call.
            if ((this.GetEPayInformationOperationCompleted == null)) {
                this.GetEPayInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayInformationOperationCompleted);
            }
            // Returns immediately; the outcome arrives later through
            // OnGetEPayInformationOperationCompleted on the captured synchronization context.
            this.InvokeAsync("GetEPayInformation", new object[] {
                        key}, this.GetEPayInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished request and repackages it for gq.
        /// </summary>
        private void OnGetEPayInformationOperationCompleted(object arg) {
            // gq is read here at completion time, so setting it after the call starts but before
            // the reply arrives still delivers the result.
            if ((this.gq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gq(this, new GetEPayInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayFrequencyInformation", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSDataRow[] GetEPayFrequencyInformation(string key) {
            // Sends key alone; the server's answer arrives in element 0 of the results array.
            object[] results = this.Invoke("GetEPayFrequencyInformation", new object[] {
                        key});
            // The cast passes a null through; any WSDataRow array from the reply is returned as
            // deserialized.
            return ((WSDataRow[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEPayFrequencyInformation(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half of the IAsyncResult pattern for GetEPayFrequencyInformation; callback and
            // asyncState are stored by the base class for the completion.
            return this.BeginInvoke("GetEPayFrequencyInformation", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSDataRow[] EndGetEPayFrequencyInformation(System.IAsyncResult asyncResult) {
            // Waits on and finishes the request started by BeginGetEPayFrequencyInformation,
            // rethrowing its failure if there was one.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSDataRow[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEPayFrequencyInformationAsync(string key) {
            // Uses a null userState, as the other single-call Async overloads do.
            this.GetEPayFrequencyInformationAsync(key, null);
        }
        
        /// <remarks/>
        public void GetEPayFrequencyInformationAsync(string key, object userState) {
            // First call builds the delegate; later calls find it set and skip straight to
            // InvokeAsync.
            if ((this.GetEPayFrequencyInformationOperationCompleted == null)) {
                this.GetEPayFrequencyInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayFrequencyInformationOperationCompleted);
            }
            // The request runs in the background; InvokeAsync does not wait for the reply.
            this.InvokeAsync("GetEPayFrequencyInformation", new object[] {
                        key}, this.GetEPayFrequencyInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class once the request is done, with cancellation and error state in
        /// arg.
        /// </summary>
        private void OnGetEPayFrequencyInformationOperationCompleted(object arg) {
            // With gr null the reply, including an Error, is discarded.
            if ((this.gr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gr(this, new GetEPayFrequencyInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTaxTypeCode", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTaxTypeCode(string key, string juris, string taxtype, string freqID) {
            // Four strings go out in this order: key, juris, taxtype, freqID. The base class
            // serializes them by position, so a null string among them is written as an absent or
            // nil element rather than shifting the others.
            object[] results = this.Invoke("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID});
            // The reply's first element is taken as a string; null passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaxTypeCode(string key, string juris, string taxtype, string freqID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same four arguments in the same order; the returned
            // IAsyncResult is the handle for EndGetTaxTypeCode.
            return this.BeginInvoke("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetTaxTypeCode(System.IAsyncResult asyncResult) {
            // Collects the reply and rethrows any exception the request produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxTypeCodeAsync(string key, string juris, string taxtype, string freqID) {
            // Forwards the four values plus a null userState.
            this.GetTaxTypeCodeAsync(key, juris, taxtype, freqID, null);
        }
        
        /// <remarks/>
        public void GetTaxTypeCodeAsync(string key, string juris, string taxtype, string freqID, object userState) {
            // Lazily creates the completion delegate the first time any GetTaxTypeCodeAsync call
            // is made on this instance.
            if ((this.GetTaxTypeCodeOperationCompleted == null)) {
                this.GetTaxTypeCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxTypeCodeOperationCompleted);
            }
            // The userState goes with the request and comes back unchanged in the completion args,
            // for example a tag naming which tax type was asked about.
            this.InvokeAsync("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID}, this.GetTaxTypeCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion for GetTaxTypeCode into GetTaxTypeCodeCompletedEventArgs
        /// for gs.
        /// </summary>
        private void OnGetTaxTypeCodeOperationCompleted(object arg) {
            // Delivery happens only when gs is non-null at completion time.
            if ((this.gs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gs(this, new GetTaxTypeCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTXPFormat", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTXPFormat(string key, string juris, string taxtype) {
            // Sends key, juris and taxtype; the reply's element 0 is expected to be a string
            // array.
            object[] results = this.Invoke("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype});
            // The cast passes null through, so a missing array reaches the caller as null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTXPFormat(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the same three arguments; pair with EndGetTXPFormat.
            return this.BeginInvoke("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetTXPFormat(System.IAsyncResult asyncResult) {
            // EndInvoke finishes the request and surfaces its error, if any, as an exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTXPFormatAsync(string key, string juris, string taxtype) {
            // Forwards with a null userState.
            this.GetTXPFormatAsync(key, juris, taxtype, null);
        }
        
        /// <remarks/>
        public void GetTXPFormatAsync(string key, string juris, string taxtype, object userState) {
            // The delegate field is set only on the first call and reused afterwards.
            if ((this.GetTXPFormatOperationCompleted == null)) {
                this.GetTXPFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTXPFormatOperationCompleted);
            }
            // Returns without waiting; the completion is posted to the context captured here.
            this.InvokeAsync("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetTXPFormatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the GetTXPFormat request ends and forwards its outcome to gt.
        /// </summary>
        private void OnGetTXPFormatOperationCompleted(object arg) {
            // A null gt means the completion is not reported anywhere.
            if ((this.gt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gt(this, new GetTXPFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTaxPayerIDType", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTaxPayerIDType(string key, string juris, string taxtype) {
            // Same three arguments as GetTXPFormat, in the same order, but the reply is a single
            // string.
            object[] results = this.Invoke("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype});
            // Element 0 cast to string; a null reply value returns null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaxPayerIDType(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetTaxPayerIDType; the result is only available through
            // EndGetTaxPayerIDType.
            return this.BeginInvoke("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetTaxPayerIDType(System.IAsyncResult asyncResult) {
            // Blocks until completion if needed and rethrows failures from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxPayerIDTypeAsync(string key, string juris, string taxtype) {
            // Forwards with a null userState.
            this.GetTaxPayerIDTypeAsync(key, juris, taxtype, null);
        }
        
        /// <remarks/>
        public void GetTaxPayerIDTypeAsync(string key, string juris, string taxtype, object userState) {
            // One delegate per proxy instance, created on first use.
            if ((this.GetTaxPayerIDTypeOperationCompleted == null)) {
                this.GetTaxPayerIDTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxPayerIDTypeOperationCompleted);
            }
            // The argument order here must match the blocking form, since both go through the same
            // method lookup by name.
            this.InvokeAsync("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetTaxPayerIDTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTaxPayerIDTypeAsync, reached for every outcome of the request.
        /// </summary>
        private void OnGetTaxPayerIDTypeOperationCompleted(object arg) {
            // The result goes to gu only when gu is not null.
            if ((this.gu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gu(this, new GetTaxPayerIDTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetDestinationBankInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BankInfoWS GetDestinationBankInfo(string key, string juris, string taxtype) {
            // Sends key, juris and taxtype and returns a BankInfoWS built from the reply's first
            // element.
            object[] results = this.Invoke("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype});
            // Null passes through the cast, so callers should check before reading fields of the
            // returned BankInfoWS.
            return ((BankInfoWS)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDestinationBankInfo(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Starts GetDestinationBankInfo in the background; EndGetDestinationBankInfo must be
            // called with the returned handle.
            return this.BeginInvoke("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public BankInfoWS EndGetDestinationBankInfo(System.IAsyncResult asyncResult) {
            // Finishes the request, rethrowing any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((BankInfoWS)(results[0]));
        }
        
        /// <remarks/>
        public void GetDestinationBankInfoAsync(string key, string juris, string taxtype) {
            // Forwards with a null userState.
            this.GetDestinationBankInfoAsync(key, juris, taxtype, null);
        }
        
        /// <remarks/>
        public void GetDestinationBankInfoAsync(string key, string juris, string taxtype, object userState) {
            // Creates the shared completion delegate on first use only.
            if ((this.GetDestinationBankInfoOperationCompleted == null)) {
                this.GetDestinationBankInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDestinationBankInfoOperationCompleted);
            }
            // Queues the request and returns immediately; the stored delegate receives the
            // outcome.
            this.InvokeAsync("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetDestinationBankInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the bank-info request ends and passes the outcome to gv.
        /// </summary>
        private void OnGetDestinationBankInfoOperationCompleted(object arg) {
            // No gv means the outcome, including errors, is not seen by any caller.
            if ((this.gv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gv(this, new GetDestinationBankInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAcceptedPaymentInformation", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentInformation[] GetAcceptedPaymentInformation(string key) {
            // Only key is sent; the reply's element 0 is the PaymentInformation array.
            object[] results = this.Invoke("GetAcceptedPaymentInformation", new object[] {
                        key});
            // Null passes through; otherwise the deserialized array is returned as is.
            return ((PaymentInformation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAcceptedPaymentInformation(string key, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetAcceptedPaymentInformation, paired with
            // EndGetAcceptedPaymentInformation.
            return this.BeginInvoke("GetAcceptedPaymentInformation", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentInformation[] EndGetAcceptedPaymentInformation(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows a failure if the call did not succeed.
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentInformation[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAcceptedPaymentInformationAsync(string key) {
            // Forwards with a null userState.
            this.GetAcceptedPaymentInformationAsync(key, null);
        }
        
        /// <remarks/>
        public void GetAcceptedPaymentInformationAsync(string key, object userState) {
            // The delegate is built on the first call and kept for reuse.
            if ((this.GetAcceptedPaymentInformationOperationCompleted == null)) {
                this.GetAcceptedPaymentInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAcceptedPaymentInformationOperationCompleted);
            }
            // Returns at once; the stored callback later receives an InvokeCompletedEventArgs for
            // this request.
            this.InvokeAsync("GetAcceptedPaymentInformation", new object[] {
                        key}, this.GetAcceptedPaymentInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that forwards the payment-information outcome to gw.
        /// </summary>
        private void OnGetAcceptedPaymentInformationOperationCompleted(object arg) {
            // gw must be set for the outcome to be delivered.
            if ((this.gw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gw(this, new GetAcceptedPaymentInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsEPayAccepted", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsEPayAccepted(string key, string paymentmethod, string jurisdiction, string taxtype) {
            // Four strings go out in this order: key, paymentmethod, jurisdiction, taxtype.
            object[] results = this.Invoke("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype});
            // Unlike the reference-type casts elsewhere, this unboxes element 0, so it needs a
            // boxed bool there; a null would throw instead of passing through.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsEPayAccepted(string key, string paymentmethod, string jurisdiction, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Begin form of IsEPayAccepted with the four arguments in the blocking method's order.
            return this.BeginInvoke("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsEPayAccepted(System.IAsyncResult asyncResult) {
            // Finishes the request and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form: a boxed true in element 0 yields true.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsEPayAcceptedAsync(string key, string paymentmethod, string jurisdiction, string taxtype) {
            // Forwards with a null userState.
            this.IsEPayAcceptedAsync(key, paymentmethod, jurisdiction, taxtype, null);
        }
        
        /// <remarks/>
        public void IsEPayAcceptedAsync(string key, string paymentmethod, string jurisdiction, string taxtype, object userState) {
            // Lazily builds the completion delegate for this operation.
            if ((this.IsEPayAcceptedOperationCompleted == null)) {
                this.IsEPayAcceptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsEPayAcceptedOperationCompleted);
            }
            // The request runs in the background; userState comes back in the completion args.
            this.InvokeAsync("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype}, this.IsEPayAcceptedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the IsEPayAccepted request ends and forwards its outcome to gx.
        /// </summary>
        private void OnIsEPayAcceptedOperationCompleted(object arg) {
            // When gx is null the bool result is not reported.
            if ((this.gx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gx(this, new IsEPayAcceptedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayMailingLabel", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEPayMailingLabel(string key, string jurisdiction, string taxtype) {
            // Sends key, jurisdiction and taxtype; element 0 of the reply is the returned string.
            object[] results = this.Invoke("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype});
            // A null reply value returns null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEPayMailingLabel(string key, string jurisdiction, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetEPayMailingLabel, finished by EndGetEPayMailingLabel.
            return this.BeginInvoke("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEPayMailingLabel(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request that BeginGetEPayMailingLabel started.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEPayMailingLabelAsync(string key, string jurisdiction, string taxtype) {
            // Forwards with a null userState.
            this.GetEPayMailingLabelAsync(key, jurisdiction, taxtype, null);
        }
        
        /// <remarks/>
        public void GetEPayMailingLabelAsync(string key, string jurisdiction, string taxtype, object userState) {
            // The completion delegate is created once per proxy instance.
            if ((this.GetEPayMailingLabelOperationCompleted == null)) {
                this.GetEPayMailingLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayMailingLabelOperationCompleted);
            }
            // Returns without waiting; the outcome comes back through
            // OnGetEPayMailingLabelOperationCompleted.
            this.InvokeAsync("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype}, this.GetEPayMailingLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler passing the mailing-label outcome to gy.
        /// </summary>
        private void OnGetEPayMailingLabelOperationCompleted(object arg) {
            // gy must be non-null at completion time for anything to be reported.
            if ((this.gy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gy(this, new GetEPayMailingLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayVoucherLink", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEPayVoucherLink(string key, string juris, string taxtype) {
            // Sends key, juris and taxtype; the reply's first element is returned as a string.
            object[] results = this.Invoke("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype});
            // Null passes through the cast unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEPayVoucherLink(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetEPayVoucherLink; use EndGetEPayVoucherLink with the returned
            // handle.
            return this.BeginInvoke("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEPayVoucherLink(System.IAsyncResult asyncResult) {
            // Waits for and finishes the request, rethrowing its error if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEPayVoucherLinkAsync(string key, string juris, string taxtype) {
            // Forwards with a null userState.
            this.GetEPayVoucherLinkAsync(key, juris, taxtype, null);
        }
        
        /// <remarks/>
        public void GetEPayVoucherLinkAsync(string key, string juris, string taxtype, object userState) {
            // First call creates the delegate; later calls reuse it.
            if ((this.GetEPayVoucherLinkOperationCompleted == null)) {
                this.GetEPayVoucherLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayVoucherLinkOperationCompleted);
            }
            // Queues the request; the captured synchronization context decides which thread runs
            // the completion.
            this.InvokeAsync("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetEPayVoucherLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the voucher-link request ends and forwards its outcome to gz.
        /// </summary>
        private void OnGetEPayVoucherLinkOperationCompleted(object arg) {
            // No delivery happens if gz is null.
            if ((this.gz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gz(this, new GetEPayVoucherLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetUpdateFoldersWithInternalTwin", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUpdateFoldersWithInternalTwin(string key) {
            // Sends only key; element 0 of the reply is a string array.
            object[] results = this.Invoke("GetUpdateFoldersWithInternalTwin", new object[] {
                        key});
            // A null array in the reply returns null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdateFoldersWithInternalTwin(string key, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of GetUpdateFoldersWithInternalTwin, completed by
            // EndGetUpdateFoldersWithInternalTwin.
            return this.BeginInvoke("GetUpdateFoldersWithInternalTwin", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUpdateFoldersWithInternalTwin(System.IAsyncResult asyncResult) {
            // Finishes the request, rethrowing any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdateFoldersWithInternalTwinAsync(string key) {
            // Forwards with a null userState.
            this.GetUpdateFoldersWithInternalTwinAsync(key, null);
        }
        
        /// <remarks/>
        public void GetUpdateFoldersWithInternalTwinAsync(string key, object userState) {
            // Delegate created lazily on the first call.
            if ((this.GetUpdateFoldersWithInternalTwinOperationCompleted == null)) {
                this.GetUpdateFoldersWithInternalTwinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateFoldersWithInternalTwinOperationCompleted);
            }
            // Returns at once; the completion arrives later through the stored callback.
            this.InvokeAsync("GetUpdateFoldersWithInternalTwin", new object[] {
                        key}, this.GetUpdateFoldersWithInternalTwinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler forwarding the folder list outcome to ha.
        /// </summary>
        private void OnGetUpdateFoldersWithInternalTwinOperationCompleted(object arg) {
            // ha must be set for the outcome to reach calling code.
            if ((this.ha != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ha(this, new GetUpdateFoldersWithInternalTwinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetUpdateBlockingLevel", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUpdateBlockingLevel(int companyid, string dotnetversion) {
            // Unlike the other operations, this one sends no key: an int companyid and a string
            // dotnetversion, in that order.
            object[] results = this.Invoke("GetUpdateBlockingLevel", new object[] {
                        companyid,
                        dotnetversion});
            // Element 0 is unboxed to int, so the reply must carry a boxed int; for example a
            // boxed 2 returns 2, while a null would throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUpdateBlockingLevel(int companyid, string dotnetversion, System.AsyncCallback callback, object asyncState) {
            // Begin form with companyid then dotnetversion, the same order as the blocking method.
            return this.BeginInvoke("GetUpdateBlockingLevel", new object[] {
                        companyid,
                        dotnetversion}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetUpdateBlockingLevel(System.IAsyncResult asyncResult) {
            // Finishes the request and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdateBlockingLevelAsync(int companyid, string dotnetversion) {
            // Forwards with a null userState.
            this.GetUpdateBlockingLevelAsync(companyid, dotnetversion, null);
        }
        
        /// <remarks/>
        public void GetUpdateBlockingLevelAsync(int companyid, string dotnetversion, object userState) {
            // The completion delegate is created on the first call and kept.
            if ((this.GetUpdateBlockingLevelOperationCompleted == null)) {
                this.GetUpdateBlockingLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateBlockingLevelOperationCompleted);
            }
            // The int argument is boxed into the object array; the base class serializes it by
            // position as the first element.
            this.InvokeAsync("GetUpdateBlockingLevel", new object[] {
                        companyid,
                        dotnetversion}, this.GetUpdateBlockingLevelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetUpdateBlockingLevel request ends and forwards its outcome to hb.
        /// </summary>
        private void OnGetUpdateBlockingLevelOperationCompleted(object arg) {
            // Nothing is reported when hb is null, so the int result and any Error are lost.
            if ((this.hb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hb(this, new GetUpdateBlockingLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
