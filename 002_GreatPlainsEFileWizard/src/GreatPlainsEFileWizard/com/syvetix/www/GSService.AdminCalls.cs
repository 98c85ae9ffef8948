namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/literal, wrapped: the request body is a single element named after the
        /// operation, placed in the request namespace, with the five arguments as child elements in
        /// signature order. The reply is read from the matching response element. Invoke blocks the
        /// calling thread until the HTTP response arrives or the proxy's Timeout runs out. A SOAP
        /// fault from the server shows up as a SoapException, not as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UpdateApplicationArguments", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateApplicationArguments(string key, string arguments, int ParentCompanyID, string user, string reason) {
            // The string has to match this method's own name, because Invoke looks up the SOAP
            // metadata for the call by finding that method on the proxy type. If the method is
            // renamed without this string, or the array order drifts from the signature, a
            // mismatched request is sent.
            object[] results = this.Invoke("UpdateApplicationArguments", new object[] {
                        key,
                        arguments,
                        ParentCompanyID,
                        user,
                        reason});
            // results[0] holds the deserialized return value. The cast unboxes it to int, so a
            // null or wrongly typed value throws here instead of quietly becoming zero.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult handle. If a
        /// callback is given, it runs on a worker thread once the reply is in, and asyncState comes
        /// back as the handle's AsyncState. Each Begin call needs a matching End call to get the
        /// result.
        /// </summary>
        public System.IAsyncResult BeginUpdateApplicationArguments(string key, string arguments, int ParentCompanyID, string user, string reason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateApplicationArguments", new object[] {
                        key,
                        arguments,
                        ParentCompanyID,
                        user,
                        reason}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call behind asyncResult finishes, then returns the same int the
        /// blocking form would. Errors raised while the call was in flight, including SOAP faults,
        /// are rethrown here.
        /// </summary>
        public int EndUpdateApplicationArguments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so the completion args carry no caller state that could tell
        /// this call apart from other calls of the same operation.
        /// </summary>
        public void UpdateApplicationArgumentsAsync(string key, string arguments, int ParentCompanyID, string user, string reason) {
            this.UpdateApplicationArgumentsAsync(key, arguments, ParentCompanyID, user, reason, null);
        }

        /// <summary>
        /// In the event-style path, InvokeAsync captures the caller's synchronization context. The
        /// completion callback is then posted back to that context, such as a UI thread, instead of
        /// running on a worker thread as the Begin callback does.
        /// </summary>
        public void UpdateApplicationArgumentsAsync(string key, string arguments, int ParentCompanyID, string user, string reason, object userState) {
            // The delegate is built on first use and kept in a field, so later calls reuse one
            // instance instead of making a new one each time.
            if ((this.UpdateApplicationArgumentsOperationCompleted == null)) {
                this.UpdateApplicationArgumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicationArgumentsOperationCompleted);
            }
            // Same operation name and argument order as the blocking call. The callback stored
            // above is what InvokeAsync runs when this request completes, fails or is cancelled.
            this.InvokeAsync("UpdateApplicationArguments", new object[] {
                        key,
                        arguments,
                        ParentCompanyID,
                        user,
                        reason}, this.UpdateApplicationArgumentsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context once the request ends. arg is the base
        /// InvokeCompletedEventArgs, and its Results, Error, Cancelled and UserState are copied
        /// into the typed args so a handler can read the int without casting. When ef is null,
        /// nothing is passed on and the outcome, including any error, is dropped.
        /// </summary>
        private void OnUpdateApplicationArgumentsOperationCompleted(object arg) {
            if ((this.ef != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args pull their result from Results. Reading that result when Error is
                // set or Cancelled is true is expected to throw, so handlers should check those
                // first.
                this.ef(this, new UpdateApplicationArgumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments go out in order: key, sql, ParentCompanyID. The SQL text is sent as an
        /// ordinary string element, and XML serialization escapes characters such as &lt; and &amp;
        /// on the wire, so callers pass the raw text unescaped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UpdateSQLToRun", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateSQLToRun(string key, string sql, int ParentCompanyID) {
            // The array order here must match the parameter order above, because the serializer
            // writes elements by position and not by name.
            object[] results = this.Invoke("UpdateSQLToRun", new object[] {
                        key,
                        sql,
                        ParentCompanyID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the three-argument call. The handle it returns must go to
        /// EndUpdateSQLToRun and not to any other End method, because each End casts to its own
        /// return type.
        /// </summary>
        public System.IAsyncResult BeginUpdateSQLToRun(string key, string sql, int ParentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSQLToRun", new object[] {
                        key,
                        sql,
                        ParentCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call, then unboxes the int reply the same way as the
        /// blocking method.
        /// </summary>
        public int EndUpdateSQLToRun(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UpdateSQLToRunAsync(string key, string sql, int ParentCompanyID) {
            this.UpdateSQLToRunAsync(key, sql, ParentCompanyID, null);
        }
        
        /// <summary>
        /// Each call with a userState that differs from the ones before it adds another request in
        /// flight. The state object comes back unchanged in the completion args, so a handler can
        /// match replies to requests.
        /// </summary>
        public void UpdateSQLToRunAsync(string key, string sql, int ParentCompanyID, object userState) {
            if ((this.UpdateSQLToRunOperationCompleted == null)) {
                this.UpdateSQLToRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSQLToRunOperationCompleted);
            }
            this.InvokeAsync("UpdateSQLToRun", new object[] {
                        key,
                        sql,
                        ParentCompanyID}, this.UpdateSQLToRunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same forwarding rule as the other callbacks. The typed args are built only when eg is
        /// non-null, so with nothing attached, the int result is never read.
        /// </summary>
        private void OnUpdateSQLToRunOperationCompleted(object arg) {
            if ((this.eg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eg(this, new UpdateSQLToRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments go out in this order: key, syncID, workspaceID, connectionString. The two
        /// ints serialize as xsd:int text, and the connection string travels inside the request
        /// body as a plain element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CancelSync", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelSync(string key, int syncID, int workspaceID, string connectionString) {
            object[] results = this.Invoke("CancelSync", new object[] {
                        key,
                        syncID,
                        workspaceID,
                        connectionString});
            // (bool) unboxes results[0]. A null there would throw NullReferenceException instead
            // of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the four-argument call and returns at once. Nothing about the sync's outcome is
        /// known until EndCancelSync is called with this handle.
        /// </summary>
        public System.IAsyncResult BeginCancelSync(string key, int syncID, int workspaceID, string connectionString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelSync", new object[] {
                        key,
                        syncID,
                        workspaceID,
                        connectionString}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply, or rethrows the fault or transport error recorded for the call.
        /// </summary>
        public bool EndCancelSync(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void CancelSyncAsync(string key, int syncID, int workspaceID, string connectionString) {
            this.CancelSyncAsync(key, syncID, workspaceID, connectionString, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with one delegate per operation. Calls
        /// to different operations never share a callback, so each typed args class matches its own
        /// reply.
        /// </summary>
        public void CancelSyncAsync(string key, int syncID, int workspaceID, string connectionString, object userState) {
            if ((this.CancelSyncOperationCompleted == null)) {
                this.CancelSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSyncOperationCompleted);
            }
            this.InvokeAsync("CancelSync", new object[] {
                        key,
                        syncID,
                        workspaceID,
                        connectionString}, this.CancelSyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands on a CancelSyncCompletedEventArgs only when eh is non-null. Otherwise the reply
        /// and any error are discarded.
        /// </summary>
        private void OnCancelSyncOperationCompleted(object arg) {
            if ((this.eh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eh(this, new CancelSyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is key. The reply is a string array deserialized from repeated child
        /// elements of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetValidSupportMembersToCancelSyncs", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetValidSupportMembersToCancelSyncs(string key) {
            object[] results = this.Invoke("GetValidSupportMembersToCancelSyncs", new object[] {
                        key});
            // Casting to string[] is a reference conversion, so a null array from the service
            // comes through as null instead of throwing. Callers must handle that before they
            // iterate.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with a one-element argument array. The array must still be built even for one
        /// value, because BeginInvoke expects the full parameter list.
        /// </summary>
        public System.IAsyncResult BeginGetValidSupportMembersToCancelSyncs(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetValidSupportMembersToCancelSyncs", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Same null-passes-through behavior as the blocking call when the reply array is null.
        /// </summary>
        public string[] EndGetValidSupportMembersToCancelSyncs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetValidSupportMembersToCancelSyncsAsync(string key) {
            this.GetValidSupportMembersToCancelSyncsAsync(key, null);
        }
        
        /// <summary>
        /// The userState overload creates the shared delegate if it is missing and then queues the
        /// request. The method returns before any network traffic has finished.
        /// </summary>
        public void GetValidSupportMembersToCancelSyncsAsync(string key, object userState) {
            if ((this.GetValidSupportMembersToCancelSyncsOperationCompleted == null)) {
                this.GetValidSupportMembersToCancelSyncsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidSupportMembersToCancelSyncsOperationCompleted);
            }
            this.InvokeAsync("GetValidSupportMembersToCancelSyncs", new object[] {
                        key}, this.GetValidSupportMembersToCancelSyncsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string array reply in its typed args only when ei is non-null.
        /// </summary>
        private void OnGetValidSupportMembersToCancelSyncsOperationCompleted(object arg) {
            if ((this.ei != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ei(this, new GetValidSupportMembersToCancelSyncsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation string keeps the lowercase "s" in Cancelsyncs, matching this method's name
        /// and SOAP action exactly. Element and method names are compared case-sensitively, so
        /// changing the casing in only one place breaks the lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/AddValidSupportMembersToCancelsyncs", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddValidSupportMembersToCancelsyncs(string key, string username) {
            // Two arguments, key then username, are written in that order as child elements of the
            // request wrapper.
            object[] results = this.Invoke("AddValidSupportMembersToCancelsyncs", new object[] {
                        key,
                        username});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the two-argument add without blocking. The bool outcome is only available through
        /// EndAddValidSupportMembersToCancelsyncs.
        /// </summary>
        public System.IAsyncResult BeginAddValidSupportMembersToCancelsyncs(string key, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddValidSupportMembersToCancelsyncs", new object[] {
                        key,
                        username}, callback, asyncState);
        }
        
        public bool EndAddValidSupportMembersToCancelsyncs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void AddValidSupportMembersToCancelsyncsAsync(string key, string username) {
            this.AddValidSupportMembersToCancelsyncsAsync(key, username, null);
        }
        
        /// <summary>
        /// As with every other Async overload, a userState already in use by a pending call on this
        /// proxy must not be reused until that call completes.
        /// </summary>
        public void AddValidSupportMembersToCancelsyncsAsync(string key, string username, object userState) {
            if ((this.AddValidSupportMembersToCancelsyncsOperationCompleted == null)) {
                this.AddValidSupportMembersToCancelsyncsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValidSupportMembersToCancelsyncsOperationCompleted);
            }
            this.InvokeAsync("AddValidSupportMembersToCancelsyncs", new object[] {
                        key,
                        username}, this.AddValidSupportMembersToCancelsyncsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the bool reply on through the typed args when ej is non-null. A null ej means
        /// nothing is reported.
        /// </summary>
        private void OnAddValidSupportMembersToCancelsyncsOperationCompleted(object arg) {
            if ((this.ej != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ej(this, new AddValidSupportMembersToCancelsyncsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so an empty array is passed and the request body is an empty wrapper
        /// element. The string reply is returned as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Hello20", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Hello20() {
            // new object[0] is needed here because Invoke expects a parameter array even for an
            // operation with no parameters.
            object[] results = this.Invoke("Hello20", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginHello20(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Hello20", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the finished call, or rethrows the failure it recorded.
        /// </summary>
        public string EndHello20(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void Hello20Async() {
            this.Hello20Async(null);
        }
        
        /// <summary>
        /// The empty argument array goes through InvokeAsync the same way as in the blocking call.
        /// Only userState separates one pending call of this operation from another.
        /// </summary>
        public void Hello20Async(object userState) {
            if ((this.Hello20OperationCompleted == null)) {
                this.Hello20OperationCompleted = new System.Threading.SendOrPostCallback(this.OnHello20OperationCompleted);
            }
            this.InvokeAsync("Hello20", new object[0], this.Hello20OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the result on only when ek is non-null.
        /// </summary>
        private void OnHello20OperationCompleted(object arg) {
            if ((this.ek != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ek(this, new Hello20CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also takes no arguments. The reply is a single string read from the response's result
        /// element with no further parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/WebServiceVersion", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebServiceVersion() {
            object[] results = this.Invoke("WebServiceVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginWebServiceVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WebServiceVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The End form returns the string without interpreting it. Any comparison or parsing is up
        /// to the caller.
        /// </summary>
        public string EndWebServiceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void WebServiceVersionAsync() {
            this.WebServiceVersionAsync(null);
        }
        
        /// <summary>
        /// Event-style counterpart. The completion arrives on the captured context with the string
        /// available from the typed args.
        /// </summary>
        public void WebServiceVersionAsync(object userState) {
            if ((this.WebServiceVersionOperationCompleted == null)) {
                this.WebServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebServiceVersionOperationCompleted);
            }
            this.InvokeAsync("WebServiceVersion", new object[0], this.WebServiceVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string reply only when el is non-null.
        /// </summary>
        private void OnWebServiceVersionOperationCompleted(object arg) {
            if ((this.el != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.el(this, new WebServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and a version string. The reply element is deserialized by XmlSerializer into
        /// a MinGPVersionInfo, so that type's public members must match the response schema. The
        /// cast only changes the static type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetMinimumRequiredGPVersion", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MinGPVersionInfo GetMinimumRequiredGPVersion(string key, string GPVersion) {
            object[] results = this.Invoke("GetMinimumRequiredGPVersion", new object[] {
                        key,
                        GPVersion});
            // A nil reply element comes back as a null reference, and the cast lets that through
            // without throwing.
            return ((MinGPVersionInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the two-argument version request. The handle must be ended with
        /// EndGetMinimumRequiredGPVersion to get the typed object.
        /// </summary>
        public System.IAsyncResult BeginGetMinimumRequiredGPVersion(string key, string GPVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMinimumRequiredGPVersion", new object[] {
                        key,
                        GPVersion}, callback, asyncState);
        }
        
        public MinGPVersionInfo EndGetMinimumRequiredGPVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MinGPVersionInfo)(results[0]));
        }
        
        public void GetMinimumRequiredGPVersionAsync(string key, string GPVersion) {
            this.GetMinimumRequiredGPVersionAsync(key, GPVersion, null);
        }
        
        /// <summary>
        /// Builds the shared delegate if needed, then queues the same two arguments in the same
        /// order as the blocking form.
        /// </summary>
        public void GetMinimumRequiredGPVersionAsync(string key, string GPVersion, object userState) {
            if ((this.GetMinimumRequiredGPVersionOperationCompleted == null)) {
                this.GetMinimumRequiredGPVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMinimumRequiredGPVersionOperationCompleted);
            }
            this.InvokeAsync("GetMinimumRequiredGPVersion", new object[] {
                        key,
                        GPVersion}, this.GetMinimumRequiredGPVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the typed args only when em is non-null.
        /// </summary>
        private void OnGetMinimumRequiredGPVersionOperationCompleted(object arg) {
            if ((this.em != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.em(this, new GetMinimumRequiredGPVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared to return a string. If the server instead replies with a SOAP fault, Invoke
        /// throws SoapException before any results exist, so the return line runs only on a normal
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ThrowException", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ThrowException() {
            object[] results = this.Invoke("ThrowException", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginThrowException(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ThrowException", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// A server fault from this call surfaces here as a rethrown exception, not from
        /// BeginThrowException.
        /// </summary>
        public string EndThrowException(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ThrowExceptionAsync() {
            this.ThrowExceptionAsync(null);
        }
        
        /// <summary>
        /// In the event-style path, a fault does not throw. It arrives as the Error property of the
        /// completion args, and reading the result then throws instead.
        /// </summary>
        public void ThrowExceptionAsync(object userState) {
            if ((this.ThrowExceptionOperationCompleted == null)) {
                this.ThrowExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnThrowExceptionOperationCompleted);
            }
            this.InvokeAsync("ThrowException", new object[0], this.ThrowExceptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only when en is non-null. When it is null, a fault from this call is never seen
        /// by any caller.
        /// </summary>
        private void OnThrowExceptionOperationCompleted(object arg) {
            if ((this.en != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.en(this, new ThrowExceptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments in order: webkey, friendlyErrorMessage, privateErrorMessage,
        /// parentCompanyID. Both message strings are sent exactly as given, inside the request
        /// body. The reply is an array of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarCalculationErrorResolutionSteps", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetGarCalculationErrorResolutionSteps(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID) {
            object[] results = this.Invoke("GetGarCalculationErrorResolutionSteps", new object[] {
                        webkey,
                        friendlyErrorMessage,
                        privateErrorMessage,
                        parentCompanyID});
            // Same reference cast as the other string-array calls, so a null reply array passes
            // through as null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four-argument order. Swapping the two message strings would
        /// send each one in the other's element without any error.
        /// </summary>
        public System.IAsyncResult BeginGetGarCalculationErrorResolutionSteps(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGarCalculationErrorResolutionSteps", new object[] {
                        webkey,
                        friendlyErrorMessage,
                        privateErrorMessage,
                        parentCompanyID}, callback, asyncState);
        }
        
        public string[] EndGetGarCalculationErrorResolutionSteps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetGarCalculationErrorResolutionStepsAsync(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID) {
            this.GetGarCalculationErrorResolutionStepsAsync(webkey, friendlyErrorMessage, privateErrorMessage, parentCompanyID, null);
        }
        
        /// <summary>
        /// Event-style form. The four values are copied into a new array when the call starts, so
        /// later changes to the caller's variables do not affect the request.
        /// </summary>
        public void GetGarCalculationErrorResolutionStepsAsync(string webkey, string friendlyErrorMessage, string privateErrorMessage, int parentCompanyID, object userState) {
            if ((this.GetGarCalculationErrorResolutionStepsOperationCompleted == null)) {
                this.GetGarCalculationErrorResolutionStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarCalculationErrorResolutionStepsOperationCompleted);
            }
            this.InvokeAsync("GetGarCalculationErrorResolutionSteps", new object[] {
                        webkey,
                        friendlyErrorMessage,
                        privateErrorMessage,
                        parentCompanyID}, this.GetGarCalculationErrorResolutionStepsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the typed args only when eo is non-null.
        /// </summary>
        private void OnGetGarCalculationErrorResolutionStepsOperationCompleted(object arg) {
            if ((this.eo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eo(this, new GetGarCalculationErrorResolutionStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends webkey and parentcompanyid and unboxes a bool reply, with the same null-throws
        /// rule as the other bool calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsInHouse", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInHouse(string webkey, int parentcompanyid) {
            object[] results = this.Invoke("IsInHouse", new object[] {
                        webkey,
                        parentcompanyid});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the two-argument bool query.
        /// </summary>
        public System.IAsyncResult BeginIsInHouse(string webkey, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsInHouse", new object[] {
                        webkey,
                        parentcompanyid}, callback, asyncState);
        }
        
        public bool EndIsInHouse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsInHouseAsync(string webkey, int parentcompanyid) {
            this.IsInHouseAsync(webkey, parentcompanyid, null);
        }
        
        /// <summary>
        /// Queues the query with the shared per-operation delegate.
        /// </summary>
        public void IsInHouseAsync(string webkey, int parentcompanyid, object userState) {
            if ((this.IsInHouseOperationCompleted == null)) {
                this.IsInHouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsInHouseOperationCompleted);
            }
            this.InvokeAsync("IsInHouse", new object[] {
                        webkey,
                        parentcompanyid}, this.IsInHouseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the bool on only when ep is non-null.
        /// </summary>
        private void OnIsInHouseOperationCompleted(object arg) {
            if ((this.ep != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ep(this, new IsInHouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and companyID. Each element of the reply array is deserialized into a
        /// SpecInfoWS2, and a null array passes through the cast as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAuthorizedSpecInfos2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS2[] GetAuthorizedSpecInfos2(string key, int companyID) {
            object[] results = this.Invoke("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID});
            return ((SpecInfoWS2[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the two-argument call. The handle must reach EndGetAuthorizedSpecInfos2.
        /// </summary>
        public System.IAsyncResult BeginGetAuthorizedSpecInfos2(string key, int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        public SpecInfoWS2[] EndGetAuthorizedSpecInfos2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS2[])(results[0]));
        }
        
        public void GetAuthorizedSpecInfos2Async(string key, int companyID) {
            this.GetAuthorizedSpecInfos2Async(key, companyID, null);
        }
        
        /// <summary>
        /// Queues the request. The deserialized array reaches the handler through the typed args on
        /// the captured context.
        /// </summary>
        public void GetAuthorizedSpecInfos2Async(string key, int companyID, object userState) {
            if ((this.GetAuthorizedSpecInfos2OperationCompleted == null)) {
                this.GetAuthorizedSpecInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedSpecInfos2OperationCompleted);
            }
            this.InvokeAsync("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID}, this.GetAuthorizedSpecInfos2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the typed args only when eq is non-null.
        /// </summary>
        private void OnGetAuthorizedSpecInfos2OperationCompleted(object arg) {
            if ((this.eq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eq(this, new GetAuthorizedSpecInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four strings go out in order: webkey, payrollType, companyName, userNumber. All four are
        /// plain strings, so the compiler cannot catch them being passed in the wrong order. The
        /// reply is returned as a string without interpretation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CreateSerenicAuthorization", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateSerenicAuthorization(string webkey, string payrollType, string companyName, string userNumber) {
            object[] results = this.Invoke("CreateSerenicAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        userNumber});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four strings in the same order.
        /// </summary>
        public System.IAsyncResult BeginCreateSerenicAuthorization(string webkey, string payrollType, string companyName, string userNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateSerenicAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        userNumber}, callback, asyncState);
        }
        
        public string EndCreateSerenicAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateSerenicAuthorizationAsync(string webkey, string payrollType, string companyName, string userNumber) {
            this.CreateSerenicAuthorizationAsync(webkey, payrollType, companyName, userNumber, null);
        }
        
        /// <summary>
        /// Event-style form. Only the userState sets this call apart from others of the same
        /// operation in flight.
        /// </summary>
        public void CreateSerenicAuthorizationAsync(string webkey, string payrollType, string companyName, string userNumber, object userState) {
            if ((this.CreateSerenicAuthorizationOperationCompleted == null)) {
                this.CreateSerenicAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSerenicAuthorizationOperationCompleted);
            }
            this.InvokeAsync("CreateSerenicAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        userNumber}, this.CreateSerenicAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the typed args only when er is non-null.
        /// </summary>
        private void OnCreateSerenicAuthorizationOperationCompleted(object arg) {
            if ((this.er != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.er(this, new CreateSerenicAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six arguments, ending with expirationDate, which is serialized as xsd:dateTime. Its Kind
        /// changes the text sent: Utc writes a Z suffix, Local writes the machine's offset, and
        /// Unspecified writes no zone. The same clock time can therefore reach the server as
        /// different instants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CreateAxaptaAuthorization", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate) {
            // The DateTime is boxed into the argument array here. Its value and Kind at the moment
            // of the call are what gets serialized.
            object[] results = this.Invoke("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the six-argument call. The date follows the same Kind rules as in the
        /// blocking form.
        /// </summary>
        public System.IAsyncResult BeginCreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate}, callback, asyncState);
        }
        
        public string EndCreateAxaptaAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateAxaptaAuthorizationAsync(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate) {
            this.CreateAxaptaAuthorizationAsync(webkey, payrollType, companyName, axaptaSerialNumber, axaptaVersionNumber, expirationDate, null);
        }
        
        /// <summary>
        /// Queues the six-argument request with the shared per-operation delegate.
        /// </summary>
        public void CreateAxaptaAuthorizationAsync(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate, object userState) {
            if ((this.CreateAxaptaAuthorizationOperationCompleted == null)) {
                this.CreateAxaptaAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAxaptaAuthorizationOperationCompleted);
            }
            this.InvokeAsync("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate}, this.CreateAxaptaAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the typed args only when es is non-null.
        /// </summary>
        private void OnCreateAxaptaAuthorizationOperationCompleted(object arg) {
            if ((this.es != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.es(this, new CreateAxaptaAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends key and formname. The reply elements are deserialized into CanadaForm objects, and
        /// a null array passes through the cast as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CanadaForm[] GetCanadaForms(string key, string formname) {
            object[] results = this.Invoke("GetCanadaForms", new object[] {
                        key,
                        formname});
            return ((CanadaForm[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the two-argument form lookup.
        /// </summary>
        public System.IAsyncResult BeginGetCanadaForms(string key, string formname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaForms", new object[] {
                        key,
                        formname}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CanadaForm array from the finished call, or rethrows its failure.
        /// </summary>
        public CanadaForm[] EndGetCanadaForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CanadaForm[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one, just like the other
        /// single-call convenience overloads.
        /// </summary>
        public void GetCanadaFormsAsync(string key, string formname) {
            this.GetCanadaFormsAsync(key, formname, null);
        }
    }
}
