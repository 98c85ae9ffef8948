/*
 * Client-side SOAP operations for a remote filing web service: uploading a submission, cancelling
 * it, and querying its status, agency file identifier, contact identifier, filing deadline, spec
 * files, filing options and code lists. Most operations come in one shape: a synchronous method
 * tagged with SoapDocumentMethodAttribute that calls the base Invoke, a Begin/End pair on the
 * IAsyncResult pattern, and two event-style Async overloads whose completion callback is cached in
 * a per-operation field on first use. Invoke and EndInvoke return an object array holding the
 * return value at index 0 and any out parameters after it, in declaration order, which is why some
 * operations read results[1]. Event-style completions pass through a private handler that wraps
 * the base InvokeCompletedEventArgs in an operation-specific args type, and only forward it when
 * the field it checks is set.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs as the SendOrPostCallback that the base InvokeAsync posts once a GetMinimumWage
        /// call finishes. The base class passes an InvokeCompletedEventArgs typed as object, so the
        /// cast is required. When the checked field is null nothing is forwarded, and the server's
        /// result or error from that call is never seen by any caller.
        /// </summary>
        private void OnGetMinimumWageOperationCompleted(object arg) {
            if ((this.fi != null)) {
                // The cast holds because InvokeAsync always posts an InvokeCompletedEventArgs to
                // this callback. Casting to any other type would throw InvalidCastException inside
                // the posted callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. The
                // userState given to the Async overload comes back here, so a caller can tell
                // overlapping calls apart.
                this.fi(this, new GetMinimumWageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAPAction header and wraps all parameters in one literal
        /// element named after the operation in the service namespace. The Begin and Async variants
        /// carry no attribute of their own; they rely on the base class finding this method's
        /// metadata through the operation name string they pass. The base64Binary marker on
        /// fileToSubmit sends the file bytes as one base64 text element instead of a sequence of
        /// per-byte elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadSubmission2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadSubmission2(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string workspaceType, int workspaceID, int filingHistoryID, string theirCompanyID, out string error) {
            // The seventeen entries must stay in the exact order of the parameter list, because
            // the serializer maps them by position against this method's signature. Adding a
            // parameter in the middle without updating the Begin and Async arrays too would shift
            // values into the wrong elements. Invoke blocks until the reply arrives and throws
            // SoapException when the server answers with a SOAP error.
            object[] results = this.Invoke("UploadSubmission2", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName,
                        workspaceType,
                        workspaceID,
                        filingHistoryID,
                        theirCompanyID});
            // The reply array puts the return value first and out parameters after it. For a reply
            // carrying both strings the array has two entries: index 0 becomes the method's return
            // value and index 1 becomes error.
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation on the IAsyncResult pattern and returns at once. callback runs
        /// when the reply arrives, and asyncState travels back inside the returned IAsyncResult.
        /// Because out parameters cannot cross an asynchronous boundary, error is left out here and
        /// only becomes available from EndUploadSubmission2.
        /// </summary>
        public System.IAsyncResult BeginUploadSubmission2(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string workspaceType, int workspaceID, int filingHistoryID, string theirCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadSubmission2", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName,
                        workspaceType,
                        workspaceID,
                        filingHistoryID,
                        theirCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult produced by BeginUploadSubmission2. EndInvoke waits if the call
        /// is still running and rethrows any transport or SOAP error, so error and the return value
        /// are read only from a successful reply, using the same index layout as the synchronous
        /// call.
        /// </summary>
        public string EndUploadSubmission2(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completed args for this call carry no token that would
        /// tell it apart from other calls in flight.
        /// </summary>
        public void UploadSubmission2Async(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string workspaceType, int workspaceID, int filingHistoryID, string theirCompanyID) {
            this.UploadSubmission2Async(key, isTest, CompanyID, CompanyName, repDate, taxType, subType, contactName, contactEmail, contactPhone, fileToSubmit, themedCompanyName, themedSupportName, workspaceType, workspaceID, filingHistoryID, theirCompanyID, null);
        }
        
        public void UploadSubmission2Async(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, string workspaceType, int workspaceID, int filingHistoryID, string theirCompanyID, object userState) {
            // The completion delegate is created on the first event-style call and stored, so
            // every later call reuses the same instance instead of allocating a new one.
            if ((this.UploadSubmission2OperationCompleted == null)) {
                this.UploadSubmission2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadSubmission2OperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context through the async
            // operation it creates, so on a UI thread the completion handler runs back on that
            // thread. Nothing is returned here: both the result string and error arrive only
            // through the completed event args.
            this.InvokeAsync("UploadSubmission2", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName,
                        workspaceType,
                        workspaceID,
                        filingHistoryID,
                        theirCompanyID}, this.UploadSubmission2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Same forwarding as the GetMinimumWage handler, but the raw Results array is wrapped as
        /// UploadSubmission2CompletedEventArgs. That array keeps the return-then-out layout, so it
        /// holds both the returned string and error.
        /// </summary>
        private void OnUploadSubmission2OperationCompleted(object arg) {
            if ((this.fj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fj(this, new UploadSubmission2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation with its own SOAPAction and wrapper element. Its parameters match
        /// UploadSubmission2 through themedSupportName but drop workspaceType, workspaceID,
        /// filingHistoryID and theirCompanyID, so the server receives a smaller request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadSubmission(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileToSubmit, string themedCompanyName, string themedSupportName, out string error) {
            // Thirteen entries in parameter order. The out parameter error is not sent, because
            // output parameters appear only in the reply.
            object[] results = this.Invoke("UploadSubmission", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName});
            // Same layout as UploadSubmission2: index 1 is error and index 0 is the returned
            // string.
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form of UploadSubmission. Its thirteen-entry array must be kept in step
        /// with the synchronous method's parameter list.
        /// </summary>
        public System.IAsyncResult BeginUploadSubmission(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadSubmission", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult from BeginUploadSubmission. It rethrows any error from
        /// the call and then unpacks the same two-entry reply as the synchronous method.
        /// </summary>
        public string EndUploadSubmission(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, leaving the completed args without a caller token.
        /// </summary>
        public void UploadSubmissionAsync(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName) {
            this.UploadSubmissionAsync(key, isTest, CompanyID, CompanyName, repDate, taxType, subType, contactName, contactEmail, contactPhone, fileToSubmit, themedCompanyName, themedSupportName, null);
        }
        
        public void UploadSubmissionAsync(string key, bool isTest, int CompanyID, string CompanyName, System.DateTime repDate, string taxType, string subType, string contactName, string contactEmail, string contactPhone, byte[] fileToSubmit, string themedCompanyName, string themedSupportName, object userState) {
            // Created lazily and then reused, as for the other event-style operations. Each
            // operation keeps its own field, so completions are never routed to another
            // operation's handler.
            if ((this.UploadSubmissionOperationCompleted == null)) {
                this.UploadSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadSubmissionOperationCompleted);
            }
            // Queues the request and returns at once. The result and error reach the caller only
            // through OnUploadSubmissionOperationCompleted.
            this.InvokeAsync("UploadSubmission", new object[] {
                        key,
                        isTest,
                        CompanyID,
                        CompanyName,
                        repDate,
                        taxType,
                        subType,
                        contactName,
                        contactEmail,
                        contactPhone,
                        fileToSubmit,
                        themedCompanyName,
                        themedSupportName}, this.UploadSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as UploadSubmissionCompletedEventArgs and forwards it only when the
        /// checked field is non-null. Otherwise the completion, including any Error it carries, is
        /// discarded.
        /// </summary>
        private void OnUploadSubmissionOperationCompleted(object arg) {
            if ((this.fk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fk(this, new UploadSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the key and an identifier and expects a single boolean back. With no out
        /// parameters the reply array has one entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CancelSubsmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelSubsmission(string key, string GSid) {
            object[] results = this.Invoke("CancelSubsmission", new object[] {
                        key,
                        GSid});
            // Unboxing cast: results[0] comes back boxed as a bool, so the cast has to name bool
            // exactly.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Two-entry request array, matching the order of CancelSubsmission's parameters.
        /// </summary>
        public System.IAsyncResult BeginCancelSubsmission(string key, string GSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelSubsmission", new object[] {
                        key,
                        GSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads only index 0, because CancelSubsmission has no out parameters.
        /// </summary>
        public bool EndCancelSubsmission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state: the completed args cannot identify which cancel call finished.
        /// </summary>
        public void CancelSubsmissionAsync(string key, string GSid) {
            this.CancelSubsmissionAsync(key, GSid, null);
        }
        
        public void CancelSubsmissionAsync(string key, string GSid, object userState) {
            // Lazily created, shared completion delegate for every event-style CancelSubsmission
            // call on this instance.
            if ((this.CancelSubsmissionOperationCompleted == null)) {
                this.CancelSubsmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSubsmissionOperationCompleted);
            }
            // The boolean result is not returned here and is available only in the completed event
            // args.
            this.InvokeAsync("CancelSubsmission", new object[] {
                        key,
                        GSid}, this.CancelSubsmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards a CancelSubsmissionCompletedEventArgs built from the base args. Results there
        /// is the same one-entry array, holding the boxed bool.
        /// </summary>
        private void OnCancelSubsmissionOperationCompleted(object arg) {
            if ((this.fl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fl(this, new CancelSubsmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Status lookup by identifier. The out parameter is named errorString here, not error, and
        /// that name has to match the reply element the serializer reads back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSubStatus", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSubStatus(string key, string GSid, out string errorString) {
            object[] results = this.Invoke("GetSubStatus", new object[] {
                        key,
                        GSid});
            // Two entries come back: errorString at index 1 and the returned status string at
            // index 0.
            errorString = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form. errorString is missing because out values are only produced by
        /// EndGetSubStatus.
        /// </summary>
        public System.IAsyncResult BeginGetSubStatus(string key, string GSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubStatus", new object[] {
                        key,
                        GSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Applies the same index mapping as GetSubStatus to the array that EndInvoke returns, once
        /// the call has completed.
        /// </summary>
        public string EndGetSubStatus(System.IAsyncResult asyncResult, out string errorString) {
            object[] results = this.EndInvoke(asyncResult);
            errorString = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetSubStatusAsync(string key, string GSid) {
            this.GetSubStatusAsync(key, GSid, null);
        }
        
        public void GetSubStatusAsync(string key, string GSid, object userState) {
            // The completion delegate is built once and then reused for all later
            // GetSubStatusAsync calls.
            if ((this.GetSubStatusOperationCompleted == null)) {
                this.GetSubStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubStatusOperationCompleted);
            }
            // Queues the request and returns at once. Status and errorString arrive only through
            // the completed event.
            this.InvokeAsync("GetSubStatus", new object[] {
                        key,
                        GSid}, this.GetSubStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetSubStatusCompletedEventArgs. Nothing is forwarded when the
        /// checked field is null.
        /// </summary>
        private void OnGetSubStatusOperationCompleted(object arg) {
            if ((this.fm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fm(this, new GetSubStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetSubStatus (key plus identifier) and the same reply shape
        /// (string plus errorString), but a different SOAPAction and wrapper element select a
        /// different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAgencyEFileID", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAgencyEFileID(string key, string GSid, out string errorString) {
            // The order key, then GSid, must match the parameter list for the positional mapping
            // to hold.
            object[] results = this.Invoke("GetAgencyEFileID", new object[] {
                        key,
                        GSid});
            // Index 1 is errorString and index 0 is the returned identifier string.
            errorString = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form. The caller must pass the result to EndGetAgencyEFileID to obtain both
        /// strings.
        /// </summary>
        public System.IAsyncResult BeginGetAgencyEFileID(string key, string GSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgencyEFileID", new object[] {
                        key,
                        GSid}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error from the call, so the two strings are read only after a
        /// normal completion.
        /// </summary>
        public string EndGetAgencyEFileID(System.IAsyncResult asyncResult, out string errorString) {
            object[] results = this.EndInvoke(asyncResult);
            errorString = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAgencyEFileIDAsync(string key, string GSid) {
            this.GetAgencyEFileIDAsync(key, GSid, null);
        }
        
        public void GetAgencyEFileIDAsync(string key, string GSid, object userState) {
            // Lazily created, reused completion delegate for this operation.
            if ((this.GetAgencyEFileIDOperationCompleted == null)) {
                this.GetAgencyEFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyEFileIDOperationCompleted);
            }
            // Queues the request. Both strings are delivered only in the completed event args.
            this.InvokeAsync("GetAgencyEFileID", new object[] {
                        key,
                        GSid}, this.GetAgencyEFileIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetAgencyEFileIDCompletedEventArgs and forwards it only when the
        /// checked field is set.
        /// </summary>
        private void OnGetAgencyEFileIDOperationCompleted(object arg) {
            if ((this.fn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn(this, new GetAgencyEFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five inputs with companyID last, and a single int result with no out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCRMContactID", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCRMContactID(string key, string contactName, string contactEmail, string contactPhone, int companyID) {
            // Entry order key, contactName, contactEmail, contactPhone, companyID follows the
            // parameter list. Swapping the three string fields would go unnoticed by the compiler
            // but would send each value under the wrong element.
            object[] results = this.Invoke("GetCRMContactID", new object[] {
                        key,
                        contactName,
                        contactEmail,
                        contactPhone,
                        companyID});
            // Unboxes results[0] as int. It is the only entry, since there are no out parameters.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same five-entry array. The int result comes from EndGetCRMContactID.
        /// </summary>
        public System.IAsyncResult BeginGetCRMContactID(string key, string contactName, string contactEmail, string contactPhone, int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCRMContactID", new object[] {
                        key,
                        contactName,
                        contactEmail,
                        contactPhone,
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads only index 0, as in the synchronous call.
        /// </summary>
        public int EndGetCRMContactID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetCRMContactIDAsync(string key, string contactName, string contactEmail, string contactPhone, int companyID) {
            // Forwards with a null user state.
            this.GetCRMContactIDAsync(key, contactName, contactEmail, contactPhone, companyID, null);
        }
        
        public void GetCRMContactIDAsync(string key, string contactName, string contactEmail, string contactPhone, int companyID, object userState) {
            // Builds the completion delegate on first use and reuses it afterwards.
            if ((this.GetCRMContactIDOperationCompleted == null)) {
                this.GetCRMContactIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCRMContactIDOperationCompleted);
            }
            // Queues the request. The int result is available only through the completed event
            // args.
            this.InvokeAsync("GetCRMContactID", new object[] {
                        key,
                        contactName,
                        contactEmail,
                        contactPhone,
                        companyID}, this.GetCRMContactIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetCRMContactIDCompletedEventArgs and forwards it when the
        /// checked field is non-null.
        /// </summary>
        private void OnGetCRMContactIDOperationCompleted(object arg) {
            if ((this.fo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fo(this, new GetCRMContactIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RepDate is a DateTime, so the serializer writes it as xs:dateTime text. Its Kind (local,
        /// UTC or unspecified) decides whether an offset is written, so the same date can reach the
        /// server in different forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEfileDeadline", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetEfileDeadline(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype) {
            // Five entries in parameter order. Jurisdiciton is sent under that exact spelling,
            // because element names come from the parameter names.
            object[] results = this.Invoke("GetEfileDeadline", new object[] {
                        key,
                        RepDate,
                        Jurisdiciton,
                        taxtype,
                        subtype});
            // Unboxes the single DateTime that the serializer parsed from the reply.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The deadline is obtained from EndGetEfileDeadline.
        /// </summary>
        public System.IAsyncResult BeginGetEfileDeadline(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEfileDeadline", new object[] {
                        key,
                        RepDate,
                        Jurisdiciton,
                        taxtype,
                        subtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 as a DateTime after EndInvoke has waited for completion.
        /// </summary>
        public System.DateTime EndGetEfileDeadline(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        public void GetEfileDeadlineAsync(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype) {
            // Forwards with a null user state.
            this.GetEfileDeadlineAsync(key, RepDate, Jurisdiciton, taxtype, subtype, null);
        }
        
        public void GetEfileDeadlineAsync(string key, System.DateTime RepDate, string Jurisdiciton, string taxtype, string subtype, object userState) {
            // Lazily created, shared completion delegate for GetEfileDeadline.
            if ((this.GetEfileDeadlineOperationCompleted == null)) {
                this.GetEfileDeadlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEfileDeadlineOperationCompleted);
            }
            // Queues the request. The deadline arrives only through the completed event.
            this.InvokeAsync("GetEfileDeadline", new object[] {
                        key,
                        RepDate,
                        Jurisdiciton,
                        taxtype,
                        subtype}, this.GetEfileDeadlineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetEfileDeadlineCompletedEventArgs and forwards it only when the
        /// checked field is set.
        /// </summary>
        private void OnGetEfileDeadlineOperationCompleted(object arg) {
            if ((this.fp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fp(this, new GetEfileDeadlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute decodes the reply's base64 text into a byte array. Without it the
        /// serializer would expect the bytes in a different XML form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSutaAutoSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSutaAutoSpec(string key, int specid) {
            // Sends the key and an integer spec id.
            object[] results = this.Invoke("GetSutaAutoSpec", new object[] {
                        key,
                        specid});
            // Index 0 holds the decoded bytes. No length or content check happens here, so callers
            // receive whatever the server returned.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The bytes come from EndGetSutaAutoSpec, where the base64 decoding rule from
        /// the synchronous method still applies.
        /// </summary>
        public System.IAsyncResult BeginGetSutaAutoSpec(string key, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSutaAutoSpec", new object[] {
                        key,
                        specid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded byte array from index 0.
        /// </summary>
        public byte[] EndGetSutaAutoSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSutaAutoSpecAsync(string key, int specid) {
            // Forwards with a null user state.
            this.GetSutaAutoSpecAsync(key, specid, null);
        }
        
        public void GetSutaAutoSpecAsync(string key, int specid, object userState) {
            // Builds the completion delegate once for this operation.
            if ((this.GetSutaAutoSpecOperationCompleted == null)) {
                this.GetSutaAutoSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSutaAutoSpecOperationCompleted);
            }
            // Queues the request. The bytes are delivered only in the completed event args.
            this.InvokeAsync("GetSutaAutoSpec", new object[] {
                        key,
                        specid}, this.GetSutaAutoSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetSutaAutoSpecCompletedEventArgs and forwards it when the
        /// checked field is non-null.
        /// </summary>
        private void OnGetSutaAutoSpecOperationCompleted(object arg) {
            if ((this.fq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fq(this, new GetSutaAutoSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the service key and a second key string and returns a single boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsTKOExtendedCompanyKey", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTKOExtendedCompanyKey(string key, string CompanyKey) {
            // Two entries, with key before CompanyKey. Swapping them would send each string under
            // the other's element name.
            object[] results = this.Invoke("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey});
            // Unboxes the boolean at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The boolean comes from EndIsTKOExtendedCompanyKey.
        /// </summary>
        public System.IAsyncResult BeginIsTKOExtendedCompanyKey(string key, string CompanyKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 after EndInvoke completes, and rethrows any error from the call.
        /// </summary>
        public bool EndIsTKOExtendedCompanyKey(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsTKOExtendedCompanyKeyAsync(string key, string CompanyKey) {
            // Forwards with a null user state.
            this.IsTKOExtendedCompanyKeyAsync(key, CompanyKey, null);
        }
        
        public void IsTKOExtendedCompanyKeyAsync(string key, string CompanyKey, object userState) {
            // Lazily created, reused completion delegate.
            if ((this.IsTKOExtendedCompanyKeyOperationCompleted == null)) {
                this.IsTKOExtendedCompanyKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTKOExtendedCompanyKeyOperationCompleted);
            }
            // Queues the request. The boolean is available only through the completed event.
            this.InvokeAsync("IsTKOExtendedCompanyKey", new object[] {
                        key,
                        CompanyKey}, this.IsTKOExtendedCompanyKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as IsTKOExtendedCompanyKeyCompletedEventArgs and forwards it only
        /// when the checked field is set.
        /// </summary>
        private void OnIsTKOExtendedCompanyKeyOperationCompleted(object arg) {
            if ((this.fr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fr(this, new IsTKOExtendedCompanyKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One input, named webkey here rather than key, which changes the request element name.
        /// The reply is an array of LocalCode objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetLocalCodes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocalCode[] GetLocalCodes(string webkey) {
            // A one-entry request array.
            object[] results = this.Invoke("GetLocalCodes", new object[] {
                        webkey});
            // The serializer rebuilds the array from the reply's repeated elements, and index 0
            // holds the whole array rather than its first item.
            return ((LocalCode[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The array is obtained from EndGetLocalCodes.
        /// </summary>
        public System.IAsyncResult BeginGetLocalCodes(string webkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalCodes", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 to LocalCode[] once the call has completed.
        /// </summary>
        public LocalCode[] EndGetLocalCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocalCode[])(results[0]));
        }
        
        public void GetLocalCodesAsync(string webkey) {
            // Forwards with a null user state.
            this.GetLocalCodesAsync(webkey, null);
        }
        
        public void GetLocalCodesAsync(string webkey, object userState) {
            // Builds the completion delegate once and keeps it for later calls.
            if ((this.GetLocalCodesOperationCompleted == null)) {
                this.GetLocalCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalCodesOperationCompleted);
            }
            // Queues the request. The array arrives only in the completed event args.
            this.InvokeAsync("GetLocalCodes", new object[] {
                        webkey}, this.GetLocalCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetLocalCodesCompletedEventArgs and forwards it when the checked
        /// field is non-null.
        /// </summary>
        private void OnGetLocalCodesOperationCompleted(object arg) {
            if ((this.fs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fs(this, new GetLocalCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetLocalCodes, a single webkey, but returns MunicipalityCode
        /// objects from its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetMunicipalityCodes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MunicipalityCode[] GetMunicipalityCodes(string webkey) {
            // A one-entry request array holding webkey.
            object[] results = this.Invoke("GetMunicipalityCodes", new object[] {
                        webkey});
            // As with GetLocalCodes, index 0 is the entire deserialized array.
            return ((MunicipalityCode[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The array comes from EndGetMunicipalityCodes.
        /// </summary>
        public System.IAsyncResult BeginGetMunicipalityCodes(string webkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMunicipalityCodes", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 to MunicipalityCode[] after completion.
        /// </summary>
        public MunicipalityCode[] EndGetMunicipalityCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MunicipalityCode[])(results[0]));
        }
        
        public void GetMunicipalityCodesAsync(string webkey) {
            // Forwards with a null user state.
            this.GetMunicipalityCodesAsync(webkey, null);
        }
        
        public void GetMunicipalityCodesAsync(string webkey, object userState) {
            // Lazily created, shared completion delegate.
            if ((this.GetMunicipalityCodesOperationCompleted == null)) {
                this.GetMunicipalityCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMunicipalityCodesOperationCompleted);
            }
            // Queues the request. The array arrives through the completed event only.
            this.InvokeAsync("GetMunicipalityCodes", new object[] {
                        webkey}, this.GetMunicipalityCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetMunicipalityCodesCompletedEventArgs and forwards it only when
        /// the checked field is set.
        /// </summary>
        private void OnGetMunicipalityCodesOperationCompleted(object arg) {
            if ((this.ft != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ft(this, new GetMunicipalityCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also takes only webkey, but returns plain strings rather than objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetLocalityCodes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLocalityCodes(string webkey) {
            // A one-entry request array.
            object[] results = this.Invoke("GetLocalityCodes", new object[] {
                        webkey});
            // Index 0 is the whole string array rebuilt from the reply.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The strings come from EndGetLocalityCodes.
        /// </summary>
        public System.IAsyncResult BeginGetLocalityCodes(string webkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalityCodes", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 to string[] after EndInvoke completes.
        /// </summary>
        public string[] EndGetLocalityCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetLocalityCodesAsync(string webkey) {
            // Forwards with a null user state.
            this.GetLocalityCodesAsync(webkey, null);
        }
        
        public void GetLocalityCodesAsync(string webkey, object userState) {
            // Builds the completion delegate on first use.
            if ((this.GetLocalityCodesOperationCompleted == null)) {
                this.GetLocalityCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalityCodesOperationCompleted);
            }
            // Queues the request. The string array is delivered in the completed event args.
            this.InvokeAsync("GetLocalityCodes", new object[] {
                        webkey}, this.GetLocalityCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as GetLocalityCodesCompletedEventArgs and forwards it when the
        /// checked field is non-null.
        /// </summary>
        private void OnGetLocalityCodesOperationCompleted(object arg) {
            if ((this.fu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fu(this, new GetLocalityCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the service key and an integer SpecID and returns an array of EFileOptionWS
        /// objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEfileOptionsFromSpecID", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileOptionWS[] GetEfileOptionsFromSpecID(string key, int SpecID) {
            // Entry order is key, then SpecID, as declared.
            object[] results = this.Invoke("GetEfileOptionsFromSpecID", new object[] {
                        key,
                        SpecID});
            // Index 0 holds the complete deserialized array.
            return ((EFileOptionWS[])(results[0]));
        }
        
        /// <summary>
        /// Begin form. The array is obtained from EndGetEfileOptionsFromSpecID.
        /// </summary>
        public System.IAsyncResult BeginGetEfileOptionsFromSpecID(string key, int SpecID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEfileOptionsFromSpecID", new object[] {
                        key,
                        SpecID}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 to EFileOptionWS[] once the call has completed.
        /// </summary>
        public EFileOptionWS[] EndGetEfileOptionsFromSpecID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileOptionWS[])(results[0]));
        }
        
        public void GetEfileOptionsFromSpecIDAsync(string key, int SpecID) {
            // Forwards with a null user state.
            this.GetEfileOptionsFromSpecIDAsync(key, SpecID, null);
        }
        
        public void GetEfileOptionsFromSpecIDAsync(string key, int SpecID, object userState) {
            // Lazily created, reused completion delegate for this operation.
            if ((this.GetEfileOptionsFromSpecIDOperationCompleted == null)) {
                this.GetEfileOptionsFromSpecIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEfileOptionsFromSpecIDOperationCompleted);
            }
            // Queues the request. The options array arrives only through the completed event.
            this.InvokeAsync("GetEfileOptionsFromSpecID", new object[] {
                        key,
                        SpecID}, this.GetEfileOptionsFromSpecIDOperationCompleted, userState);
        }
        
        private void OnGetEfileOptionsFromSpecIDOperationCompleted(object arg) {
            // Wraps the completion as GetEfileOptionsFromSpecIDCompletedEventArgs and forwards it
            // only when the checked field is set.
            if ((this.fv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fv(this, new GetEfileOptionsFromSpecIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that sends an object array rather than scalars. specs is
        /// serialized as repeated SpecInfoWS elements inside the wrapper, and an array of
        /// SpecGroupWS comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSpecGroups", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecGroupWS[] GetSpecGroups(string key, SpecInfoWS[] specs) {
            // Two entries, with key before specs. The specs array is passed as one entry and
            // expanded into elements by the serializer.
            object[] results = this.Invoke("GetSpecGroups", new object[] {
                        key,
                        specs});
            // Index 0 is the full SpecGroupWS array rebuilt from the reply.
            return ((SpecGroupWS[])(results[0]));
        }
    }
}
