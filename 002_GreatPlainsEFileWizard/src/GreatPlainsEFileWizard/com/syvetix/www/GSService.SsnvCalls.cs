#pragma warning disable 1591

namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    

    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts GetSSAlogin without blocking the caller. The callback runs once the reply arrives
        /// or the call fails, and asyncState comes back as the result's AsyncState. The returned
        /// IAsyncResult is the handle EndGetSSAlogin needs to collect the answer.
        /// </summary>
        public System.IAsyncResult BeginGetSSAlogin(string key, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks the operation up by this name among the class's web methods, so
            // the string has to match exactly. The key travels as the only element of the argument
            // array.
            return this.BeginInvoke("GetSSAlogin", new object[] {
                        key}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the reply if it has not arrived yet, and rethrows here any fault or transport
        /// error raised during the call.
        /// </summary>
        public string EndGetSSAlogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply has no out values, so the string return value is the single entry at index
            // 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call carries no token that CancelAsync or the completed
        /// event could use to tell it apart from other pending calls.
        /// </summary>
        public void GetSSAloginAsync(string key) {
            this.GetSSAloginAsync(key, null);
        }
        
        public void GetSSAloginAsync(string key, object userState) {
            // The completion delegate is built on first use and stored, so later calls reuse the
            // same SendOrPostCallback instead of allocating a new one each time.
            if ((this.GetSSAloginOperationCompleted == null)) {
                this.GetSSAloginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSAloginOperationCompleted);
            }
            // Returns at once. InvokeAsync records the caller's synchronization context, and
            // OnGetSSAloginOperationCompleted is later posted back to that context (the UI thread
            // in a forms application) with userState attached.
            this.InvokeAsync("GetSSAlogin", new object[] {
                        key}, this.GetSSAloginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into the operation-specific event args. When
        /// nothing subscribes to GetSSAloginCompleted, the outcome is dropped, including any error.
        /// </summary>
        private void OnGetSSAloginOperationCompleted(object arg) {
            if ((this.GetSSAloginCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs as the argument, carrying Results,
                // Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on as they came, so a failed call reaches
                // subscribers as a set Error rather than as an exception thrown here.
                this.GetSSAloginCompleted(this, new GetSSAloginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the key is sent as a child of one request element
        /// named after the operation in the request namespace. The first attribute argument is sent
        /// as the request's SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFsetPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFsetPassword(string key) {
            // Blocks the calling thread until the reply arrives or the proxy's Timeout passes. A
            // service fault surfaces as a SoapException and a network failure as a WebException;
            // neither is caught here.
            object[] results = this.Invoke("GetFsetPassword", new object[] {
                        key});
            // Casts the deserialized return element at index 0 to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same asynchronous shape as BeginGetSSAlogin. Each returned IAsyncResult goes to exactly
        /// one EndGetFsetPassword call.
        /// </summary>
        public System.IAsyncResult BeginGetFsetPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFsetPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Errors from the GetFsetPassword request are rethrown here, not in the callback given to
        /// BeginGetFsetPassword.
        /// </summary>
        public string EndGetFsetPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the userState overload with null as the state.
        /// </summary>
        public void GetFsetPasswordAsync(string key) {
            this.GetFsetPasswordAsync(key, null);
        }
        
        public void GetFsetPasswordAsync(string key, object userState) {
            // A lazily created, reused completion delegate like GetSSAlogin's. It is kept in this
            // operation's own field so that each operation raises its own event.
            if ((this.GetFsetPasswordOperationCompleted == null)) {
                this.GetFsetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFsetPasswordOperationCompleted);
            }
            // Returns before the request completes. Completion runs
            // OnGetFsetPasswordOperationCompleted through the captured synchronization context.
            this.InvokeAsync("GetFsetPassword", new object[] {
                        key}, this.GetFsetPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFsetPasswordCompleted only when a handler is attached.
        /// </summary>
        private void OnGetFsetPasswordOperationCompleted(object arg) {
            if ((this.GetFsetPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed event args, together with the error,
                // cancel flag and user state.
                this.GetFsetPasswordCompleted(this, new GetFsetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding and namespaces as GetFsetPassword; only the operation name
        /// and SOAP action differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFsetLogin", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFsetLogin(string key) {
            // Runs synchronously on the calling thread. On a UI thread this holds the interface
            // until the reply or timeout; the Async overloads avoid that.
            object[] results = this.Invoke("GetFsetLogin", new object[] {
                        key});
            // Single string return value at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetFsetLogin; asyncState is handed back unchanged through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetFsetLogin(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFsetLogin", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on EndInvoke if GetFsetLogin is still pending, then returns its string.
        /// </summary>
        public string EndGetFsetLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFsetLoginAsync(string key) {
            this.GetFsetLoginAsync(key, null);
        }
        
        public void GetFsetLoginAsync(string key, object userState) {
            // The completion delegate is created once per proxy instance for GetFsetLogin.
            if ((this.GetFsetLoginOperationCompleted == null)) {
                this.GetFsetLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFsetLoginOperationCompleted);
            }
            // Queues GetFsetLogin; userState is what a handler later sees as UserState.
            this.InvokeAsync("GetFsetLogin", new object[] {
                        key}, this.GetFsetLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetFsetLogin, called through the captured context.
        /// </summary>
        private void OnGetFsetLoginOperationCompleted(object arg) {
            if ((this.GetFsetLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetFsetLoginCompleted with the reply array and outcome flags.
                this.GetFsetLoginCompleted(this, new GetFsetLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other key-based lookups, for GetEServicesPassword.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEServicesPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEServicesPassword(string key) {
            // Values in the argument array are matched to the attributed method's parameters by
            // position, so their order must follow the parameter list.
            object[] results = this.Invoke("GetEServicesPassword", new object[] {
                        key});
            // Index 0 holds the string return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async start of GetEServicesPassword; the callback may be null if the caller only polls
        /// or waits on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetEServicesPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEServicesPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetEServicesPassword and rethrows any failure from it.
        /// </summary>
        public string EndGetEServicesPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void GetEServicesPasswordAsync(string key) {
            this.GetEServicesPasswordAsync(key, null);
        }
        
        public void GetEServicesPasswordAsync(string key, object userState) {
            // Reuses the stored delegate after the first call.
            if ((this.GetEServicesPasswordOperationCompleted == null)) {
                this.GetEServicesPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEServicesPasswordOperationCompleted);
            }
            // The event-based call for GetEServicesPassword; it returns immediately.
            this.InvokeAsync("GetEServicesPassword", new object[] {
                        key}, this.GetEServicesPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back after GetEServicesPassword finishes or fails.
        /// </summary>
        private void OnGetEServicesPasswordOperationCompleted(object arg) {
            if ((this.GetEServicesPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values to GetEServicesPasswordCompleted
                // subscribers.
                this.GetEServicesPasswordCompleted(this, new GetEServicesPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetEServicesLogin, again one string key in and one string out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEServicesLogin", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEServicesLogin(string key) {
            // Blocking request carrying only the key.
            object[] results = this.Invoke("GetEServicesLogin", new object[] {
                        key});
            // Returns the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins GetEServicesLogin; the IAsyncResult is required by EndGetEServicesLogin.
        /// </summary>
        public System.IAsyncResult BeginGetEServicesLogin(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEServicesLogin", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the reply once the asynchronous call has finished.
        /// </summary>
        public string EndGetEServicesLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the two-argument overload with null state.
        /// </summary>
        public void GetEServicesLoginAsync(string key) {
            this.GetEServicesLoginAsync(key, null);
        }
        
        public void GetEServicesLoginAsync(string key, object userState) {
            // Builds the GetEServicesLogin completion delegate on first use.
            if ((this.GetEServicesLoginOperationCompleted == null)) {
                this.GetEServicesLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEServicesLoginOperationCompleted);
            }
            // Queues the request and ties completion to the delegate just stored.
            this.InvokeAsync("GetEServicesLogin", new object[] {
                        key}, this.GetEServicesLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the reply is discarded.
        /// </summary>
        private void OnGetEServicesLoginOperationCompleted(object arg) {
            if ((this.GetEServicesLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetEServicesLoginCompletedEventArgs from the raw results.
                this.GetEServicesLoginCompleted(this, new GetEServicesLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetEServicesPin follows the same one-key, one-string pattern.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEServicesPin", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEServicesPin(string key) {
            // Blocking call; errors propagate to the caller.
            object[] results = this.Invoke("GetEServicesPin", new object[] {
                        key});
            // The string reply is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetEServicesPin.
        /// </summary>
        public System.IAsyncResult BeginGetEServicesPin(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEServicesPin", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes GetEServicesPin and returns its string.
        /// </summary>
        public string EndGetEServicesPin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GetEServicesPinAsync(string key) {
            this.GetEServicesPinAsync(key, null);
        }
        
        public void GetEServicesPinAsync(string key, object userState) {
            // The delegate is stored so later GetEServicesPin calls reuse it.
            if ((this.GetEServicesPinOperationCompleted == null)) {
                this.GetEServicesPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEServicesPinOperationCompleted);
            }
            // Event-based request; the outcome arrives through GetEServicesPinCompleted.
            this.InvokeAsync("GetEServicesPin", new object[] {
                        key}, this.GetEServicesPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync.
        /// </summary>
        private void OnGetEServicesPinOperationCompleted(object arg) {
            if ((this.GetEServicesPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on unchanged.
                this.GetEServicesPinCompleted(this, new GetEServicesPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-parameter operation: a key and an integer company id, sent as two children of the
        /// wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RequestSSNVerificationPermission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequestSSNVerificationPermission(string key, int companyid) {
            // The order key then companyid matches the parameter order; companyid is boxed into
            // the object array.
            object[] results = this.Invoke("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid});
            // Unboxes the bool at index 0; for example, a reply of true becomes results = { true }
            // and the method returns true.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async start; both arguments are captured now, so later changes to the caller's variables
        /// do not affect the request.
        /// </summary>
        public System.IAsyncResult BeginRequestSSNVerificationPermission(string key, int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, otherwise unboxes the bool reply.
        /// </summary>
        public bool EndRequestSSNVerificationPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null state.
        /// </summary>
        public void RequestSSNVerificationPermissionAsync(string key, int companyid) {
            this.RequestSSNVerificationPermissionAsync(key, companyid, null);
        }
        
        public void RequestSSNVerificationPermissionAsync(string key, int companyid, object userState) {
            // One delegate for all RequestSSNVerificationPermission completions.
            if ((this.RequestSSNVerificationPermissionOperationCompleted == null)) {
                this.RequestSSNVerificationPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestSSNVerificationPermissionOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid}, this.RequestSSNVerificationPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context once the reply is in.
        /// </summary>
        private void OnRequestSSNVerificationPermissionOperationCompleted(object arg) {
            if ((this.RequestSSNVerificationPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args receive the boxed bool inside Results.
                this.RequestSSNVerificationPermissionCompleted(this, new RequestSSNVerificationPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no parameters; an empty wrapper element is still sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/TestSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestSSNV() {
            // An empty array, not null, signals zero arguments to Invoke.
            object[] results = this.Invoke("TestSSNV", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginTestSSNV(System.AsyncCallback callback, object asyncState) {
            // Non-blocking TestSSNV with no arguments.
            return this.BeginInvoke("TestSSNV", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The string reply sits at index 0 of the results.
        /// </summary>
        public string EndTestSSNV(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void TestSSNVAsync() {
            this.TestSSNVAsync(null);
        }
        
        public void TestSSNVAsync(object userState) {
            // Builds the TestSSNV completion delegate once.
            if ((this.TestSSNVOperationCompleted == null)) {
                this.TestSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSSNVOperationCompleted);
            }
            // Zero-argument event-based call.
            this.InvokeAsync("TestSSNV", new object[0], this.TestSSNVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for TestSSNV completion.
        /// </summary>
        private void OnTestSSNVOperationCompleted(object arg) {
            if ((this.TestSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in TestSSNVCompletedEventArgs.
                this.TestSSNVCompleted(this, new TestSSNVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a company id and no key, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CanIProcessSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanIProcessSSNV(int companyID) {
            // The companyID travels as the sole argument.
            object[] results = this.Invoke("CanIProcessSSNV", new object[] {
                        companyID});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async form of CanIProcessSSNV.
        /// </summary>
        public System.IAsyncResult BeginCanIProcessSSNV(int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CanIProcessSSNV", new object[] {
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unboxed bool after the call completes.
        /// </summary>
        public bool EndCanIProcessSSNV(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void CanIProcessSSNVAsync(int companyID) {
            this.CanIProcessSSNVAsync(companyID, null);
        }
        
        public void CanIProcessSSNVAsync(int companyID, object userState) {
            // The stored delegate is reused across CanIProcessSSNV calls.
            if ((this.CanIProcessSSNVOperationCompleted == null)) {
                this.CanIProcessSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanIProcessSSNVOperationCompleted);
            }
            // Queues the request with companyID as its only argument.
            this.InvokeAsync("CanIProcessSSNV", new object[] {
                        companyID}, this.CanIProcessSSNVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back after CanIProcessSSNV finishes.
        /// </summary>
        private void OnCanIProcessSSNVOperationCompleted(object arg) {
            if ((this.CanIProcessSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to CanIProcessSSNVCompleted handlers.
                this.CanIProcessSSNVCompleted(this, new CanIProcessSSNVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments and no return value; the call exists only for its effect on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FinishedProcessingSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishedProcessingSSNV() {
            // The results array is ignored, but a fault still throws from Invoke.
            this.Invoke("FinishedProcessingSSNV", new object[0]);
        }
        
        /// <summary>
        /// Async start with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginFinishedProcessingSSNV(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishedProcessingSSNV", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to finish the call and surface any error; there is nothing to
        /// return.
        /// </summary>
        public void EndFinishedProcessingSSNV(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void FinishedProcessingSSNVAsync() {
            this.FinishedProcessingSSNVAsync(null);
        }
        
        public void FinishedProcessingSSNVAsync(object userState) {
            // Creates the FinishedProcessingSSNV delegate on first use.
            if ((this.FinishedProcessingSSNVOperationCompleted == null)) {
                this.FinishedProcessingSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishedProcessingSSNVOperationCompleted);
            }
            // Event-based call with no arguments.
            this.InvokeAsync("FinishedProcessingSSNV", new object[0], this.FinishedProcessingSSNVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void operation.
        /// </summary>
        private void OnFinishedProcessingSSNVOperationCompleted(object arg) {
            if ((this.FinishedProcessingSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because a void reply has no Results to
                // carry.
                this.FinishedProcessingSSNVCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a key and a batch id and returns an array of WSBriefTypicaEmployee records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSSNVFailuresFromBatch", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSBriefTypicaEmployee[] GetSSNVFailuresFromBatch(string key, int batchid) {
            // Argument order key then batchid matches the parameters.
            object[] results = this.Invoke("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid});
            // The deserialized array at index 0 is cast back to WSBriefTypicaEmployee[].
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Async start of GetSSNVFailuresFromBatch.
        /// </summary>
        public System.IAsyncResult BeginGetSSNVFailuresFromBatch(string key, int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and returns the record array.
        /// </summary>
        public WSBriefTypicaEmployee[] EndGetSSNVFailuresFromBatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetSSNVFailuresFromBatchAsync(string key, int batchid) {
            this.GetSSNVFailuresFromBatchAsync(key, batchid, null);
        }
        
        public void GetSSNVFailuresFromBatchAsync(string key, int batchid, object userState) {
            // The delegate is stored once for this operation.
            if ((this.GetSSNVFailuresFromBatchOperationCompleted == null)) {
                this.GetSSNVFailuresFromBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSNVFailuresFromBatchOperationCompleted);
            }
            // Queues the request with both arguments.
            this.InvokeAsync("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid}, this.GetSSNVFailuresFromBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after the batch query completes.
        /// </summary>
        private void OnGetSSNVFailuresFromBatchOperationCompleted(object arg) {
            if ((this.GetSSNVFailuresFromBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array stays inside Results for the typed args.
                this.GetSSNVFailuresFromBatchCompleted(this, new GetSSNVFailuresFromBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int and also fills an out int, both taken from one reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SSNVGetPlaceInLine", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SSNVGetPlaceInLine(int batchid, out int employeesahead) {
            // Only batchid is sent; employeesahead is an out value, so it has no slot in the
            // argument array.
            object[] results = this.Invoke("SSNVGetPlaceInLine", new object[] {
                        batchid});
            // Out values follow the return value in the results array. For example, a reply of 3
            // with 12 employees ahead gives results = { 3, 12 }, so employeesahead is 12 and the
            // method returns 3.
            employeesahead = ((int)(results[1]));
            // Index 0 is the return value itself.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes no out parameter; the out value is delivered by
        /// EndSSNVGetPlaceInLine.
        /// </summary>
        public System.IAsyncResult BeginSSNVGetPlaceInLine(int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SSNVGetPlaceInLine", new object[] {
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and splits the reply into the return value and employeesahead.
        /// </summary>
        public int EndSSNVGetPlaceInLine(System.IAsyncResult asyncResult, out int employeesahead) {
            object[] results = this.EndInvoke(asyncResult);
            // The same index 1 as in the blocking form.
            employeesahead = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SSNVGetPlaceInLineAsync(int batchid) {
            this.SSNVGetPlaceInLineAsync(batchid, null);
        }
        
        public void SSNVGetPlaceInLineAsync(int batchid, object userState) {
            // Creates the SSNVGetPlaceInLine delegate once.
            if ((this.SSNVGetPlaceInLineOperationCompleted == null)) {
                this.SSNVGetPlaceInLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVGetPlaceInLineOperationCompleted);
            }
            // Event-based call; both reply values reach handlers through Results.
            this.InvokeAsync("SSNVGetPlaceInLine", new object[] {
                        batchid}, this.SSNVGetPlaceInLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context.
        /// </summary>
        private void OnSSNVGetPlaceInLineOperationCompleted(object arg) {
            if ((this.SSNVGetPlaceInLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full results array, return value and out value, to the typed args.
                this.SSNVGetPlaceInLineCompleted(this, new SSNVGetPlaceInLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Integer count query for a batch id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SSNVBatchCompletedCount", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SSNVBatchCompletedCount(int batchid) {
            // Sends the batchid alone.
            object[] results = this.Invoke("SSNVBatchCompletedCount", new object[] {
                        batchid});
            // Unboxes the int at index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async start of SSNVBatchCompletedCount.
        /// </summary>
        public System.IAsyncResult BeginSSNVBatchCompletedCount(int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SSNVBatchCompletedCount", new object[] {
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int once the call is complete.
        /// </summary>
        public int EndSSNVBatchCompletedCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SSNVBatchCompletedCountAsync(int batchid) {
            this.SSNVBatchCompletedCountAsync(batchid, null);
        }
        
        public void SSNVBatchCompletedCountAsync(int batchid, object userState) {
            // Stores the delegate for reuse.
            if ((this.SSNVBatchCompletedCountOperationCompleted == null)) {
                this.SSNVBatchCompletedCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVBatchCompletedCountOperationCompleted);
            }
            // Queues the count request.
            this.InvokeAsync("SSNVBatchCompletedCount", new object[] {
                        batchid}, this.SSNVBatchCompletedCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the count query.
        /// </summary>
        private void OnSSNVBatchCompletedCountOperationCompleted(object arg) {
            if ((this.SSNVBatchCompletedCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to SSNVBatchCompletedCountCompletedEventArgs.
                this.SSNVBatchCompletedCountCompleted(this, new SSNVBatchCompletedCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking a key and a batch id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SSNVCancelBatch", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SSNVCancelBatch(string key, int batchid) {
            // Nothing is returned; Invoke still throws on a fault.
            this.Invoke("SSNVCancelBatch", new object[] {
                        key,
                        batchid});
        }
        
        /// <summary>
        /// Async start; the key and batchid are packed in parameter order.
        /// </summary>
        public System.IAsyncResult BeginSSNVCancelBatch(string key, int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SSNVCancelBatch", new object[] {
                        key,
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Only ends the call and rethrows any error.
        /// </summary>
        public void EndSSNVCancelBatch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SSNVCancelBatchAsync(string key, int batchid) {
            this.SSNVCancelBatchAsync(key, batchid, null);
        }
        
        public void SSNVCancelBatchAsync(string key, int batchid, object userState) {
            // Creates the SSNVCancelBatch delegate on first use.
            if ((this.SSNVCancelBatchOperationCompleted == null)) {
                this.SSNVCancelBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVCancelBatchOperationCompleted);
            }
            // Event-based form of the void operation.
            this.InvokeAsync("SSNVCancelBatch", new object[] {
                        key,
                        batchid}, this.SSNVCancelBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for SSNVCancelBatch completion.
        /// </summary>
        private void OnSSNVCancelBatchOperationCompleted(object arg) {
            if ((this.SSNVCancelBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because there is no reply data.
                this.SSNVCancelBatchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a company id, key, EIN and an array of employee records, and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitSSNVBatch", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SubmitSSNVBatch(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            // The four values must keep the order companyID, key, EIN, briefemployees, which is
            // the order of the method's parameters.
            object[] results = this.Invoke("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async start of SubmitSSNVBatch; the array reference is placed in the argument array as
        /// given.
        /// </summary>
        public System.IAsyncResult BeginSubmitSSNVBatch(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int result after completion.
        /// </summary>
        public int EndSubmitSSNVBatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments with null state.
        /// </summary>
        public void SubmitSSNVBatchAsync(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            this.SubmitSSNVBatchAsync(companyID, key, EIN, briefemployees, null);
        }
        
        public void SubmitSSNVBatchAsync(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, object userState) {
            // The SubmitSSNVBatch delegate is built once.
            if ((this.SubmitSSNVBatchOperationCompleted == null)) {
                this.SubmitSSNVBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitSSNVBatchOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, this.SubmitSSNVBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once the submission reply arrives.
        /// </summary>
        private void OnSubmitSSNVBatchOperationCompleted(object arg) {
            if ((this.SubmitSSNVBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive the boxed int in Results.
                this.SubmitSSNVBatchCompleted(this, new SubmitSSNVBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four inputs as SubmitSSNVBatch but returns an employee array plus an out
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ProcessBriefTypicaEmployeeBatch1", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSBriefTypicaEmployee[] ProcessBriefTypicaEmployeeBatch1(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, out string retstring) {
            // retstring is an out value, so only four arguments are sent.
            object[] results = this.Invoke("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees});
            // The out string follows the return value. For example, a reply of { records, "ok" }
            // sets retstring to "ok".
            retstring = ((string)(results[1]));
            // The record array is read from index 0.
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Begin form without the out parameter.
        /// </summary>
        public System.IAsyncResult BeginProcessBriefTypicaEmployeeBatch1(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and fills retstring from index 1.
        /// </summary>
        public WSBriefTypicaEmployee[] EndProcessBriefTypicaEmployeeBatch1(System.IAsyncResult asyncResult, out string retstring) {
            object[] results = this.EndInvoke(asyncResult);
            // The same index 1 as in the blocking form.
            retstring = ((string)(results[1]));
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void ProcessBriefTypicaEmployeeBatch1Async(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            this.ProcessBriefTypicaEmployeeBatch1Async(companyID, key, EIN, briefemployees, null);
        }
        
        public void ProcessBriefTypicaEmployeeBatch1Async(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, object userState) {
            // Stores the delegate for reuse.
            if ((this.ProcessBriefTypicaEmployeeBatch1OperationCompleted == null)) {
                this.ProcessBriefTypicaEmployeeBatch1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessBriefTypicaEmployeeBatch1OperationCompleted);
            }
            // Queues the request with the four inputs in parameter order.
            this.InvokeAsync("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, this.ProcessBriefTypicaEmployeeBatch1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends.
        /// </summary>
        private void OnProcessBriefTypicaEmployeeBatch1OperationCompleted(object arg) {
            if ((this.ProcessBriefTypicaEmployeeBatch1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the array and the out string stay inside Results for the typed args.
                this.ProcessBriefTypicaEmployeeBatch1Completed(this, new ProcessBriefTypicaEmployeeBatch1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
