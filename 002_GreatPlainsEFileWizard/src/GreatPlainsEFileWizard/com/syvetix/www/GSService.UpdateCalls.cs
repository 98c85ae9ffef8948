/*
 * Client proxy methods that call a remote SOAP web service to send snapshots, check update
 * blocking, fetch file metadata and updated files, look up company data and download form
 * specifications. Each remote operation can be called four ways: blocking through Invoke, as a
 * Begin/End pair over BeginInvoke and EndInvoke, or through event-style Async overloads built on
 * InvokeAsync. Blocking and End methods unpack the object array the base class returns, with the
 * return value at index 0 and any out parameters after it in declaration order. Each Async path
 * creates its SendOrPostCallback on first use and keeps it in a per-operation field. Its
 * completion method wraps the base-class InvokeCompletedEventArgs and forwards them through a
 * second per-operation field, but only when that field is set.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction header sent with the request. Literal use
        /// with Wrapped style sends all four arguments as child elements of one wrapper element
        /// named after the operation, in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SendSnapshotToSyvetix", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendSnapshotToSyvetix(string webkey, string userName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] snapShotBytes, System.DateTime snapShotTime) {
            // Invoke finds this method's SOAP metadata through the operation name string, so the
            // string must match the method name exactly and the array must list the arguments in
            // parameter order. The XmlElement DataType on snapShotBytes makes the bytes travel as
            // base64 text. Because the operation is void, no result is read, and a SOAP fault or
            // transport failure comes out of Invoke as an exception.
            this.Invoke("SendSnapshotToSyvetix", new object[] {
                        webkey,
                        userName,
                        snapShotBytes,
                        snapShotTime});
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller. The callback runs when the response
        /// arrives, and asyncState comes back as IAsyncResult.AsyncState. Errors are only seen once
        /// the result is passed to EndSendSnapshotToSyvetix.
        /// </summary>
        public System.IAsyncResult BeginSendSnapshotToSyvetix(string webkey, string userName, byte[] snapShotBytes, System.DateTime snapShotTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendSnapshotToSyvetix", new object[] {
                        webkey,
                        userName,
                        snapShotBytes,
                        snapShotTime}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the request started by BeginSendSnapshotToSyvetix to finish and
        /// rethrows any failure from it. It must get the IAsyncResult from that Begin call. With a
        /// void operation there is nothing to unpack.
        /// </summary>
        public void EndSendSnapshotToSyvetix(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState. A caller that starts several snapshot sends this way cannot
        /// tell the completions apart by state.
        /// </summary>
        public void SendSnapshotToSyvetixAsync(string webkey, string userName, byte[] snapShotBytes, System.DateTime snapShotTime) {
            this.SendSnapshotToSyvetixAsync(webkey, userName, snapShotBytes, snapShotTime, null);
        }
        
        public void SendSnapshotToSyvetixAsync(string webkey, string userName, byte[] snapShotBytes, System.DateTime snapShotTime, object userState) {
            // The delegate is built once per proxy instance and reused. Later calls skip the
            // allocation and keep pointing at the same completion method.
            if ((this.SendSnapshotToSyvetixOperationCompleted == null)) {
                this.SendSnapshotToSyvetixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSnapshotToSyvetixOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts the
            // completion through the synchronization context captured when the call started, so a
            // UI caller is notified on its own thread. userState is carried into the completion
            // arguments.
            this.InvokeAsync("SendSnapshotToSyvetix", new object[] {
                        webkey,
                        userName,
                        snapShotBytes,
                        snapShotTime}, this.SendSnapshotToSyvetixOperationCompleted, userState);
        }
        
        private void OnSendSnapshotToSyvetixOperationCompleted(object arg) {
            // When hc is null the completion is dropped silently, including any error. Otherwise
            // only Error, Cancelled and UserState are passed on in a plain
            // AsyncCompletedEventArgs, because a void operation has no Results to expose.
            if ((this.hc != null)) {
                // The base class hands its SendOrPostCallback an InvokeCompletedEventArgs, which
                // is what makes this cast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hc(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request wraps companyid and dotnetversion in a GetUpdateBlockingLevel2 element. The
        /// two out parameters are not sent and come back only in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetUpdateBlockingLevel2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUpdateBlockingLevel2(int companyid, string dotnetversion, out string textForUpdateScreen, out string directLink) {
            // The response decodes to three entries: the int return value, then
            // textForUpdateScreen and directLink, in the order the out parameters are declared.
            object[] results = this.Invoke("GetUpdateBlockingLevel2", new object[] {
                        companyid,
                        dotnetversion});
            // Both out parameters are assigned from indices 1 and 2 before the int is unboxed from
            // index 0. For example, a response decoded as {2, "text", "link"} returns 2 and sets
            // the two strings to "text" and "link".
            textForUpdateScreen = ((string)(results[1]));
            directLink = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes only the two input values. The out values become available only through
        /// EndGetUpdateBlockingLevel2.
        /// </summary>
        public System.IAsyncResult BeginGetUpdateBlockingLevel2(int companyid, string dotnetversion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateBlockingLevel2", new object[] {
                        companyid,
                        dotnetversion}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same index layout as the blocking method, so any change to the response order
        /// must be made in both places.
        /// </summary>
        public int EndGetUpdateBlockingLevel2(System.IAsyncResult asyncResult, out string textForUpdateScreen, out string directLink) {
            object[] results = this.EndInvoke(asyncResult);
            textForUpdateScreen = ((string)(results[1]));
            directLink = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload, which does the work.
        /// </summary>
        public void GetUpdateBlockingLevel2Async(int companyid, string dotnetversion) {
            this.GetUpdateBlockingLevel2Async(companyid, dotnetversion, null);
        }
        
        public void GetUpdateBlockingLevel2Async(int companyid, string dotnetversion, object userState) {
            // Lazily creates the completion delegate once and keeps it for all later
            // GetUpdateBlockingLevel2Async calls on this proxy.
            if ((this.GetUpdateBlockingLevel2OperationCompleted == null)) {
                this.GetUpdateBlockingLevel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateBlockingLevel2OperationCompleted);
            }
            // Returns without waiting. The result array is delivered later to
            // OnGetUpdateBlockingLevel2OperationCompleted on the captured synchronization context.
            this.InvokeAsync("GetUpdateBlockingLevel2", new object[] {
                        companyid,
                        dotnetversion}, this.GetUpdateBlockingLevel2OperationCompleted, userState);
        }
        
        private void OnGetUpdateBlockingLevel2OperationCompleted(object arg) {
            // Nothing is forwarded unless hd is set.
            if ((this.hd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed on, so the return value and both out strings
                // reach hd together through GetUpdateBlockingLevel2CompletedEventArgs, along with
                // any error and the caller's userState.
                this.hd(this, new GetUpdateBlockingLevel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks the result as base64Binary, so the file content arrives as
        /// base64 text and is decoded into a byte array before Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetUpdatedFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUpdatedFile(
                    string key, 
                    string productname, 
                    string filename) {
            // Sends key, productname and filename as three string elements, in that order, inside
            // a GetUpdatedFile wrapper.
            object[] results = this.Invoke("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename});
            // The decoded bytes are at index 0 and are returned as they are, with no length or
            // content check here.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the file download. The bytes are read later through
        /// EndGetUpdatedFile.
        /// </summary>
        public System.IAsyncResult BeginGetUpdatedFile(string key, string productname, string filename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the download started by BeginGetUpdatedFile, rethrows its failure if there was
        /// one, and returns the decoded bytes from index 0.
        /// </summary>
        public byte[] EndGetUpdatedFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetUpdatedFileAsync(string key, string productname, string filename) {
            this.GetUpdatedFileAsync(key, productname, filename, null);
        }
        
        public void GetUpdatedFileAsync(string key, string productname, string filename, object userState) {
            // The delegate is created only on the first asynchronous download and is shared by
            // every later one.
            if ((this.GetUpdatedFileOperationCompleted == null)) {
                this.GetUpdatedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedFileOperationCompleted);
            }
            // The response bytes reach OnGetUpdatedFileOperationCompleted through the captured
            // synchronization context, with userState carried along.
            this.InvokeAsync("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename}, this.GetUpdatedFileOperationCompleted, userState);
        }
        
        private void OnGetUpdatedFileOperationCompleted(object arg) {
            // A finished download is reported only when he is set.
            // GetUpdatedFileCompletedEventArgs gets the full Results array, so the byte array is
            // still at index 0.
            if ((this.he != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.he(this, new GetUpdatedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the key and an array of WSFileInfoRequest. The XML serializer writes each array
        /// element as a child of the infoRequests element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFileInfos2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos2(string key, WSFileInfoRequest[] infoRequests) {
            // The request array is passed as one argument, so the object array has two entries
            // however many requests it holds.
            object[] results = this.Invoke("GetFileInfos2", new object[] {
                        key,
                        infoRequests});
            // The response array of SerFileInfo is cast from index 0. Its length is set by the
            // server and need not match the number of requests sent.
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetFileInfos2. The SerFileInfo array is read later through
        /// EndGetFileInfos2.
        /// </summary>
        public System.IAsyncResult BeginGetFileInfos2(string key, WSFileInfoRequest[] infoRequests, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos2", new object[] {
                        key,
                        infoRequests}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the matching BeginGetFileInfos2 call, then casts index 0 to a
        /// SerFileInfo array.
        /// </summary>
        public SerFileInfo[] EndGetFileInfos2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests) {
            this.GetFileInfos2Async(key, infoRequests, null);
        }
        
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests, object userState) {
            // Creates the GetFileInfos2 completion delegate once and reuses it afterwards.
            if ((this.GetFileInfos2OperationCompleted == null)) {
                this.GetFileInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfos2OperationCompleted);
            }
            // Returns at once. The results arrive at OnGetFileInfos2OperationCompleted.
            this.InvokeAsync("GetFileInfos2", new object[] {
                        key,
                        infoRequests}, this.GetFileInfos2OperationCompleted, userState);
        }
        
        private void OnGetFileInfos2OperationCompleted(object arg) {
            // Results are forwarded only when hf is set, wrapped in
            // GetFileInfos2CompletedEventArgs with the error, cancel flag and userState.
            if ((this.hf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hf(this, new GetFileInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetFileInfos2, this operation identifies what to describe by a single productname
        /// string instead of a request array. It still returns a SerFileInfo array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFileInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos(string key, string productname) {
            // Sends key and productname in that order, wrapped in a GetFileInfos element.
            object[] results = this.Invoke("GetFileInfos", new object[] {
                        key,
                        productname});
            // Index 0 holds the whole SerFileInfo array decoded from the response.
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetFileInfos. EndGetFileInfos completes it.
        /// </summary>
        public System.IAsyncResult BeginGetFileInfos(string key, string productname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos", new object[] {
                        key,
                        productname}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and rethrows any failure before casting index 0.
        /// </summary>
        public SerFileInfo[] EndGetFileInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetFileInfosAsync(string key, string productname) {
            this.GetFileInfosAsync(key, productname, null);
        }
        
        public void GetFileInfosAsync(string key, string productname, object userState) {
            // Delegate created on first use and kept for later GetFileInfosAsync calls.
            if ((this.GetFileInfosOperationCompleted == null)) {
                this.GetFileInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfosOperationCompleted);
            }
            // The result array is delivered later to OnGetFileInfosOperationCompleted.
            this.InvokeAsync("GetFileInfos", new object[] {
                        key,
                        productname}, this.GetFileInfosOperationCompleted, userState);
        }
        
        private void OnGetFileInfosOperationCompleted(object arg) {
            // Forwarded only when hg is set, with the full Results array inside
            // GetFileInfosCompletedEventArgs.
            if ((this.hg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hg(this, new GetFileInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the key. The wrapper element therefore holds a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RefreshUpdateVersions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RefreshUpdateVersions(string key) {
            // A one-element argument array, since key is the only input.
            object[] results = this.Invoke("RefreshUpdateVersions", new object[] {
                        key});
            // The string result is at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of RefreshUpdateVersions. The string is read through
        /// EndRefreshUpdateVersions.
        /// </summary>
        public System.IAsyncResult BeginRefreshUpdateVersions(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshUpdateVersions", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the matching Begin call, then returns the string at index 0.
        /// </summary>
        public string EndRefreshUpdateVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void RefreshUpdateVersionsAsync(string key) {
            this.RefreshUpdateVersionsAsync(key, null);
        }
        
        public void RefreshUpdateVersionsAsync(string key, object userState) {
            // Lazily creates the completion delegate once per proxy instance.
            if ((this.RefreshUpdateVersionsOperationCompleted == null)) {
                this.RefreshUpdateVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshUpdateVersionsOperationCompleted);
            }
            // Returns at once. The string result is posted later to
            // OnRefreshUpdateVersionsOperationCompleted.
            this.InvokeAsync("RefreshUpdateVersions", new object[] {
                        key}, this.RefreshUpdateVersionsOperationCompleted, userState);
        }
        
        private void OnRefreshUpdateVersionsOperationCompleted(object arg) {
            // Reported only when hh is set, with the results wrapped in
            // RefreshUpdateVersionsCompletedEventArgs.
            if ((this.hh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hh(this, new RefreshUpdateVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This signature is the same as GetCompanyApplicationInfos2. Only the operation name and
        /// the SOAPAction decide which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyApplicationInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos(string key, int parentCompanyID) {
            // Sends key and parentCompanyID. The element names on the wire come from these
            // parameter names.
            object[] results = this.Invoke("GetCompanyApplicationInfos", new object[] {
                        key,
                        parentCompanyID});
            // Index 0 holds the decoded GOUpdaterCompanyApplicationInfo array.
            return ((GOUpdaterCompanyApplicationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. EndGetCompanyApplicationInfos must be given the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyApplicationInfos(string key, int parentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyApplicationInfos", new object[] {
                        key,
                        parentCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request, rethrows any failure and casts index 0 to the info array.
        /// </summary>
        public GOUpdaterCompanyApplicationInfo[] EndGetCompanyApplicationInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GOUpdaterCompanyApplicationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetCompanyApplicationInfosAsync(string key, int parentCompanyID) {
            this.GetCompanyApplicationInfosAsync(key, parentCompanyID, null);
        }
        
        public void GetCompanyApplicationInfosAsync(string key, int parentCompanyID, object userState) {
            // Delegate created once and reused for this operation only.
            // GetCompanyApplicationInfos2 keeps a separate one.
            if ((this.GetCompanyApplicationInfosOperationCompleted == null)) {
                this.GetCompanyApplicationInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyApplicationInfosOperationCompleted);
            }
            // Results reach OnGetCompanyApplicationInfosOperationCompleted through the captured
            // synchronization context.
            this.InvokeAsync("GetCompanyApplicationInfos", new object[] {
                        key,
                        parentCompanyID}, this.GetCompanyApplicationInfosOperationCompleted, userState);
        }
        
        private void OnGetCompanyApplicationInfosOperationCompleted(object arg) {
            // Forwarded only when hi is set, as GetCompanyApplicationInfosCompletedEventArgs.
            if ((this.hi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hi(this, new GetCompanyApplicationInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and return type as GetCompanyApplicationInfos, but a different operation
        /// name and SOAPAction. Swapping the name string would silently call the other server
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyApplicationInfos2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos2(string key, int parentCompanyID) {
            // The operation name here is the only thing that sets this call apart from the non-2
            // version.
            object[] results = this.Invoke("GetCompanyApplicationInfos2", new object[] {
                        key,
                        parentCompanyID});
            // Index 0 holds the decoded GOUpdaterCompanyApplicationInfo array.
            return ((GOUpdaterCompanyApplicationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the 2 variant. Complete it with EndGetCompanyApplicationInfos2,
        /// not the non-2 End method.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyApplicationInfos2(string key, int parentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyApplicationInfos2", new object[] {
                        key,
                        parentCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure and returns the array from index 0.
        /// </summary>
        public GOUpdaterCompanyApplicationInfo[] EndGetCompanyApplicationInfos2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GOUpdaterCompanyApplicationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetCompanyApplicationInfos2Async(string key, int parentCompanyID) {
            this.GetCompanyApplicationInfos2Async(key, parentCompanyID, null);
        }
        
        public void GetCompanyApplicationInfos2Async(string key, int parentCompanyID, object userState) {
            // Uses its own delegate field, so completions of the two variants never share a
            // callback.
            if ((this.GetCompanyApplicationInfos2OperationCompleted == null)) {
                this.GetCompanyApplicationInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyApplicationInfos2OperationCompleted);
            }
            // Returns at once. Results go to OnGetCompanyApplicationInfos2OperationCompleted.
            this.InvokeAsync("GetCompanyApplicationInfos2", new object[] {
                        key,
                        parentCompanyID}, this.GetCompanyApplicationInfos2OperationCompleted, userState);
        }
        
        private void OnGetCompanyApplicationInfos2OperationCompleted(object arg) {
            // Forwarded only when hj is set, with the full Results array.
            if ((this.hj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hj(this, new GetCompanyApplicationInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled ParentCompanyID with a capital P. With wrapped literal style
        /// the element name follows the parameter name, so renaming the parameter changes the XML
        /// sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyArgumentUpdates", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOUpdaterCompanyArgumentsInfos[] GetCompanyArgumentUpdates(string key, int ParentCompanyID) {
            // Sends key and ParentCompanyID, in that order.
            object[] results = this.Invoke("GetCompanyArgumentUpdates", new object[] {
                        key,
                        ParentCompanyID});
            // Index 0 holds the decoded GOUpdaterCompanyArgumentsInfos array.
            return ((GOUpdaterCompanyArgumentsInfos[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The array is read through EndGetCompanyArgumentUpdates.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyArgumentUpdates(string key, int ParentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyArgumentUpdates", new object[] {
                        key,
                        ParentCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the matching Begin call before casting index 0.
        /// </summary>
        public GOUpdaterCompanyArgumentsInfos[] EndGetCompanyArgumentUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GOUpdaterCompanyArgumentsInfos[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetCompanyArgumentUpdatesAsync(string key, int ParentCompanyID) {
            this.GetCompanyArgumentUpdatesAsync(key, ParentCompanyID, null);
        }
        
        public void GetCompanyArgumentUpdatesAsync(string key, int ParentCompanyID, object userState) {
            // Delegate created on first use and kept afterwards.
            if ((this.GetCompanyArgumentUpdatesOperationCompleted == null)) {
                this.GetCompanyArgumentUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyArgumentUpdatesOperationCompleted);
            }
            // Results are delivered later to OnGetCompanyArgumentUpdatesOperationCompleted.
            this.InvokeAsync("GetCompanyArgumentUpdates", new object[] {
                        key,
                        ParentCompanyID}, this.GetCompanyArgumentUpdatesOperationCompleted, userState);
        }
        
        private void OnGetCompanyArgumentUpdatesOperationCompleted(object arg) {
            // Forwarded only when hk is set, as GetCompanyArgumentUpdatesCompletedEventArgs.
            if ((this.hk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hk(this, new GetCompanyArgumentUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a key and a regCode string and returns an int company identifier, which the other
        /// company operations take as ParentCompanyID or parentCompanyID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetParentCompanyID", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetParentCompanyID(string key, string regCode) {
            // Sends key and regCode, in that order.
            object[] results = this.Invoke("GetParentCompanyID", new object[] {
                        key,
                        regCode});
            // The int result is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The int is read through EndGetParentCompanyID.
        /// </summary>
        public System.IAsyncResult BeginGetParentCompanyID(string key, string regCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetParentCompanyID", new object[] {
                        key,
                        regCode}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then unboxes the int at index 0.
        /// </summary>
        public int EndGetParentCompanyID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetParentCompanyIDAsync(string key, string regCode) {
            this.GetParentCompanyIDAsync(key, regCode, null);
        }
        
        public void GetParentCompanyIDAsync(string key, string regCode, object userState) {
            // Delegate created once and reused.
            if ((this.GetParentCompanyIDOperationCompleted == null)) {
                this.GetParentCompanyIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentCompanyIDOperationCompleted);
            }
            // Returns at once. The int result is posted to OnGetParentCompanyIDOperationCompleted.
            this.InvokeAsync("GetParentCompanyID", new object[] {
                        key,
                        regCode}, this.GetParentCompanyIDOperationCompleted, userState);
        }
        
        private void OnGetParentCompanyIDOperationCompleted(object arg) {
            // Forwarded only when hl is set, wrapped in GetParentCompanyIDCompletedEventArgs.
            if ((this.hl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hl(this, new GetParentCompanyIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the company identifier as ParentCompanyID, again with a capital P, which sets the
        /// element name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyName(string key, int ParentCompanyID) {
            // Sends key and ParentCompanyID inside a GetCompanyName wrapper.
            object[] results = this.Invoke("GetCompanyName", new object[] {
                        key,
                        ParentCompanyID});
            // The string result is at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The name is read through EndGetCompanyName.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyName(string key, int ParentCompanyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyName", new object[] {
                        key,
                        ParentCompanyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the string at index 0.
        /// </summary>
        public string EndGetCompanyName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetCompanyNameAsync(string key, int ParentCompanyID) {
            this.GetCompanyNameAsync(key, ParentCompanyID, null);
        }
        
        public void GetCompanyNameAsync(string key, int ParentCompanyID, object userState) {
            // Delegate created on first use only.
            if ((this.GetCompanyNameOperationCompleted == null)) {
                this.GetCompanyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyNameOperationCompleted);
            }
            // The result is delivered later to OnGetCompanyNameOperationCompleted.
            this.InvokeAsync("GetCompanyName", new object[] {
                        key,
                        ParentCompanyID}, this.GetCompanyNameOperationCompleted, userState);
        }
        
        private void OnGetCompanyNameOperationCompleted(object arg) {
            // Forwarded only when hm is set, as GetCompanyNameCompletedEventArgs.
            if ((this.hm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hm(this, new GetCompanyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This variant takes a companyid and returns ServiceFormSpecInfo2 entries.
        /// GetAvailableForms takes only the key and returns ServiceFormSpecInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableForms2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo2[] GetAvailableForms2(string key, int companyid) {
            // Sends key and companyid, in that order.
            object[] results = this.Invoke("GetAvailableForms2", new object[] {
                        key,
                        companyid});
            // Index 0 holds the decoded ServiceFormSpecInfo2 array.
            return ((ServiceFormSpecInfo2[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. Complete it with EndGetAvailableForms2.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableForms2(string key, int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableForms2", new object[] {
                        key,
                        companyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure and casts index 0 to the ServiceFormSpecInfo2 array.
        /// </summary>
        public ServiceFormSpecInfo2[] EndGetAvailableForms2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormSpecInfo2[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetAvailableForms2Async(string key, int companyid) {
            this.GetAvailableForms2Async(key, companyid, null);
        }
        
        public void GetAvailableForms2Async(string key, int companyid, object userState) {
            // Delegate created once and kept for this operation.
            if ((this.GetAvailableForms2OperationCompleted == null)) {
                this.GetAvailableForms2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableForms2OperationCompleted);
            }
            // Results go to OnGetAvailableForms2OperationCompleted.
            this.InvokeAsync("GetAvailableForms2", new object[] {
                        key,
                        companyid}, this.GetAvailableForms2OperationCompleted, userState);
        }
        
        private void OnGetAvailableForms2OperationCompleted(object arg) {
            // Forwarded only when hn is set.
            if ((this.hn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hn(this, new GetAvailableForms2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the key. It returns the older ServiceFormSpecInfo type rather than
        /// ServiceFormSpecInfo2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo[] GetAvailableForms(string key) {
            // A one-element argument array holding the key.
            object[] results = this.Invoke("GetAvailableForms", new object[] {
                        key});
            // Index 0 holds the decoded ServiceFormSpecInfo array.
            return ((ServiceFormSpecInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The array is read through EndGetAvailableForms.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableForms(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableForms", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts index 0.
        /// </summary>
        public ServiceFormSpecInfo[] EndGetAvailableForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormSpecInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetAvailableFormsAsync(string key) {
            this.GetAvailableFormsAsync(key, null);
        }
        
        public void GetAvailableFormsAsync(string key, object userState) {
            // Delegate created on first use and reused.
            if ((this.GetAvailableFormsOperationCompleted == null)) {
                this.GetAvailableFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFormsOperationCompleted);
            }
            // Returns at once. Results arrive at OnGetAvailableFormsOperationCompleted.
            this.InvokeAsync("GetAvailableForms", new object[] {
                        key}, this.GetAvailableFormsOperationCompleted, userState);
        }
        
        private void OnGetAvailableFormsOperationCompleted(object arg) {
            // Forwarded only when ho is set, as GetAvailableFormsCompletedEventArgs.
            if ((this.ho != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ho(this, new GetAvailableFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects a form specification by formtaxtype, year and formtype instead of by identifier.
        /// The result comes back as base64 text, decoded to bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecFromInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype) {
            // The four arguments must stay in this order: key, formtaxtype, year, formtype. year
            // travels as an int element.
            object[] results = this.Invoke("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype});
            // Returns the decoded specification bytes from index 0.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The bytes are read through EndGetFormSpecFromInfo.
        /// </summary>
        public System.IAsyncResult BeginGetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the matching Begin call, then returns the bytes at index 0.
        /// </summary>
        public byte[] EndGetFormSpecFromInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype) {
            this.GetFormSpecFromInfoAsync(key, formtaxtype, year, formtype, null);
        }
        
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype, object userState) {
            // Delegate created once per proxy and reused.
            if ((this.GetFormSpecFromInfoOperationCompleted == null)) {
                this.GetFormSpecFromInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecFromInfoOperationCompleted);
            }
            // The bytes are delivered later to OnGetFormSpecFromInfoOperationCompleted, together
            // with userState.
            this.InvokeAsync("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype}, this.GetFormSpecFromInfoOperationCompleted, userState);
        }
        
        private void OnGetFormSpecFromInfoOperationCompleted(object arg) {
            // Forwarded only when hp is set, with the full Results array in
            // GetFormSpecFromInfoCompletedEventArgs.
            if ((this.hp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hp(this, new GetFormSpecFromInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a form specification by numeric formspecid. The base64 response is decoded to a
        /// byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpec(string key, int formspecid) {
            // Sends key and formspecid inside a GetFormSpec wrapper.
            object[] results = this.Invoke("GetFormSpec", new object[] {
                        key,
                        formspecid});
            // Returns the decoded bytes from index 0.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The bytes are read through EndGetFormSpec.
        /// </summary>
        public System.IAsyncResult BeginGetFormSpec(string key, int formspecid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpec", new object[] {
                        key,
                        formspecid}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the bytes at index 0.
        /// </summary>
        public byte[] EndGetFormSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument GetFormSpecAsync overload.
        /// </summary>
        public void GetFormSpecAsync(string key, int formspecid) {
            this.GetFormSpecAsync(key, formspecid, null);
        }
    }
}
