#pragma warning disable 1591

namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs through the cached SendOrPostCallback when an event-based
        /// IsAuthorizedForBinaryStream call finishes. The base class passes its
        /// InvokeCompletedEventArgs as arg, which is why the cast is made. If no handler is
        /// attached, the outcome is dropped without notice, including any Error the call produced.
        /// </summary>
        private void OnIsAuthorizedForBinaryStreamOperationCompleted(object arg) {
            if ((this.IsAuthorizedForBinaryStreamCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the response array for the typed args class to read, while
                // Error, Cancelled and UserState are copied through. A handler should check Error
                // and Cancelled before relying on the result.
                this.IsAuthorizedForBinaryStreamCompletedEvent(this, new IsAuthorizedForBinaryStreamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and the request and response namespaces have to match the service
        /// definition for the server to accept the message. With wrapped literal style, the
        /// arguments are serialized as child elements of a single element named after the
        /// operation, in the same order as the object array passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsAuthorizedForBinaryStream1099Only" +
            "", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthorizedForBinaryStream1099Only(string key, int companyID) {
            // Invoke locates this method's SOAP metadata by the name string, so the string must
            // equal the C# method name; renaming one without the other breaks the call. Invoke
            // then sends key and companyID in that order and blocks until the response arrives. A
            // SOAP fault or transport error is thrown here instead of a value being returned.
            object[] results = this.Invoke("IsAuthorizedForBinaryStream1099Only", new object[] {
                        key,
                        companyID});
            // Slot 0 holds the return value. Unboxing to bool throws if that slot is null, rather
            // than yielding false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the call without blocking and returns the IAsyncResult that must later be handed
        /// to EndIsAuthorizedForBinaryStream1099Only. The callback, if one is given, runs once the
        /// response is ready, and asyncState is passed through for the caller's own use.
        /// </summary>
        public System.IAsyncResult BeginIsAuthorizedForBinaryStream1099Only(string key, int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsAuthorizedForBinaryStream1099Only", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by the Begin method completes, then unboxes the boolean
        /// from slot 0. A failure during the call surfaces here, not when Begin was called.
        /// </summary>
        public bool EndIsAuthorizedForBinaryStream1099Only(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event carries no state object that would
        /// distinguish this call from other null-state calls.
        /// </summary>
        public void IsAuthorizedForBinaryStream1099OnlyAsync(string key, int companyID) {
            this.IsAuthorizedForBinaryStream1099OnlyAsync(key, companyID, null);
        }
        
        /// <summary>
        /// Event-based start: the boolean arrives later through
        /// IsAuthorizedForBinaryStream1099OnlyCompletedEvent rather than as a return value. A
        /// non-null userState tags this call in the event args. The base class rejects a second
        /// outstanding call that reuses the same non-null state object.
        /// </summary>
        public void IsAuthorizedForBinaryStream1099OnlyAsync(string key, int companyID, object userState) {
            // The callback delegate is built on first use and cached in the field, so later calls
            // reuse the same delegate.
            if ((this.IsAuthorizedForBinaryStream1099OnlyOperationCompleted == null)) {
                this.IsAuthorizedForBinaryStream1099OnlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAuthorizedForBinaryStream1099OnlyOperationCompleted);
            }
            // InvokeAsync records the caller's synchronization context. On a UI thread, the
            // completion handler is therefore posted back to that thread rather than run on a
            // worker thread.
            this.InvokeAsync("IsAuthorizedForBinaryStream1099Only", new object[] {
                        key,
                        companyID}, this.IsAuthorizedForBinaryStream1099OnlyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into IsAuthorizedForBinaryStream1099OnlyCompletedEventArgs,
        /// whose Results array holds the boolean in slot 0.
        /// </summary>
        private void OnIsAuthorizedForBinaryStream1099OnlyOperationCompleted(object arg) {
            if ((this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent(this, new IsAuthorizedForBinaryStream1099OnlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the wrapped request element has no children. The binding
        /// settings are the same as for the other operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEmptyEFileInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileInfo GetEmptyEFileInfo() {
            // An empty argument array still sends a full request. XmlSerializer turns the response
            // body into an EFileInfo.
            object[] results = this.Invoke("GetEmptyEFileInfo", new object[0]);
            // EFileInfo is a reference type, so a response without the result element leaves slot
            // 0 null and the cast returns null instead of throwing.
            return ((EFileInfo)(results[0]));
        }
        
        /// <summary>
        /// Takes only the callback and state. The returned IAsyncResult is what
        /// EndGetEmptyEFileInfo needs to fetch the object.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyEFileInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyEFileInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Yields the same EFileInfo the blocking call would, or rethrows whatever failure the call
        /// hit.
        /// </summary>
        public EFileInfo EndGetEmptyEFileInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileInfo)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetEmptyEFileInfoAsync() {
            this.GetEmptyEFileInfoAsync(null);
        }
        
        /// <summary>
        /// The EFileInfo is delivered through GetEmptyEFileInfoCompletedEvent on the recorded
        /// context, not returned from this method.
        /// </summary>
        public void GetEmptyEFileInfoAsync(object userState) {
            // Creates the completion delegate only on the first async call and keeps it for later
            // ones.
            if ((this.GetEmptyEFileInfoOperationCompleted == null)) {
                this.GetEmptyEFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyEFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetEmptyEFileInfo", new object[0], this.GetEmptyEFileInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetEmptyEFileInfoCompletedEventArgs so a handler can read the returned
        /// EFileInfo. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnGetEmptyEFileInfoOperationCompleted(object arg) {
            if ((this.GetEmptyEFileInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyEFileInfoCompletedEvent(this, new GetEmptyEFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Store variant with three arguments: CompName is sent as a third request element after
        /// key and einfo, and the operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmissionEncrypted2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmissionEncrypted2(string key, EFileInfo einfo, string CompName) {
            // For a void operation the result array is ignored, so success is known only because
            // no exception was thrown.
            this.Invoke("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <summary>
        /// Same three arguments as the blocking method, plus the callback and state used when the
        /// call completes.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmissionEncrypted2(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure. There is no value to unpack.
        /// </summary>
        public void EndStoreEFileSubmissionEncrypted2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StoreEFileSubmissionEncrypted2Async(string key, EFileInfo einfo, string CompName) {
            this.StoreEFileSubmissionEncrypted2Async(key, einfo, CompName, null);
        }
        
        /// <summary>
        /// Completion is reported through StoreEFileSubmissionEncrypted2CompletedEvent, which
        /// carries no result because the operation returns nothing.
        /// </summary>
        public void StoreEFileSubmissionEncrypted2Async(string key, EFileInfo einfo, string CompName, object userState) {
            // Builds the completion delegate once and caches it for later calls.
            if ((this.StoreEFileSubmissionEncrypted2OperationCompleted == null)) {
                this.StoreEFileSubmissionEncrypted2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionEncrypted2OperationCompleted);
            }
            this.InvokeAsync("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName}, this.StoreEFileSubmissionEncrypted2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations use plain AsyncCompletedEventArgs, which carries only Error, Cancelled
        /// and UserState, because there is no Results array to expose.
        /// </summary>
        private void OnStoreEFileSubmissionEncrypted2OperationCompleted(object arg) {
            if ((this.StoreEFileSubmissionEncrypted2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmissionEncrypted2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument store variant that sends only key and einfo. The server picks the operation
        /// by action and element name, not by argument count, so this and the CompName variant
        /// never collide.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmissionEncrypted", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmissionEncrypted(string key, EFileInfo einfo) {
            // Blocks until the server answers. A failure is the only signal, since nothing is
            // returned.
            this.Invoke("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo});
        }
        
        /// <summary>
        /// Starts the two-argument encrypted store without blocking. The IAsyncResult must go to
        /// EndStoreEFileSubmissionEncrypted.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmissionEncrypted(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the encrypted store and rethrows any error from the call.
        /// </summary>
        public void EndStoreEFileSubmissionEncrypted(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StoreEFileSubmissionEncryptedAsync(string key, EFileInfo einfo) {
            this.StoreEFileSubmissionEncryptedAsync(key, einfo, null);
        }
        
        /// <summary>
        /// Reports completion through StoreEFileSubmissionEncryptedCompletedEvent, with no result
        /// value.
        /// </summary>
        public void StoreEFileSubmissionEncryptedAsync(string key, EFileInfo einfo, object userState) {
            // Lazily creates and caches the callback delegate for this operation.
            if ((this.StoreEFileSubmissionEncryptedOperationCompleted == null)) {
                this.StoreEFileSubmissionEncryptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionEncryptedOperationCompleted);
            }
            this.InvokeAsync("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo}, this.StoreEFileSubmissionEncryptedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event with only error, cancellation and state, matching the void
        /// return of the operation.
        /// </summary>
        private void OnStoreEFileSubmissionEncryptedOperationCompleted(object arg) {
            if ((this.StoreEFileSubmissionEncryptedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmissionEncryptedCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Store variant without encryption in its name. It sends key and einfo with the same
        /// wrapped literal binding as the other store operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmission(string key, EFileInfo einfo) {
            // Void call: the request is sent and the method returns only after the response, or
            // throws.
            this.Invoke("StoreEFileSubmission", new object[] {
                        key,
                        einfo});
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for StoreEFileSubmission. Pair each call with
        /// EndStoreEFileSubmission.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmission(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmission", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the store and surfaces any failure.
        /// </summary>
        public void EndStoreEFileSubmission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StoreEFileSubmissionAsync(string key, EFileInfo einfo) {
            this.StoreEFileSubmissionAsync(key, einfo, null);
        }
        
        /// <summary>
        /// Completion goes to StoreEFileSubmissionCompletedEvent through the cached delegate.
        /// </summary>
        public void StoreEFileSubmissionAsync(string key, EFileInfo einfo, object userState) {
            // Delegate is created once and reused.
            if ((this.StoreEFileSubmissionOperationCompleted == null)) {
                this.StoreEFileSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionOperationCompleted);
            }
            this.InvokeAsync("StoreEFileSubmission", new object[] {
                        key,
                        einfo}, this.StoreEFileSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StoreEFileSubmissionCompletedEvent with plain completion args when a handler is
        /// attached.
        /// </summary>
        private void OnStoreEFileSubmissionOperationCompleted(object arg) {
            if ((this.StoreEFileSubmissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmissionCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument list as StoreEFileSubmissionEncrypted2 and StoreEFileSubmission3. Only the
        /// operation name string tells them apart, so a wrong name here would send the data to a
        /// different server operation without any client-side error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmission2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmission2(string key, EFileInfo einfo, string CompName) {
            // Sends key, einfo and CompName in that order. No result is read back.
            this.Invoke("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <summary>
        /// Begin half for StoreEFileSubmission2, taking the same three values.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmission2(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows its failure, if any.
        /// </summary>
        public void EndStoreEFileSubmission2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StoreEFileSubmission2Async(string key, EFileInfo einfo, string CompName) {
            this.StoreEFileSubmission2Async(key, einfo, CompName, null);
        }
        
        /// <summary>
        /// Completion arrives through StoreEFileSubmission2CompletedEvent.
        /// </summary>
        public void StoreEFileSubmission2Async(string key, EFileInfo einfo, string CompName, object userState) {
            // Caches the completion delegate on first use.
            if ((this.StoreEFileSubmission2OperationCompleted == null)) {
                this.StoreEFileSubmission2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmission2OperationCompleted);
            }
            this.InvokeAsync("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName}, this.StoreEFileSubmission2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain completion args, since the operation has no return value.
        /// </summary>
        private void OnStoreEFileSubmission2OperationCompleted(object arg) {
            if ((this.StoreEFileSubmission2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmission2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third store variant with the same three arguments as StoreEFileSubmission2. The action
        /// URI and the name string select it on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmission3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmission3(string key, EFileInfo einfo, string CompName) {
            // Blocking void call. Success is the absence of an exception.
            this.Invoke("StoreEFileSubmission3", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <summary>
        /// Starts StoreEFileSubmission3 asynchronously. The IAsyncResult is needed by the End
        /// method.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmission3(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmission3", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for StoreEFileSubmission3 and rethrows any error.
        /// </summary>
        public void EndStoreEFileSubmission3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StoreEFileSubmission3Async(string key, EFileInfo einfo, string CompName) {
            this.StoreEFileSubmission3Async(key, einfo, CompName, null);
        }
        
        /// <summary>
        /// Result-free completion is reported through StoreEFileSubmission3CompletedEvent.
        /// </summary>
        public void StoreEFileSubmission3Async(string key, EFileInfo einfo, string CompName, object userState) {
            // Delegate is built once and reused across calls.
            if ((this.StoreEFileSubmission3OperationCompleted == null)) {
                this.StoreEFileSubmission3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmission3OperationCompleted);
            }
            this.InvokeAsync("StoreEFileSubmission3", new object[] {
                        key,
                        einfo,
                        CompName}, this.StoreEFileSubmission3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached.
        /// </summary>
        private void OnStoreEFileSubmission3OperationCompleted(object arg) {
            if ((this.StoreEFileSubmission3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmission3CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key, einfo and CompName to the confirmation operation, which returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SendEFileConfirmation3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEFileConfirmation3(string key, EFileInfo einfo, string CompName) {
            // Blocks until the confirmation call finishes or throws.
            this.Invoke("SendEFileConfirmation3", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <summary>
        /// Begin half for SendEFileConfirmation3.
        /// </summary>
        public System.IAsyncResult BeginSendEFileConfirmation3(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendEFileConfirmation3", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <summary>
        /// End half: completes the call and rethrows any failure.
        /// </summary>
        public void EndSendEFileConfirmation3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void SendEFileConfirmation3Async(string key, EFileInfo einfo, string CompName) {
            this.SendEFileConfirmation3Async(key, einfo, CompName, null);
        }
        
        /// <summary>
        /// Completion is raised as SendEFileConfirmation3CompletedEvent on the recorded context.
        /// </summary>
        public void SendEFileConfirmation3Async(string key, EFileInfo einfo, string CompName, object userState) {
            // Caches the callback delegate on first use.
            if ((this.SendEFileConfirmation3OperationCompleted == null)) {
                this.SendEFileConfirmation3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEFileConfirmation3OperationCompleted);
            }
            this.InvokeAsync("SendEFileConfirmation3", new object[] {
                        key,
                        einfo,
                        CompName}, this.SendEFileConfirmation3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain completion args because nothing is returned.
        /// </summary>
        private void OnSendEFileConfirmation3OperationCompleted(object arg) {
            if ((this.SendEFileConfirmation3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEFileConfirmation3CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and einfo and reads back a System.DateTime that XmlSerializer parses from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetLastEFileSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetLastEFileSubmission(string key, EFileInfo einfo) {
            object[] results = this.Invoke("GetLastEFileSubmission", new object[] {
                        key,
                        einfo});
            // DateTime is a value type, so unboxing a null slot 0 throws rather than producing a
            // default date.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetLastEFileSubmission. The date is only available from the End method.
        /// </summary>
        public System.IAsyncResult BeginGetLastEFileSubmission(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastEFileSubmission", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the DateTime from slot 0 once the call completes, or rethrows the call's
        /// failure.
        /// </summary>
        public System.DateTime EndGetLastEFileSubmission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GetLastEFileSubmissionAsync(string key, EFileInfo einfo) {
            this.GetLastEFileSubmissionAsync(key, einfo, null);
        }
        
        /// <summary>
        /// The date arrives through GetLastEFileSubmissionCompletedEvent rather than a return
        /// value.
        /// </summary>
        public void GetLastEFileSubmissionAsync(string key, EFileInfo einfo, object userState) {
            // Delegate is created once and cached.
            if ((this.GetLastEFileSubmissionOperationCompleted == null)) {
                this.GetLastEFileSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastEFileSubmissionOperationCompleted);
            }
            this.InvokeAsync("GetLastEFileSubmission", new object[] {
                        key,
                        einfo}, this.GetLastEFileSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetLastEFileSubmissionCompletedEventArgs so the handler can reach the
        /// DateTime in slot 0.
        /// </summary>
        private void OnGetLastEFileSubmissionOperationCompleted(object arg) {
            if ((this.GetLastEFileSubmissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastEFileSubmissionCompletedEvent(this, new GetLastEFileSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key, appName and appFullPath as three request elements and returns the server's
        /// boolean answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StartServerAppRunning", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StartServerAppRunning(string key, string appName, string appFullPath) {
            // Blocks until the server replies. The argument order has to match the wrapped element
            // order declared for the operation.
            object[] results = this.Invoke("StartServerAppRunning", new object[] {
                        key,
                        appName,
                        appFullPath});
            // Slot 0 is unboxed to bool, so a missing result element throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half for StartServerAppRunning, carrying the same three strings.
        /// </summary>
        public System.IAsyncResult BeginStartServerAppRunning(string key, string appName, string appFullPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartServerAppRunning", new object[] {
                        key,
                        appName,
                        appFullPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the boolean from slot 0 once the asynchronous call completes.
        /// </summary>
        public bool EndStartServerAppRunning(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void StartServerAppRunningAsync(string key, string appName, string appFullPath) {
            this.StartServerAppRunningAsync(key, appName, appFullPath, null);
        }
        
        /// <summary>
        /// The boolean is delivered later through StartServerAppRunningCompletedEvent.
        /// </summary>
        public void StartServerAppRunningAsync(string key, string appName, string appFullPath, object userState) {
            // Lazily creates the completion delegate and keeps it.
            if ((this.StartServerAppRunningOperationCompleted == null)) {
                this.StartServerAppRunningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartServerAppRunningOperationCompleted);
            }
            this.InvokeAsync("StartServerAppRunning", new object[] {
                        key,
                        appName,
                        appFullPath}, this.StartServerAppRunningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to StartServerAppRunningCompletedEventArgs so handlers can read the
        /// boolean.
        /// </summary>
        private void OnStartServerAppRunningOperationCompleted(object arg) {
            if ((this.StartServerAppRunningCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartServerAppRunningCompletedEvent(this, new StartServerAppRunningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless query: unlike most operations here it sends no key, and it returns a
        /// boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGenericStatusNew", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetGenericStatusNew() {
            // Sends an empty wrapped request and blocks for the boolean reply.
            object[] results = this.Invoke("GetGenericStatusNew", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half with only the callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetGenericStatusNew(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGenericStatusNew", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the boolean once the call finishes.
        /// </summary>
        public bool EndGetGenericStatusNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GetGenericStatusNewAsync() {
            this.GetGenericStatusNewAsync(null);
        }
        
        /// <summary>
        /// Result arrives through GetGenericStatusNewCompletedEvent.
        /// </summary>
        public void GetGenericStatusNewAsync(object userState) {
            // Caches the delegate the first time this is called.
            if ((this.GetGenericStatusNewOperationCompleted == null)) {
                this.GetGenericStatusNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGenericStatusNewOperationCompleted);
            }
            this.InvokeAsync("GetGenericStatusNew", new object[0], this.GetGenericStatusNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to GetGenericStatusNewCompletedEventArgs for typed access to the boolean.
        /// </summary>
        private void OnGetGenericStatusNewOperationCompleted(object arg) {
            if ((this.GetGenericStatusNewCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGenericStatusNewCompletedEvent(this, new GetGenericStatusNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only submissionid goes into the request. names and vals are not sent; they come back as
        /// extra response elements that the base class places after the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGenericEFileStatus", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetGenericEFileStatus(string submissionid, out string[] names, out string[] vals) {
            // Blocks for a response containing the boolean and both string arrays.
            object[] results = this.Invoke("GetGenericEFileStatus", new object[] {
                        submissionid});
            // Out values follow the return value in declaration order: slot 1 is names and slot 2
            // is vals. For example, a reply of true with two-element arrays arrives as {true,
            // names[2], vals[2]}.
            names = ((string[])(results[1]));
            vals = ((string[])(results[2]));
            // The boolean return is read last but sits in slot 0. The out arrays have already been
            // assigned even if this unboxing throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin takes only submissionid, because out values cannot flow through an asynchronous
        /// start. They are returned by the End method.
        /// </summary>
        public System.IAsyncResult BeginGetGenericEFileStatus(string submissionid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGenericEFileStatus", new object[] {
                        submissionid}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the same three slots as the blocking method: slot 1 into names, slot 2 into vals
        /// and slot 0 as the result.
        /// </summary>
        public bool EndGetGenericEFileStatus(System.IAsyncResult asyncResult, out string[] names, out string[] vals) {
            object[] results = this.EndInvoke(asyncResult);
            names = ((string[])(results[1]));
            vals = ((string[])(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GetGenericEFileStatusAsync(string submissionid) {
            this.GetGenericEFileStatusAsync(submissionid, null);
        }
        
        /// <summary>
        /// The boolean and both arrays are delivered through GetGenericEFileStatusCompletedEvent.
        /// </summary>
        public void GetGenericEFileStatusAsync(string submissionid, object userState) {
            // Delegate is created once and reused.
            if ((this.GetGenericEFileStatusOperationCompleted == null)) {
                this.GetGenericEFileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGenericEFileStatusOperationCompleted);
            }
            this.InvokeAsync("GetGenericEFileStatus", new object[] {
                        submissionid}, this.GetGenericEFileStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// GetGenericEFileStatusCompletedEventArgs receives the whole Results array, so it can
        /// expose the boolean and both out arrays.
        /// </summary>
        private void OnGetGenericEFileStatusOperationCompleted(object arg) {
            if ((this.GetGenericEFileStatusCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGenericEFileStatusCompletedEvent(this, new GetGenericEFileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four request elements, key, einfo, themedCompanyName and themedSupportName, in
        /// that order, and returns an int from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Upload94xSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Upload94xSubmission(string key, EFileInfo einfo, string themedCompanyName, string themedSupportName) {
            // Blocks for the response. The four values are serialized in array order as children
            // of the wrapped element.
            object[] results = this.Invoke("Upload94xSubmission", new object[] {
                        key,
                        einfo,
                        themedCompanyName,
                        themedSupportName});
            // The int is unboxed from slot 0, so a null slot throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half for Upload94xSubmission, carrying all four values.
        /// </summary>
        public System.IAsyncResult BeginUpload94xSubmission(string key, EFileInfo einfo, string themedCompanyName, string themedSupportName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Upload94xSubmission", new object[] {
                        key,
                        einfo,
                        themedCompanyName,
                        themedSupportName}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int from slot 0 after the asynchronous call completes.
        /// </summary>
        public int EndUpload94xSubmission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void Upload94xSubmissionAsync(string key, EFileInfo einfo, string themedCompanyName, string themedSupportName) {
            this.Upload94xSubmissionAsync(key, einfo, themedCompanyName, themedSupportName, null);
        }
        
        /// <summary>
        /// The int is delivered through Upload94xSubmissionCompletedEvent.
        /// </summary>
        public void Upload94xSubmissionAsync(string key, EFileInfo einfo, string themedCompanyName, string themedSupportName, object userState) {
            // Caches the completion delegate after the first call.
            if ((this.Upload94xSubmissionOperationCompleted == null)) {
                this.Upload94xSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpload94xSubmissionOperationCompleted);
            }
            this.InvokeAsync("Upload94xSubmission", new object[] {
                        key,
                        einfo,
                        themedCompanyName,
                        themedSupportName}, this.Upload94xSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to Upload94xSubmissionCompletedEventArgs so the handler can read the int.
        /// </summary>
        private void OnUpload94xSubmissionOperationCompleted(object arg) {
            if ((this.Upload94xSubmissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Upload94xSubmissionCompletedEvent(this, new Upload94xSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation is named Cancel94xSubsmission in the attribute, in every Invoke string and
        /// in the method name. Because Invoke matches on that exact string, all of them must be
        /// changed together or not at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Cancel94xSubsmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cancel94xSubsmission(string key, string GSid) {
            // Sends key and GSid and blocks for the boolean reply.
            object[] results = this.Invoke("Cancel94xSubsmission", new object[] {
                        key,
                        GSid});
            // Unboxes slot 0 as bool. A null slot throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half for Cancel94xSubsmission.
        /// </summary>
        public System.IAsyncResult BeginCancel94xSubsmission(string key, string GSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Cancel94xSubsmission", new object[] {
                        key,
                        GSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the boolean once the cancel call completes, or rethrows its failure.
        /// </summary>
        public bool EndCancel94xSubsmission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void Cancel94xSubsmissionAsync(string key, string GSid) {
            this.Cancel94xSubsmissionAsync(key, GSid, null);
        }
        
        /// <summary>
        /// The boolean arrives through Cancel94xSubsmissionCompletedEvent.
        /// </summary>
        public void Cancel94xSubsmissionAsync(string key, string GSid, object userState) {
            // Delegate is created on first use and cached.
            if ((this.Cancel94xSubsmissionOperationCompleted == null)) {
                this.Cancel94xSubsmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancel94xSubsmissionOperationCompleted);
            }
            this.InvokeAsync("Cancel94xSubsmission", new object[] {
                        key,
                        GSid}, this.Cancel94xSubsmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to Cancel94xSubsmissionCompletedEventArgs for typed access.
        /// </summary>
        private void OnCancel94xSubsmissionOperationCompleted(object arg) {
            if ((this.Cancel94xSubsmissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cancel94xSubsmissionCompletedEvent(this, new Cancel94xSubsmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and GSid. The reply holds a status string as the return value and errorString
        /// as an extra element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get94xSubStatus", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get94xSubStatus(string key, string GSid, out string errorString) {
            // Blocks for a two-slot response: the status string followed by the error string.
            object[] results = this.Invoke("Get94xSubStatus", new object[] {
                        key,
                        GSid});
            // Slot 1 is errorString, the only out value. Strings are reference types, so a missing
            // element yields null rather than an exception.
            errorString = ((string)(results[1]));
            // Slot 0 holds the status string and may also be null when the element is absent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half takes only key and GSid. errorString is returned by the End method.
        /// </summary>
        public System.IAsyncResult BeginGet94xSubStatus(string key, string GSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get94xSubStatus", new object[] {
                        key,
                        GSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks slot 1 into errorString and returns slot 0, mirroring the blocking method.
        /// </summary>
        public string EndGet94xSubStatus(System.IAsyncResult asyncResult, out string errorString) {
            object[] results = this.EndInvoke(asyncResult);
            errorString = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void Get94xSubStatusAsync(string key, string GSid) {
            this.Get94xSubStatusAsync(key, GSid, null);
        }
        
        /// <summary>
        /// The status and error strings arrive through OnGet94xSubStatusOperationCompleted once the
        /// call finishes.
        /// </summary>
        public void Get94xSubStatusAsync(string key, string GSid, object userState) {
            // The callback delegate is built once and cached in the field.
            if ((this.Get94xSubStatusOperationCompleted == null)) {
                this.Get94xSubStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet94xSubStatusOperationCompleted);
            }
            // InvokeAsync posts completion through the cached delegate on the recorded context.
            // userState comes back unchanged in the event args.
            this.InvokeAsync("Get94xSubStatus", new object[] {
                        key,
                        GSid}, this.Get94xSubStatusOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
