/*
 * Partial SOAP client proxy that adds event accessors for a set of completion events and one
 * remote upload call in two variants, UploadOneFile and UploadOneFileWithPost. Each variant can be
 * called three ways: a blocking call that returns the server's string reply, a Begin/End pair, and
 * an Async method that raises a completion event. Every call path packs the arguments into an
 * object array in declaration order and hands it to the base class under the remote method's name.
 * The event accessors all route through ChangeHandler, so subscribe and unsubscribe on the shared
 * handler fields can run from several threads at once.
 */
#pragma warning disable 1591

namespace Syvetix.SyvetixCenter.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Adds or removes value on the delegate stored in handler without a lock, using a
        /// compare-and-swap retry loop. Removing a delegate that was never added leaves the list as
        /// it was. Removing the last subscriber leaves the field null.
        /// </summary>
        private static void ChangeHandler<T>(ref T handler, T value, bool add) where T : class {
            // The snapshot is taken once here; later passes reuse the value CompareExchange hands
            // back instead of rereading the field.
            T current = handler;
            T previous;
            do {
                previous = current;
                // Combine and Remove return a new delegate and leave previous untouched, so a
                // failed swap below costs nothing but a retry.
                System.Delegate changed = add
                    ? System.Delegate.Combine(previous as System.Delegate, value as System.Delegate)
                    : System.Delegate.Remove(previous as System.Delegate, value as System.Delegate);
                // The new list is stored only if the field still holds previous, and the value it
                // actually held is returned either way. For example, threads A and B both read
                // null and each combine its own handler. A swaps first, so B gets back A's
                // delegate, sees it differs from its null snapshot, and loops to combine onto A's
                // list, so neither subscription is lost.
                current = System.Threading.Interlocked.CompareExchange(ref handler, changed as T, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <remarks/>
        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted {
            // Every accessor passes true to add and false to remove, so the retry loop keeps
            // concurrent subscriptions on the same field from overwriting each other.
            add { ChangeHandler(ref this.getFileInfosCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getFileInfosCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event RefreshUpdateVersionsCompletedEventHandler RefreshUpdateVersionsCompleted {
            add { ChangeHandler(ref this.refreshUpdateVersionsCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.refreshUpdateVersionsCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetCompanyApplicationInfosCompletedEventHandler GetCompanyApplicationInfosCompleted {
            add { ChangeHandler(ref this.getCompanyApplicationInfosCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getCompanyApplicationInfosCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetCompanyArgumentUpdatesCompletedEventHandler GetCompanyArgumentUpdatesCompleted {
            add { ChangeHandler(ref this.getCompanyArgumentUpdatesCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getCompanyArgumentUpdatesCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetParentCompanyIDCompletedEventHandler GetParentCompanyIDCompleted {
            add { ChangeHandler(ref this.getParentCompanyIDCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getParentCompanyIDCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetCompanyNameCompletedEventHandler GetCompanyNameCompleted {
            add { ChangeHandler(ref this.getCompanyNameCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getCompanyNameCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetAvailableForms2CompletedEventHandler GetAvailableForms2Completed {
            add { ChangeHandler(ref this.getAvailableForms2CompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getAvailableForms2CompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetAvailableFormsCompletedEventHandler GetAvailableFormsCompleted {
            add { ChangeHandler(ref this.getAvailableFormsCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getAvailableFormsCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetFormSpecFromInfoCompletedEventHandler GetFormSpecFromInfoCompleted {
            add { ChangeHandler(ref this.getFormSpecFromInfoCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getFormSpecFromInfoCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetFormSpecCompletedEventHandler GetFormSpecCompleted {
            add { ChangeHandler(ref this.getFormSpecCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getFormSpecCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event SubmitAutoMailFileCompletedEventHandler SubmitAutoMailFileCompleted {
            add { ChangeHandler(ref this.submitAutoMailFileCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.submitAutoMailFileCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetBDSCodeCompletedEventHandler GetBDSCodeCompleted {
            add { ChangeHandler(ref this.getBDSCodeCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getBDSCodeCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetIRSPasswordCompletedEventHandler GetIRSPasswordCompleted {
            add { ChangeHandler(ref this.getIRSPasswordCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getIRSPasswordCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetFIREContactNameCompletedEventHandler GetFIREContactNameCompleted {
            add { ChangeHandler(ref this.getFIREContactNameCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getFIREContactNameCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetFIREContactEmailCompletedEventHandler GetFIREContactEmailCompleted {
            add { ChangeHandler(ref this.getFIREContactEmailCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getFIREContactEmailCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetRecentChangesCompletedEventHandler GetRecentChangesCompleted {
            add { ChangeHandler(ref this.getRecentChangesCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getRecentChangesCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetWageBasesCompletedEventHandler GetWageBasesCompleted {
            add { ChangeHandler(ref this.getWageBasesCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getWageBasesCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event GetTransFormsCompletedEventHandler GetTransFormsCompleted {
            add { ChangeHandler(ref this.getTransFormsCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.getTransFormsCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event SendCompletedEventHandler SendCompleted {
            add { ChangeHandler(ref this.sendCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.sendCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add { ChangeHandler(ref this.uploadFileCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.uploadFileCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event UploadFileWithPostCompletedEventHandler UploadFileWithPostCompleted {
            add { ChangeHandler(ref this.uploadFileWithPostCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.uploadFileWithPostCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        public event testAccessCompletedEventHandler testAccessCompleted {
            add { ChangeHandler(ref this.testAccessCompletedHandler, value, true); }
            remove { ChangeHandler(ref this.testAccessCompletedHandler, value, false); }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/UploadOneFile", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOneFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, bool zipped) {
            // The name passed to Invoke selects this method's SOAP attribute for the action and
            // namespaces. The array must list the parameters in the same order as the signature,
            // because the request body is built positionally from it.
            object[] results = this.Invoke("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped});
            // Element 0 of the results array holds the response's return value; a reply without
            // one comes back as null here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadOneFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, System.AsyncCallback callback, object asyncState) {
            // Uses the same remote method name as the blocking call, so the request is built from
            // that method's declaration, including the base64 encoding of file. The returned
            // IAsyncResult must be passed to EndUploadOneFile to get the reply.
            return this.BeginInvoke("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadOneFile(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it has not finished and rethrows any fault or
            // transport error raised while it ran.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadOneFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped) {
            // Convenience overload: no caller state, so the completion event's UserState will be
            // null.
            this.UploadOneFileAsync(key, name, comp, companydir, qtrdir, comments, fname, file, zipped, null);
        }
        
        /// <remarks/>
        public void UploadOneFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, object userState) {
            // The callback delegate is created on first use and kept in the field for every later
            // call.
            if ((this.UploadOneFileOperationCompleted == null)) {
                this.UploadOneFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOneFileOperationCompleted);
            }
            // When the call finishes, InvokeAsync runs the callback, normally on the
            // synchronization context that was current when the call started. It passes the
            // callback an InvokeCompletedEventArgs carrying the results, any error, the cancel
            // flag and userState.
            this.InvokeAsync("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped}, this.UploadOneFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's untyped completion data into the typed event for UploadOneFile.
        /// With no subscriber the outcome is dropped, including any error, because the error is
        /// only reported through the event args.
        /// </summary>
        private void OnUploadOneFileOperationCompleted(object arg) {
            if ((this.uploadOneFileCompletedHandler != null)) {
                // arg is always the InvokeCompletedEventArgs that InvokeAsync built for this call,
                // so the cast matches what the callback receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // subscriber must check Error and Cancelled before reading the result.
                this.uploadOneFileCompletedHandler(this, new UploadOneFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/UploadOneFileWithPost", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOneFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, bool zipped, string postdatefolder) {
            // Same request as UploadOneFile with postdatefolder as a tenth, final element. Its
            // position must match the signature for the same reason as the other call.
            object[] results = this.Invoke("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder});
            // As with UploadOneFile, the reply string is element 0 of the results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadOneFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, System.AsyncCallback callback, object asyncState) {
            // Pair this with EndUploadOneFileWithPost; the array order must stay identical to the
            // blocking call's.
            return this.BeginInvoke("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadOneFileWithPost(System.IAsyncResult asyncResult) {
            // Rethrows any error from the remote call, as EndUploadOneFile does.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadOneFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            // Passes null as userState, so the event args carry no caller state.
            this.UploadOneFileWithPostAsync(key, name, comp, companydir, qtrdir, comments, fname, file, zipped, postdatefolder, null);
        }
        
        /// <remarks/>
        public void UploadOneFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, object userState) {
            // The callback is created lazily and kept in its own field, separate from the one
            // UploadOneFile uses, so each variant raises only its own event.
            if ((this.UploadOneFileWithPostOperationCompleted == null)) {
                this.UploadOneFileWithPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOneFileWithPostOperationCompleted);
            }
            // Posts completion to OnUploadOneFileWithPostOperationCompleted with the same
            // completion data as UploadOneFileAsync.
            this.InvokeAsync("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder}, this.UploadOneFileWithPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for the post variant; without a subscriber the reply
        /// and any error are discarded.
        /// </summary>
        private void OnUploadOneFileWithPostOperationCompleted(object arg) {
            if ((this.uploadOneFileWithPostCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cancel flag and userState reach the handler as they came from InvokeAsync,
                // so the caller can tell concurrent uploads apart by their state objects.
                this.uploadOneFileWithPostCompletedHandler(this, new UploadOneFileWithPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
