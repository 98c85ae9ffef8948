#pragma warning disable 1591

namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetSpecGroups without blocking and returns right away. BeginInvoke sends key and
        /// specs in this order under the operation name, so the array order must match that
        /// operation's declared parameters. The callback runs when the reply arrives, and
        /// asyncState comes back through the returned IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetSpecGroups(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecGroups", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetSpecGroups here. EndInvoke waits until that request
        /// finishes, and it rethrows a SOAP fault or transport error at this point, not at Begin.
        /// </summary>
        public SpecGroupWS[] EndGetSpecGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply is unpacked into an object array whose first slot holds the return value.
            // A null slot passes through the array cast as null rather than throwing, so callers
            // should allow for a null result.
            return ((SpecGroupWS[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. In the completed handler, UserState is then null and
        /// cannot tell concurrent GetSpecGroups calls apart.
        /// </summary>
        public void GetSpecGroupsAsync(string key, SpecInfoWS[] specs) {
            this.GetSpecGroupsAsync(key, specs, null);
        }
        
        public void GetSpecGroupsAsync(string key, SpecInfoWS[] specs, object userState) {
            // The callback delegate is built only on the first call and stored in
            // GetSpecGroupsOperationCompleted. Every later call reuses that same instance rather
            // than allocating a new one.
            if ((this.GetSpecGroupsOperationCompleted == null)) {
                this.GetSpecGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecGroupsOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts to the
            // cached callback through the synchronization context captured by this call, so in a
            // UI application the completion runs on the calling thread.
            this.InvokeAsync("GetSpecGroups", new object[] {
                        key,
                        specs}, this.GetSpecGroupsOperationCompleted, userState);
        }
        
        private void OnGetSpecGroupsOperationCompleted(object arg) {
            // The handler field fw is checked on every completion. If it is null, nothing is
            // raised, and the result, error or cancellation of that call goes unobserved, so
            // attach it before calling GetSpecGroupsAsync.
            if ((this.fw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over together with Error, Cancelled and
                // UserState. The args object is built even when Error is set, so a handler should
                // test Error and Cancelled before using any result.
                this.fw(this, new GetSpecGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction header value. Literal use with Wrapped
        /// style puts key and parentCompanyId, in that order, as child elements of one wrapper
        /// element in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsThirdPartyPaystubClient", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsThirdPartyPaystubClient(string key, int parentCompanyId) {
            // Blocks the calling thread for the full HTTP round trip, and a server fault surfaces
            // as a SoapException. The base class finds this method's SOAP metadata by the name
            // passed here, so the string must match the method name exactly.
            object[] results = this.Invoke("IsThirdPartyPaystubClient", new object[] {
                        key,
                        parentCompanyId});
            // Unboxing a null first slot to bool throws a NullReferenceException, so an empty
            // reply raises an exception here rather than yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of IsThirdPartyPaystubClient. The returned IAsyncResult must later go
        /// to EndIsThirdPartyPaystubClient to obtain the flag.
        /// </summary>
        public System.IAsyncResult BeginIsThirdPartyPaystubClient(string key, int parentCompanyId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsThirdPartyPaystubClient", new object[] {
                        key,
                        parentCompanyId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request begun by BeginIsThirdPartyPaystubClient. Any failure from that
        /// call is thrown here, and the same null-unboxing rule as the blocking call applies to the
        /// cast.
        /// </summary>
        public bool EndIsThirdPartyPaystubClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that supplies a null userState to the three-argument overload.
        /// </summary>
        public void IsThirdPartyPaystubClientAsync(string key, int parentCompanyId) {
            this.IsThirdPartyPaystubClientAsync(key, parentCompanyId, null);
        }
        
        public void IsThirdPartyPaystubClientAsync(string key, int parentCompanyId, object userState) {
            // Caches the completion delegate in IsThirdPartyPaystubClientOperationCompleted on
            // first use, so repeated async calls share one delegate.
            if ((this.IsThirdPartyPaystubClientOperationCompleted == null)) {
                this.IsThirdPartyPaystubClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsThirdPartyPaystubClientOperationCompleted);
            }
            // Arguments travel in the same order as the blocking call. userState comes back
            // unchanged in the completed event to identify this request.
            this.InvokeAsync("IsThirdPartyPaystubClient", new object[] {
                        key,
                        parentCompanyId}, this.IsThirdPartyPaystubClientOperationCompleted, userState);
        }
        
        private void OnIsThirdPartyPaystubClientOperationCompleted(object arg) {
            // Raising depends on fx being non-null at completion time. A handler attached after
            // the reply has arrived does not see that call.
            if ((this.fx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the blocking call, the boolean is not unboxed here. The raw Results array
                // goes into the args object, so a failed call does not throw at this point.
                this.fx(this, new IsThirdPartyPaystubClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as IsThirdPartyPaystubClient: a wrapped literal request with key then
        /// parentCompanyId, sent with this SOAPAction in the gsservice namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UsesGenericConnectorIntegration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UsesGenericConnectorIntegration(string key, int parentCompanyId) {
            // Synchronous round trip. The operation name given to Invoke must equal this method's
            // name for the base class to find the serialization metadata.
            object[] results = this.Invoke("UsesGenericConnectorIntegration", new object[] {
                        key,
                        parentCompanyId});
            // A null first slot makes this unboxing cast throw rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair. callback and asyncState are passed straight to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginUsesGenericConnectorIntegration(string key, int parentCompanyId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UsesGenericConnectorIntegration", new object[] {
                        key,
                        parentCompanyId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pair begun by BeginUsesGenericConnectorIntegration. A fault from the
        /// server is rethrown here.
        /// </summary>
        public bool EndUsesGenericConnectorIntegration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void UsesGenericConnectorIntegrationAsync(string key, int parentCompanyId) {
            // Delegates to the userState overload with null.
            this.UsesGenericConnectorIntegrationAsync(key, parentCompanyId, null);
        }
        
        public void UsesGenericConnectorIntegrationAsync(string key, int parentCompanyId, object userState) {
            // The callback is created once and kept in
            // UsesGenericConnectorIntegrationOperationCompleted for reuse by later calls.
            if ((this.UsesGenericConnectorIntegrationOperationCompleted == null)) {
                this.UsesGenericConnectorIntegrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUsesGenericConnectorIntegrationOperationCompleted);
            }
            // Queues the request and returns. Completion is posted back through the context
            // captured for this operation.
            this.InvokeAsync("UsesGenericConnectorIntegration", new object[] {
                        key,
                        parentCompanyId}, this.UsesGenericConnectorIntegrationOperationCompleted, userState);
        }
        
        private void OnUsesGenericConnectorIntegrationOperationCompleted(object arg) {
            // The completion is reported only when fy holds a handler.
            if ((this.fy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base result in UsesGenericConnectorIntegrationCompletedEventArgs,
                // carrying Error and Cancelled so the handler can tell failure from success.
                this.fy(this, new UsesGenericConnectorIntegrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way style call with no return value. The request carries key, voyeur and the
        /// otherdata string array as wrapped literal children, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FederalConfiguration3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FederalConfiguration3(string key, VoyeurInformation voyeur, string[] otherdata) {
            // The reply array is not read because there is no return value. The method either
            // returns normally or throws on a fault or transport error.
            this.Invoke("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata});
        }
        
        /// <summary>
        /// Starts FederalConfiguration3 with three arguments in the same order as the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BeginFederalConfiguration3(string key, VoyeurInformation voyeur, string[] otherdata, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke's result array is discarded. Calling this method is still how a caller learns
        /// whether the operation begun by BeginFederalConfiguration3 failed, since any exception
        /// surfaces here.
        /// </summary>
        public void EndFederalConfiguration3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FederalConfiguration3Async(string key, VoyeurInformation voyeur, string[] otherdata) {
            // Forwards with a null userState.
            this.FederalConfiguration3Async(key, voyeur, otherdata, null);
        }
        
        public void FederalConfiguration3Async(string key, VoyeurInformation voyeur, string[] otherdata, object userState) {
            // The completion delegate is built lazily once and stored in
            // FederalConfiguration3OperationCompleted.
            if ((this.FederalConfiguration3OperationCompleted == null)) {
                this.FederalConfiguration3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfiguration3OperationCompleted);
            }
            // Event-style start. The outcome reaches the handler field through
            // OnFederalConfiguration3OperationCompleted.
            this.InvokeAsync("FederalConfiguration3", new object[] {
                        key,
                        voyeur,
                        otherdata}, this.FederalConfiguration3OperationCompleted, userState);
        }
        
        private void OnFederalConfiguration3OperationCompleted(object arg) {
            // If fz is unset at completion, the outcome of this call is not reported anywhere.
            if ((this.fz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation has no result value.
                // The handler sees only Error, Cancelled and UserState.
                this.fz(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument counterpart of FederalConfiguration3 with no otherdata element in the
        /// request, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FederalConfiguration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FederalConfiguration(string key, VoyeurInformation voyeur) {
            // Blocking send with no return value to read. Success is signalled only by the absence
            // of an exception.
            this.Invoke("FederalConfiguration", new object[] {
                        key,
                        voyeur});
        }
        
        public System.IAsyncResult BeginFederalConfiguration(string key, VoyeurInformation voyeur, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Pair it with EndFederalConfiguration to complete it and observe
            // failures.
            return this.BeginInvoke("FederalConfiguration", new object[] {
                        key,
                        voyeur}, callback, asyncState);
        }
        
        public void EndFederalConfiguration(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any error. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void FederalConfigurationAsync(string key, VoyeurInformation voyeur) {
            this.FederalConfigurationAsync(key, voyeur, null);
        }
        
        public void FederalConfigurationAsync(string key, VoyeurInformation voyeur, object userState) {
            // Creates and caches FederalConfigurationOperationCompleted on first use.
            if ((this.FederalConfigurationOperationCompleted == null)) {
                this.FederalConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfigurationOperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration", new object[] {
                        key,
                        voyeur}, this.FederalConfigurationOperationCompleted, userState);
        }
        
        private void OnFederalConfigurationOperationCompleted(object arg) {
            // Raising requires ga to be non-null.
            if ((this.ga != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion with plain AsyncCompletedEventArgs, since the operation
                // returns nothing.
                this.ga(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bulk request: the whole specs array is serialized into one wrapped request, and the
        /// reply is an array of EFileNameValue items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileOptionsMediaBulk", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileNameValue[] GetEFileOptionsMediaBulk(string key, SpecInfoWS[] specs) {
            // A single round trip covers all specs, so the call blocks until the server has
            // handled the full array.
            object[] results = this.Invoke("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs});
            // The array cast lets a null first slot through as a null array. Check for null before
            // iterating.
            return ((EFileNameValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEFileOptionsMediaBulk(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the bulk media request. The specs array is sent as is.
            return this.BeginInvoke("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        public EFileNameValue[] EndGetEFileOptionsMediaBulk(System.IAsyncResult asyncResult) {
            // Blocks until the bulk reply arrives, and any error from the request is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileNameValue[])(results[0]));
        }
        
        public void GetEFileOptionsMediaBulkAsync(string key, SpecInfoWS[] specs) {
            this.GetEFileOptionsMediaBulkAsync(key, specs, null);
        }
        
        public void GetEFileOptionsMediaBulkAsync(string key, SpecInfoWS[] specs, object userState) {
            // The callback is cached in GetEFileOptionsMediaBulkOperationCompleted after the first
            // call.
            if ((this.GetEFileOptionsMediaBulkOperationCompleted == null)) {
                this.GetEFileOptionsMediaBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileOptionsMediaBulkOperationCompleted);
            }
            this.InvokeAsync("GetEFileOptionsMediaBulk", new object[] {
                        key,
                        specs}, this.GetEFileOptionsMediaBulkOperationCompleted, userState);
        }
        
        private void OnGetEFileOptionsMediaBulkOperationCompleted(object arg) {
            // The outcome is delivered only if gb holds a handler.
            if ((this.gb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into GetEFileOptionsMediaBulkCompletedEventArgs along
                // with Error, Cancelled and UserState.
                this.gb(this, new GetEFileOptionsMediaBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Per-spec variant: one integer specID in, an array of EFileOptionWS out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetInternetOptions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileOptionWS[] GetInternetOptions(string key, int specID) {
            // The specID is serialized as an int element after key.
            object[] results = this.Invoke("GetInternetOptions", new object[] {
                        key,
                        specID});
            // The reply array's first slot becomes the option list, possibly null.
            return ((EFileOptionWS[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetInternetOptions(string key, int specID, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetInternetOptions. asyncState is returned through
            // IAsyncResult.AsyncState.
            return this.BeginInvoke("GetInternetOptions", new object[] {
                        key,
                        specID}, callback, asyncState);
        }
        
        public EFileOptionWS[] EndGetInternetOptions(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request started by BeginGetInternetOptions.
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileOptionWS[])(results[0]));
        }
        
        public void GetInternetOptionsAsync(string key, int specID) {
            this.GetInternetOptionsAsync(key, specID, null);
        }
        
        public void GetInternetOptionsAsync(string key, int specID, object userState) {
            // Lazily builds and keeps the GetInternetOptions completion delegate.
            if ((this.GetInternetOptionsOperationCompleted == null)) {
                this.GetInternetOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternetOptionsOperationCompleted);
            }
            this.InvokeAsync("GetInternetOptions", new object[] {
                        key,
                        specID}, this.GetInternetOptionsOperationCompleted, userState);
        }
        
        private void OnGetInternetOptionsOperationCompleted(object arg) {
            // Checks gc before raising.
            if ((this.gc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed completion args are built from the base class's results, and the handler
                // should inspect Error first.
                this.gc(this, new GetInternetOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bulk internet counterpart of GetEFileOptionsMediaBulk. It sends the same specs array
        /// shape under a different SOAPAction and returns EFileNameValue items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileOptionsInternetBulk", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileNameValue[] GetEFileOptionsInternetBulk(string key, SpecInfoWS[] specs) {
            // One blocking call for the entire specs array.
            object[] results = this.Invoke("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs});
            // A null first slot passes through as null.
            return ((EFileNameValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEFileOptionsInternetBulk(string key, SpecInfoWS[] specs, System.AsyncCallback callback, object asyncState) {
            // Starts the bulk internet request without blocking.
            return this.BeginInvoke("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs}, callback, asyncState);
        }
        
        public EFileNameValue[] EndGetEFileOptionsInternetBulk(System.IAsyncResult asyncResult) {
            // Ends the bulk internet request, and any error surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileNameValue[])(results[0]));
        }
        
        public void GetEFileOptionsInternetBulkAsync(string key, SpecInfoWS[] specs) {
            this.GetEFileOptionsInternetBulkAsync(key, specs, null);
        }
        
        public void GetEFileOptionsInternetBulkAsync(string key, SpecInfoWS[] specs, object userState) {
            // Caches the completion delegate in GetEFileOptionsInternetBulkOperationCompleted.
            if ((this.GetEFileOptionsInternetBulkOperationCompleted == null)) {
                this.GetEFileOptionsInternetBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileOptionsInternetBulkOperationCompleted);
            }
            this.InvokeAsync("GetEFileOptionsInternetBulk", new object[] {
                        key,
                        specs}, this.GetEFileOptionsInternetBulkOperationCompleted, userState);
        }
        
        private void OnGetEFileOptionsInternetBulkOperationCompleted(object arg) {
            // Only raised when gd is set.
            if ((this.gd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState in
                // GetEFileOptionsInternetBulkCompletedEventArgs.
                this.gd(this, new GetEFileOptionsInternetBulkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument operation: only key is sent, and a string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTCCInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTCCInfo(string key) {
            // The one-element argument array still needs the wrapping object array that Invoke
            // expects.
            object[] results = this.Invoke("GetTCCInfo", new object[] {
                        key});
            // A missing string in the reply casts to null without throwing.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTCCInfo(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetTCCInfo with key as the only argument.
            return this.BeginInvoke("GetTCCInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGetTCCInfo(System.IAsyncResult asyncResult) {
            // Returns the string from the reply's first slot once the request ends, or throws its
            // error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetTCCInfoAsync(string key) {
            this.GetTCCInfoAsync(key, null);
        }
        
        public void GetTCCInfoAsync(string key, object userState) {
            // Stores the GetTCCInfo completion delegate on first use.
            if ((this.GetTCCInfoOperationCompleted == null)) {
                this.GetTCCInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTCCInfoOperationCompleted);
            }
            this.InvokeAsync("GetTCCInfo", new object[] {
                        key}, this.GetTCCInfoOperationCompleted, userState);
        }
        
        private void OnGetTCCInfoOperationCompleted(object arg) {
            // Requires ge to be set for the result to be reported.
            if ((this.ge != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in GetTCCInfoCompletedEventArgs.
                this.ge(this, new GetTCCInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and a filingType string, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFireTCC", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFireTCC(string key, string filingType) {
            // Blocking round trip with the two strings in order.
            object[] results = this.Invoke("GetFireTCC", new object[] {
                        key,
                        filingType});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFireTCC(string key, string filingType, System.AsyncCallback callback, object asyncState) {
            // Starts GetFireTCC asynchronously.
            return this.BeginInvoke("GetFireTCC", new object[] {
                        key,
                        filingType}, callback, asyncState);
        }
        
        public string EndGetFireTCC(System.IAsyncResult asyncResult) {
            // Ends GetFireTCC and yields the string, which may be null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetFireTCCAsync(string key, string filingType) {
            this.GetFireTCCAsync(key, filingType, null);
        }
        
        public void GetFireTCCAsync(string key, string filingType, object userState) {
            // Lazily creates the GetFireTCC completion delegate.
            if ((this.GetFireTCCOperationCompleted == null)) {
                this.GetFireTCCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFireTCCOperationCompleted);
            }
            this.InvokeAsync("GetFireTCC", new object[] {
                        key,
                        filingType}, this.GetFireTCCOperationCompleted, userState);
        }
        
        private void OnGetFireTCCOperationCompleted(object arg) {
            // Raises only when gf holds a handler.
            if ((this.gf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetFireTCCCompletedEventArgs from the base result.
                this.gf(this, new GetFireTCCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetTCCInfo, key in and string out, but under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get8027TCCInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get8027TCCInfo(string key) {
            // Blocking call with key only.
            object[] results = this.Invoke("Get8027TCCInfo", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGet8027TCCInfo(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half for Get8027TCCInfo.
            return this.BeginInvoke("Get8027TCCInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGet8027TCCInfo(System.IAsyncResult asyncResult) {
            // Waits for the reply and returns the string from the first slot.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void Get8027TCCInfoAsync(string key) {
            this.Get8027TCCInfoAsync(key, null);
        }
        
        public void Get8027TCCInfoAsync(string key, object userState) {
            // Caches the Get8027TCCInfo completion delegate.
            if ((this.Get8027TCCInfoOperationCompleted == null)) {
                this.Get8027TCCInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet8027TCCInfoOperationCompleted);
            }
            this.InvokeAsync("Get8027TCCInfo", new object[] {
                        key}, this.Get8027TCCInfoOperationCompleted, userState);
        }
        
        private void OnGet8027TCCInfoOperationCompleted(object arg) {
            // Raises the completion only if gg is set.
            if ((this.gg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds Get8027TCCInfoCompletedEventArgs from the raw results.
                this.gg(this, new Get8027TCCInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another key-only string operation with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get1042TCCInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get1042TCCInfo(string key) {
            // Blocks until the Get1042TCCInfo reply is received.
            object[] results = this.Invoke("Get1042TCCInfo", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGet1042TCCInfo(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half for Get1042TCCInfo.
            return this.BeginInvoke("Get1042TCCInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGet1042TCCInfo(System.IAsyncResult asyncResult) {
            // End half, and any error is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void Get1042TCCInfoAsync(string key) {
            this.Get1042TCCInfoAsync(key, null);
        }
        
        public void Get1042TCCInfoAsync(string key, object userState) {
            // Creates the completion delegate once.
            if ((this.Get1042TCCInfoOperationCompleted == null)) {
                this.Get1042TCCInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet1042TCCInfoOperationCompleted);
            }
            this.InvokeAsync("Get1042TCCInfo", new object[] {
                        key}, this.Get1042TCCInfoOperationCompleted, userState);
        }
        
        private void OnGet1042TCCInfoOperationCompleted(object arg) {
            // Raising requires gh to be non-null.
            if ((this.gh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds Get1042TCCInfoCompletedEventArgs from the results.
                this.gh(this, new Get1042TCCInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// companyID is sent as a string here, unlike the int parentCompanyId of the earlier calls,
        /// and the reply is an array of SpecInfoWS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAuthorizedSpecInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS[] GetAuthorizedSpecInfos(string key, string companyID) {
            // Blocking call with key then companyID.
            object[] results = this.Invoke("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID});
            // A null first slot yields a null array, not an empty one.
            return ((SpecInfoWS[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAuthorizedSpecInfos(string key, string companyID, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetAuthorizedSpecInfos.
            return this.BeginInvoke("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        public SpecInfoWS[] EndGetAuthorizedSpecInfos(System.IAsyncResult asyncResult) {
            // Waits for and unpacks the SpecInfoWS array.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS[])(results[0]));
        }
        
        public void GetAuthorizedSpecInfosAsync(string key, string companyID) {
            this.GetAuthorizedSpecInfosAsync(key, companyID, null);
        }
        
        public void GetAuthorizedSpecInfosAsync(string key, string companyID, object userState) {
            // Stores the completion delegate in GetAuthorizedSpecInfosOperationCompleted.
            if ((this.GetAuthorizedSpecInfosOperationCompleted == null)) {
                this.GetAuthorizedSpecInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedSpecInfosOperationCompleted);
            }
            this.InvokeAsync("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID}, this.GetAuthorizedSpecInfosOperationCompleted, userState);
        }
        
        private void OnGetAuthorizedSpecInfosOperationCompleted(object arg) {
            // Raises only if gi is set.
            if ((this.gi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results into GetAuthorizedSpecInfosCompletedEventArgs.
                this.gi(this, new GetAuthorizedSpecInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a taxtype string and returns a single SpecGroupWS rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecGroup", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecGroupWS GetFormSpecGroup(string key, string taxtype) {
            // Blocking round trip with key and taxtype.
            object[] results = this.Invoke("GetFormSpecGroup", new object[] {
                        key,
                        taxtype});
            // The cast allows a null reply object through.
            return ((SpecGroupWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecGroup(string key, string taxtype, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetFormSpecGroup.
            return this.BeginInvoke("GetFormSpecGroup", new object[] {
                        key,
                        taxtype}, callback, asyncState);
        }
        
        public SpecGroupWS EndGetFormSpecGroup(System.IAsyncResult asyncResult) {
            // Ends the call and returns the single SpecGroupWS.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecGroupWS)(results[0]));
        }
        
        public void GetFormSpecGroupAsync(string key, string taxtype) {
            this.GetFormSpecGroupAsync(key, taxtype, null);
        }
        
        public void GetFormSpecGroupAsync(string key, string taxtype, object userState) {
            // Caches the GetFormSpecGroup completion delegate.
            if ((this.GetFormSpecGroupOperationCompleted == null)) {
                this.GetFormSpecGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecGroupOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecGroup", new object[] {
                        key,
                        taxtype}, this.GetFormSpecGroupOperationCompleted, userState);
        }
        
        private void OnGetFormSpecGroupOperationCompleted(object arg) {
            // Completion is raised only when gj is set.
            if ((this.gj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetFormSpecGroupCompletedEventArgs from the raw results.
                this.gj(this, new GetFormSpecGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string arguments, key, taxtype and subtype, sent in that order, with a single
        /// SpecInfoWS in reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecInfoWS", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS GetFormSpecInfoWS(string key, string taxtype, string subtype) {
            // Argument order in this array must follow the parameter list, because the wrapped
            // request pairs values with parameters by position.
            object[] results = this.Invoke("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype});
            // The reply object may come back as null.
            return ((SpecInfoWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecInfoWS(string key, string taxtype, string subtype, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetFormSpecInfoWS with all three strings.
            return this.BeginInvoke("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype}, callback, asyncState);
        }
        
        public SpecInfoWS EndGetFormSpecInfoWS(System.IAsyncResult asyncResult) {
            // End half that returns the single SpecInfoWS.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS)(results[0]));
        }
        
        public void GetFormSpecInfoWSAsync(string key, string taxtype, string subtype) {
            this.GetFormSpecInfoWSAsync(key, taxtype, subtype, null);
        }
        
        public void GetFormSpecInfoWSAsync(string key, string taxtype, string subtype, object userState) {
            // Lazily creates the GetFormSpecInfoWS completion delegate.
            if ((this.GetFormSpecInfoWSOperationCompleted == null)) {
                this.GetFormSpecInfoWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecInfoWSOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype}, this.GetFormSpecInfoWSOperationCompleted, userState);
        }
        
        private void OnGetFormSpecInfoWSOperationCompleted(object arg) {
            // Raises only when gk holds a handler.
            if ((this.gk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetFormSpecInfoWSCompletedEventArgs from the base result.
                this.gk(this, new GetFormSpecInfoWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one spec by integer specID and returns a single SpecInfoWS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSpecInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS GetSpecInfo(string key, int specID) {
            // Blocking call with key and specID.
            object[] results = this.Invoke("GetSpecInfo", new object[] {
                        key,
                        specID});
            // A null reply passes the cast as null.
            return ((SpecInfoWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecInfo(string key, int specID, System.AsyncCallback callback, object asyncState) {
            // Begin half for GetSpecInfo.
            return this.BeginInvoke("GetSpecInfo", new object[] {
                        key,
                        specID}, callback, asyncState);
        }
        
        public SpecInfoWS EndGetSpecInfo(System.IAsyncResult asyncResult) {
            // Waits for the reply and returns the SpecInfoWS, or throws the call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS)(results[0]));
        }
        
        /// <summary>
        /// Event-style entry that forwards to the userState overload with a null state.
        /// </summary>
        public void GetSpecInfoAsync(string key, int specID) {
            this.GetSpecInfoAsync(key, specID, null);
        }
    }
}

#pragma warning restore 1591
