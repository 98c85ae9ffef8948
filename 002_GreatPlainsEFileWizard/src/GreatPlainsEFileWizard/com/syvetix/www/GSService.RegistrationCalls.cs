/*
 * Client-side proxy methods that call a SOAP web service over HTTP, built on the .NET
 * SoapHttpClientProtocol base class. Each remote operation is exposed in up to three forms: a
 * blocking method that calls Invoke and casts the first element of the returned object array, a
 * Begin/End pair built on BeginInvoke and EndInvoke for the IAsyncResult pattern, and ...Async
 * overloads that call InvokeAsync and report later through a private On...Completed method. The
 * blocking method carries the SoapDocumentMethod attribute, and every other form passes the same
 * operation name string, which the base class uses to find that attribute's SOAP action,
 * namespaces and literal wrapped encoding. Each ...Async operation keeps one lazily created
 * SendOrPostCallback in a field, and the base class invokes it when the call ends.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetIs1099Basic without blocking the caller. The key and companyid values are
        /// packed into the argument array in parameter order. The caller's userState comes back
        /// unchanged in the completion arguments, so overlapping calls can be told apart.
        /// </summary>
        public void GetIs1099BasicAsync(string key, int companyid, object userState) {
            // The completion delegate is created on first use and then kept in the field. Later
            // calls reuse that one SendOrPostCallback instead of allocating a new delegate on
            // every request.
            if ((this.GetIs1099BasicOperationCompleted == null)) {
                this.GetIs1099BasicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIs1099BasicOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so a call started on a UI
            // thread has its completion posted back to that thread. The base class tracks pending
            // calls by userState, so two calls that are still running should not share the same
            // non-null state object.
            this.InvokeAsync("GetIs1099Basic", new object[] {
                        key,
                        companyid}, this.GetIs1099BasicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the async GetIs1099Basic call has finished. The base class hands in an
        /// InvokeCompletedEventArgs, and its Results, Error, Cancelled and UserState are passed
        /// into a GetIs1099BasicCompletedEventArgs for the receiver.
        /// </summary>
        private void OnGetIs1099BasicOperationCompleted(object arg) {
            // If aa is null, nothing is raised and the outcome is not reported anywhere, whether
            // it succeeded or failed.
            if ((this.aa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aa(this, new GetIs1099BasicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction header and the request and response namespaces.
        /// Literal with Wrapped means the arguments travel as schema-typed child elements of one
        /// wrapper element named after the operation. Parameter names therefore become XML element
        /// names on the wire, and renaming one changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99Boxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ten99Box[] GetTen99Boxes(string key, int year) {
            // Invoke blocks until the HTTP response is parsed and throws on a SOAP fault or a
            // transport error. The array it returns holds the return value at index 0, followed by
            // any out values.
            object[] results = this.Invoke("GetTen99Boxes", new object[] {
                        key,
                        year});
            // Element 0 is already deserialized as the method's declared return type, so this cast
            // only retypes the reference to Ten99Box[].
            return ((Ten99Box[])(results[0]));
        }
        
        /// <summary>
        /// This is the Begin half of the IAsyncResult pattern: the request is started and control
        /// returns at once. The callback, if one is given, runs when the response is in, and
        /// asyncState is exposed as the returned result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetTen99Boxes(string key, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTen99Boxes", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetTen99Boxes. EndInvoke waits if the
        /// call is still running and rethrows any fault; the boxes are then read from index 0,
        /// exactly as in the blocking form.
        /// </summary>
        public Ten99Box[] EndGetTen99Boxes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ten99Box[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState, so the completion arguments carry
        /// no caller state.
        /// </summary>
        public void GetTen99BoxesAsync(string key, int year) {
            this.GetTen99BoxesAsync(key, year, null);
        }
        
        /// <summary>
        /// Uses the same lazy-delegate and InvokeAsync steps as the other ...Async methods, with
        /// key and year as the two arguments.
        /// </summary>
        public void GetTen99BoxesAsync(string key, int year, object userState) {
            if ((this.GetTen99BoxesOperationCompleted == null)) {
                this.GetTen99BoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99BoxesOperationCompleted);
            }
            this.InvokeAsync("GetTen99Boxes", new object[] {
                        key,
                        year}, this.GetTen99BoxesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished GetTen99Boxes call to ab as a GetTen99BoxesCompletedEventArgs. Error
        /// and Cancelled are carried through, so a receiver should check them before using any
        /// result.
        /// </summary>
        private void OnGetTen99BoxesOperationCompleted(object arg) {
            if ((this.ab != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ab(this, new GetTen99BoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a type string between key and year. On the wire the three values appear as wrapper
        /// child elements named key, type and year, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99WithholdingBox", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ten99Box GetTen99WithholdingBox(string key, string type, int year) {
            // The array order must follow this method's parameter list. Invoke finds the method
            // registered under the name GetTen99WithholdingBox and serializes the values by
            // position.
            object[] results = this.Invoke("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year});
            // A single Ten99Box comes back here, unlike GetTen99Boxes, which returns an array.
            return ((Ten99Box)(results[0]));
        }
        
        /// <summary>
        /// Same three inputs as the blocking call, followed by the standard callback and state. The
        /// request is sent without waiting for the response.
        /// </summary>
        public System.IAsyncResult BeginGetTen99WithholdingBox(string key, string type, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginGetTen99WithholdingBox. Any fault from the server
        /// surfaces here as an exception rather than in the Begin call.
        /// </summary>
        public Ten99Box EndGetTen99WithholdingBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ten99Box)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void GetTen99WithholdingBoxAsync(string key, string type, int year) {
            this.GetTen99WithholdingBoxAsync(key, type, year, null);
        }
        
        /// <summary>
        /// The completion delegate field is set once and shared by every
        /// GetTen99WithholdingBoxAsync call made on this proxy instance.
        /// </summary>
        public void GetTen99WithholdingBoxAsync(string key, string type, int year, object userState) {
            if ((this.GetTen99WithholdingBoxOperationCompleted == null)) {
                this.GetTen99WithholdingBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99WithholdingBoxOperationCompleted);
            }
            this.InvokeAsync("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year}, this.GetTen99WithholdingBoxOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the withholding-box result, error, cancel flag and user state to ac, but only
        /// when ac is non-null.
        /// </summary>
        private void OnGetTen99WithholdingBoxOperationCompleted(object arg) {
            if ((this.ac != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ac(this, new GetTen99WithholdingBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Include1099 sends five values (key, type, box, val and year) and gets back a bool
        /// decided by the server. Note that val is passed as a string, not a number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Include1099", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Include1099(string key, string type, string box, string val, int year) {
            // Five arguments in declaration order. For example, a call with type "T", box "B", val
            // "10" and year n produces an array of {key, "T", "B", "10", n}.
            object[] results = this.Invoke("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year});
            // Element 0 holds the boxed bool return value, which is unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of Include1099. The callback runs on a thread the base class chooses,
        /// not on the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BeginInclude1099(string key, string type, string box, string val, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until Include1099 has finished if it has not already, then unboxes the bool from
        /// index 0.
        /// </summary>
        public bool EndInclude1099(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller state.
        /// </summary>
        public void Include1099Async(string key, string type, string box, string val, int year) {
            this.Include1099Async(key, type, box, val, year, null);
        }
        
        /// <summary>
        /// Starts Include1099 through InvokeAsync. The outcome arrives later in
        /// OnInclude1099OperationCompleted rather than as a return value.
        /// </summary>
        public void Include1099Async(string key, string type, string box, string val, int year, object userState) {
            if ((this.Include1099OperationCompleted == null)) {
                this.Include1099OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInclude1099OperationCompleted);
            }
            this.InvokeAsync("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year}, this.Include1099OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Include1099 outcome in an Include1099CompletedEventArgs and passes it to ad.
        /// </summary>
        private void OnInclude1099OperationCompleted(object arg) {
            if ((this.ad != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ad(this, new Include1099CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the key and a year and returns an array of VendorBoxMin, each deserialized from
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get1099BoxMins", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorBoxMin[] Get1099BoxMins(string key, int year) {
            object[] results = this.Invoke("Get1099BoxMins", new object[] {
                        key,
                        year});
            // The array is produced by the XML serializer from the response body; it is not a
            // cached or shared instance.
            return ((VendorBoxMin[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of Get1099BoxMins with the same two inputs.
        /// </summary>
        public System.IAsyncResult BeginGet1099BoxMins(string key, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get1099BoxMins", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes Get1099BoxMins and returns the array read from index 0.
        /// </summary>
        public VendorBoxMin[] EndGet1099BoxMins(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VendorBoxMin[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void Get1099BoxMinsAsync(string key, int year) {
            this.Get1099BoxMinsAsync(key, year, null);
        }
        
        /// <summary>
        /// Lazily binds OnGet1099BoxMinsOperationCompleted, then queues the request with key and
        /// year.
        /// </summary>
        public void Get1099BoxMinsAsync(string key, int year, object userState) {
            if ((this.Get1099BoxMinsOperationCompleted == null)) {
                this.Get1099BoxMinsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet1099BoxMinsOperationCompleted);
            }
            this.InvokeAsync("Get1099BoxMins", new object[] {
                        key,
                        year}, this.Get1099BoxMinsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the Get1099BoxMins result and status to ae inside a
        /// Get1099BoxMinsCompletedEventArgs.
        /// </summary>
        private void OnGet1099BoxMinsOperationCompleted(object arg) {
            if ((this.ae != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ae(this, new Get1099BoxMinsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetVendorBoxes takes only the key, so the wrapper element holds a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetVendorBoxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorBox[] GetVendorBoxes(string key) {
            // Even a single argument is sent as a one-element array, because Invoke always expects
            // the full parameter list.
            object[] results = this.Invoke("GetVendorBoxes", new object[] {
                        key});
            return ((VendorBox[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the lone key argument.
        /// </summary>
        public System.IAsyncResult BeginGetVendorBoxes(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVendorBoxes", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the VendorBox array from index 0 once the call has completed.
        /// </summary>
        public VendorBox[] EndGetVendorBoxes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VendorBox[])(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the overload below.
        /// </summary>
        public void GetVendorBoxesAsync(string key) {
            this.GetVendorBoxesAsync(key, null);
        }
        
        /// <summary>
        /// Starts GetVendorBoxes in the background, creating its completion delegate on the first
        /// call.
        /// </summary>
        public void GetVendorBoxesAsync(string key, object userState) {
            if ((this.GetVendorBoxesOperationCompleted == null)) {
                this.GetVendorBoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorBoxesOperationCompleted);
            }
            this.InvokeAsync("GetVendorBoxes", new object[] {
                        key}, this.GetVendorBoxesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the vendor-box outcome to af, if af is set.
        /// </summary>
        private void OnGetVendorBoxesOperationCompleted(object arg) {
            if ((this.af != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.af(this, new GetVendorBoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation names its first argument webkey rather than key, so the request element
        /// is named webkey. The second argument is the integer parentcompanyid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyAdvancedPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyAdvancedPassword(string webkey, int parentcompanyid) {
            object[] results = this.Invoke("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid});
            // The string in element 0 is returned unchanged to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for GetCompanyAdvancedPassword; webkey and parentcompanyid are sent in that
        /// order.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyAdvancedPassword(string webkey, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the password call and returns the string at index 0.
        /// </summary>
        public string EndGetCompanyAdvancedPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid) {
            this.GetCompanyAdvancedPasswordAsync(webkey, parentcompanyid, null);
        }
        
        /// <summary>
        /// Starts GetCompanyAdvancedPassword asynchronously; the result comes back through ag.
        /// </summary>
        public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid, object userState) {
            if ((this.GetCompanyAdvancedPasswordOperationCompleted == null)) {
                this.GetCompanyAdvancedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAdvancedPasswordOperationCompleted);
            }
            this.InvokeAsync("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid}, this.GetCompanyAdvancedPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call in a GetCompanyAdvancedPasswordCompletedEventArgs and passes it
        /// to ag, if ag is set.
        /// </summary>
        private void OnGetCompanyAdvancedPasswordOperationCompleted(object arg) {
            if ((this.ag != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ag(this, new GetCompanyAdvancedPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four inputs go out, and two values come back: the ServiceRegistrationInfo as the return
        /// value and a string through the out parameter error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceRegistrationInfo GetRegistrationInfo(string key, string companyname, string regkey, string theirID, out string error) {
            // Only the four inputs are sent. The out parameter is not part of the request array,
            // because out values exist only in the response.
            object[] results = this.Invoke("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID});
            error = ((string)(results[1]));
            return ((ServiceRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes no out parameter; the error text is collected later in
        /// EndGetRegistrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetRegistrationInfo(string key, string companyname, string regkey, string theirID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID}, callback, asyncState);
        }
        
        /// <summary>
        /// The End form supplies the out parameter that Begin could not. It uses the same index
        /// layout as the blocking call: the registration info at 0 and the error at 1.
        /// </summary>
        public ServiceRegistrationInfo EndGetRegistrationInfo(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((ServiceRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no caller state.
        /// </summary>
        public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID) {
            this.GetRegistrationInfoAsync(key, companyname, regkey, theirID, null);
        }
        
        /// <summary>
        /// Starts GetRegistrationInfo asynchronously; no out parameter appears in this form.
        /// </summary>
        public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID, object userState) {
            if ((this.GetRegistrationInfoOperationCompleted == null)) {
                this.GetRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID}, this.GetRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the whole Results array, not just element 0, into
        /// GetRegistrationInfoCompletedEventArgs, so both returned values reach the receiver.
        /// </summary>
        private void OnGetRegistrationInfoOperationCompleted(object arg) {
            if ((this.ah != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ah(this, new GetRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns nothing, so a successful call is known only by the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UpdateCompanyAccountingPackage", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName) {
            // The array that Invoke returns is discarded, because a void operation has no return
            // value to read.
            this.Invoke("UpdateCompanyAccountingPackage", new object[] {
                        key,
                        parentCompanyId,
                        version,
                        groupingName});
        }
        
        /// <summary>
        /// Begin form of the void update, with the same four inputs.
        /// </summary>
        public System.IAsyncResult BeginUpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCompanyAccountingPackage", new object[] {
                        key,
                        parentCompanyId,
                        version,
                        groupingName}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed to finish the call and to rethrow any fault, even though
        /// nothing is returned.
        /// </summary>
        public void EndUpdateCompanyAccountingPackage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void UpdateCompanyAccountingPackageAsync(string key, int parentCompanyId, string version, string groupingName) {
            this.UpdateCompanyAccountingPackageAsync(key, parentCompanyId, version, groupingName, null);
        }
        
        /// <summary>
        /// Starts the update in the background; completion is reported through ai.
        /// </summary>
        public void UpdateCompanyAccountingPackageAsync(string key, int parentCompanyId, string version, string groupingName, object userState) {
            if ((this.UpdateCompanyAccountingPackageOperationCompleted == null)) {
                this.UpdateCompanyAccountingPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCompanyAccountingPackageOperationCompleted);
            }
            this.InvokeAsync("UpdateCompanyAccountingPackage", new object[] {
                        key,
                        parentCompanyId,
                        version,
                        groupingName}, this.UpdateCompanyAccountingPackageOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, this uses a plain AsyncCompletedEventArgs holding only the
        /// error, the cancel flag and the user state. Results is not passed along.
        /// </summary>
        private void OnUpdateCompanyAccountingPackageOperationCompleted(object arg) {
            if ((this.ai != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ai(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int array for a grouping name, sent together with the key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllAccountingPackagesByGroupingName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetAllAccountingPackagesByGroupingName(string key, string groupingName) {
            object[] results = this.Invoke("GetAllAccountingPackagesByGroupingName", new object[] {
                        key,
                        groupingName});
            // Element 0 is cast to int[]; the integers come straight from the response XML.
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllAccountingPackagesByGroupingName(string key, string groupingName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllAccountingPackagesByGroupingName", new object[] {
                        key,
                        groupingName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup and returns the int array at index 0.
        /// </summary>
        public int[] EndGetAllAccountingPackagesByGroupingName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        public void GetAllAccountingPackagesByGroupingNameAsync(string key, string groupingName) {
            this.GetAllAccountingPackagesByGroupingNameAsync(key, groupingName, null);
        }
        
        /// <summary>
        /// Lazily binds the completion callback, then starts
        /// GetAllAccountingPackagesByGroupingName.
        /// </summary>
        public void GetAllAccountingPackagesByGroupingNameAsync(string key, string groupingName, object userState) {
            if ((this.GetAllAccountingPackagesByGroupingNameOperationCompleted == null)) {
                this.GetAllAccountingPackagesByGroupingNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAccountingPackagesByGroupingNameOperationCompleted);
            }
            this.InvokeAsync("GetAllAccountingPackagesByGroupingName", new object[] {
                        key,
                        groupingName}, this.GetAllAccountingPackagesByGroupingNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the lookup outcome to aj as a
        /// GetAllAccountingPackagesByGroupingNameCompletedEventArgs.
        /// </summary>
        private void OnGetAllAccountingPackagesByGroupingNameOperationCompleted(object arg) {
            if ((this.aj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aj(this, new GetAllAccountingPackagesByGroupingNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an existing ServiceFormRegistrationInfo, serialized as XML, and returns the one
        /// the server sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RefreshFormRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo RefreshFormRegistrationInfo(string key, ServiceFormRegistrationInfo oldinfo) {
            // The oldinfo object is serialized into the request. Changes the server makes do not
            // appear in that instance; they appear only in the returned object.
            object[] results = this.Invoke("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo});
            // The returned ServiceFormRegistrationInfo is a new object deserialized from the
            // response, not the oldinfo instance that was passed in.
            return ((ServiceFormRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the refresh; oldinfo is serialized when the request is built.
        /// </summary>
        public System.IAsyncResult BeginRefreshFormRegistrationInfo(string key, ServiceFormRegistrationInfo oldinfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the refreshed ServiceFormRegistrationInfo read from index 0.
        /// </summary>
        public ServiceFormRegistrationInfo EndRefreshFormRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no caller state.
        /// </summary>
        public void RefreshFormRegistrationInfoAsync(string key, ServiceFormRegistrationInfo oldinfo) {
            this.RefreshFormRegistrationInfoAsync(key, oldinfo, null);
        }
        
        /// <summary>
        /// Starts the refresh asynchronously; the result comes back through ak.
        /// </summary>
        public void RefreshFormRegistrationInfoAsync(string key, ServiceFormRegistrationInfo oldinfo, object userState) {
            if ((this.RefreshFormRegistrationInfoOperationCompleted == null)) {
                this.RefreshFormRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshFormRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo}, this.RefreshFormRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the refresh outcome and passes it to ak, if ak is set.
        /// </summary>
        private void OnRefreshFormRegistrationInfoOperationCompleted(object arg) {
            if ((this.ak != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ak(this, new RefreshFormRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up form registration entries for a parent company id and a theirid string,
        /// returning an array of ServiceFormRegistrationInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo[] GetFormRegistrationInfo(string key, int parentcompanyid, string theirid) {
            // The three arguments are sent in the order key, parentcompanyid, theirid, matching
            // the parameter list.
            object[] results = this.Invoke("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid});
            // Element 0 is cast to ServiceFormRegistrationInfo[].
            return ((ServiceFormRegistrationInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormRegistrationInfo(string key, int parentcompanyid, string theirid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GetFormRegistrationInfo and returns its array.
        /// </summary>
        public ServiceFormRegistrationInfo[] EndGetFormRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo[])(results[0]));
        }
        
        public void GetFormRegistrationInfoAsync(string key, int parentcompanyid, string theirid) {
            this.GetFormRegistrationInfoAsync(key, parentcompanyid, theirid, null);
        }
        
        /// <summary>
        /// Starts GetFormRegistrationInfo in the background, reusing the stored delegate after the
        /// first call.
        /// </summary>
        public void GetFormRegistrationInfoAsync(string key, int parentcompanyid, string theirid, object userState) {
            if ((this.GetFormRegistrationInfoOperationCompleted == null)) {
                this.GetFormRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, this.GetFormRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to al inside a GetFormRegistrationInfoCompletedEventArgs.
        /// </summary>
        private void OnGetFormRegistrationInfoOperationCompleted(object arg) {
            if ((this.al != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.al(this, new GetFormRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetFormRegistrationInfo but is a separate operation with its
        /// own SOAP action, and it returns ServiceFormRegistrationInfo2 elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormRegistrationInfo2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo2[] GetFormRegistrationInfo2(string key, int parentcompanyid, string theirid) {
            // The operation name string must be GetFormRegistrationInfo2 exactly. Passing
            // GetFormRegistrationInfo here would use the other method's attribute and return type.
            object[] results = this.Invoke("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid});
            // The cast is to ServiceFormRegistrationInfo2[], matching this method's declared
            // return type.
            return ((ServiceFormRegistrationInfo2[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormRegistrationInfo2(string key, int parentcompanyid, string theirid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the ServiceFormRegistrationInfo2 array from index 0.
        /// </summary>
        public ServiceFormRegistrationInfo2[] EndGetFormRegistrationInfo2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo2[])(results[0]));
        }
        
        public void GetFormRegistrationInfo2Async(string key, int parentcompanyid, string theirid) {
            this.GetFormRegistrationInfo2Async(key, parentcompanyid, theirid, null);
        }
        
        /// <summary>
        /// Starts GetFormRegistrationInfo2 asynchronously; the outcome is reported through am.
        /// </summary>
        public void GetFormRegistrationInfo2Async(string key, int parentcompanyid, string theirid, object userState) {
            if ((this.GetFormRegistrationInfo2OperationCompleted == null)) {
                this.GetFormRegistrationInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormRegistrationInfo2OperationCompleted);
            }
            this.InvokeAsync("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, this.GetFormRegistrationInfo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to am inside a GetFormRegistrationInfo2CompletedEventArgs.
        /// </summary>
        private void OnGetFormRegistrationInfo2OperationCompleted(object arg) {
            if ((this.am != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.am(this, new GetFormRegistrationInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FormsUsageRequest", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FormsUsageRequest(string @key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname) {
            // Ten values go out in exactly this order. Note that entities and acctpackid are ints
            // while reportingdate is a string, so the caller decides its text format.
            object[] results = this.Invoke("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname});
            // The server's reply is a single string, taken from element 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with all ten inputs plus the callback and state, in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginFormsUsageRequest(string @key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes FormsUsageRequest and returns the reply string.
        /// </summary>
        public string EndFormsUsageRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all ten values to the full overload with a null userState.
        /// </summary>
        public void FormsUsageRequestAsync(string @key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname) {
            this.FormsUsageRequestAsync(key, companyid, theirid, companyname, taxtype, entities, reportingdate, regcode, acctpackid, regcompanyname, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then starts FormsUsageRequest with the ten-value
        /// array.
        /// </summary>
        public void FormsUsageRequestAsync(string @key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname, object userState) {
            if ((this.FormsUsageRequestOperationCompleted == null)) {
                this.FormsUsageRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormsUsageRequestOperationCompleted);
            }
            this.InvokeAsync("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname}, this.FormsUsageRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion through FormsUsageRequestCompletedEvent, passing the Results array,
        /// error, cancel flag and user state.
        /// </summary>
        private void OnFormsUsageRequestOperationCompleted(object arg) {
            // Nothing is raised when FormsUsageRequestCompletedEvent has no subscribers.
            if ((this.FormsUsageRequestCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FormsUsageRequestCompletedEvent(this, new FormsUsageRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server whether a company id is authorized, sending the key and companyID and
        /// receiving a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsAuthorizedForBinaryStream", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthorizedForBinaryStream(string key, int companyID) {
            object[] results = this.Invoke("IsAuthorizedForBinaryStream", new object[] {
                        key,
                        companyID});
            // Element 0 holds the boxed bool answer, which is unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the authorization check.
        /// </summary>
        public System.IAsyncResult BeginIsAuthorizedForBinaryStream(string key, int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsAuthorizedForBinaryStream", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the check and unboxes the bool; any fault is rethrown here.
        /// </summary>
        public bool EndIsAuthorizedForBinaryStream(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no caller state.
        /// </summary>
        public void IsAuthorizedForBinaryStreamAsync(string key, int companyID) {
            this.IsAuthorizedForBinaryStreamAsync(key, companyID, null);
        }
        
        /// <summary>
        /// Binds OnIsAuthorizedForBinaryStreamOperationCompleted once, then queues the request.
        /// </summary>
        public void IsAuthorizedForBinaryStreamAsync(string key, int companyID, object userState) {
            if ((this.IsAuthorizedForBinaryStreamOperationCompleted == null)) {
                this.IsAuthorizedForBinaryStreamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAuthorizedForBinaryStreamOperationCompleted);
            }
            // As with the other ...Async calls, the outcome is delivered through the stored
            // completion callback rather than returned from this method.
            this.InvokeAsync("IsAuthorizedForBinaryStream", new object[] {
                        key,
                        companyID}, this.IsAuthorizedForBinaryStreamOperationCompleted, userState);
        }
    }
}
