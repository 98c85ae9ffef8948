/*
 * Sends named operations to a SOAP web service over HTTP and hands back typed results, covering
 * invoices, usage logging, registration lookups, rule and fee lookups and garnishment records.
 * Most operations come in three shapes: a blocking call, a Begin/End pair built on IAsyncResult,
 * and Async overloads that report back through a completion handler. Every shape passes the
 * operation name and an ordered argument array to the inherited protocol methods, which build a
 * wrapped, literal document-style message. For operations that return data, the reply comes back
 * as an object array whose first slot is cast to the declared type. Each Async path keeps its own
 * SendOrPostCallback field, created on first use, and that callback turns the base class's
 * InvokeCompletedEventArgs into the arguments handed to subscribers.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CreateSSNVInvoice", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity) {
            // The string must match this method's name so the base class can find the
            // SoapDocumentMethod binding above. The array must list the values in the same order
            // as the method's parameters, because slots are matched to message parts by position;
            // reordering them would send values under the wrong element names. Nothing is
            // returned, so only a thrown exception, such as a SoapException for a server fault,
            // reports failure.
            this.Invoke("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity, System.AsyncCallback callback, object asyncState) {
            // Returns at once without waiting for the reply. The IAsyncResult must later go to
            // EndCreateSSNVInvoice to finish the call and surface any error, and asyncState comes
            // back unchanged through its AsyncState property.
            return this.BeginInvoke("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreateSSNVInvoice(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives if it has not yet, and rethrows any fault raised
            // during the call; there is no value to read for this operation.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CreateSSNVInvoiceAsync(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity) {
            // Forwards with a null userState, so the completion handler sees null in UserState and
            // cannot tell this call apart from other calls made the same way.
            this.CreateSSNVInvoiceAsync(key, parentcompanyid, theircompanyname, digitalsignature, quantity, null);
        }
        
        /// <remarks/>
        public void CreateSSNVInvoiceAsync(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity, object userState) {
            // The callback is built only on the first asynchronous call and then stored in the
            // field, so every later call on this instance reuses the same delegate instead of
            // allocating a new one.
            if ((this.CreateSSNVInvoiceOperationCompleted == null)) {
                this.CreateSSNVInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSSNVInvoiceOperationCompleted);
            }
            // InvokeAsync posts the stored callback through the synchronization context that was
            // current when the call started. In a Windows Forms app that means the completion runs
            // on the UI thread that made the call. The userState is also the key that CancelAsync
            // uses to find this call.
            this.InvokeAsync("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity}, this.CreateSSNVInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous CreateSSNVInvoice finishes. If nobody has subscribed to
        /// CreateSSNVInvoiceCompleted, the outcome, including any error, is not passed on to
        /// anyone.
        /// </summary>
        private void OnCreateSSNVInvoiceOperationCompleted(object arg) {
            if ((this.CreateSSNVInvoiceCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here, so this cast
                // matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough: it
                // carries only Error, Cancelled and UserState and has no Results to read.
                this.CreateSSNVInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/LogProVoyeur2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals) {
            // All eleven values go in the same order as the parameter list. The otherVals array is
            // sent as one message part holding its strings in order, so the service receives one
            // ordered list rather than separate arguments.
            this.Invoke("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals, System.AsyncCallback callback, object asyncState) {
            // The same eleven-value array as the blocking call, followed by the callback and
            // caller state. The matching EndLogProVoyeur2 must be called with the returned
            // IAsyncResult to complete the call and see any fault.
            return this.BeginInvoke("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogProVoyeur2(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any error from the call; a successful
            // reply yields nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogProVoyeur2Async(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals) {
            // Forwards every value unchanged and adds a null userState.
            this.LogProVoyeur2Async(webkey, companyid, action, emps, regkey, totalRAM, OS, DotNetVersion, ProductVersion, CPUMhz, otherVals, null);
        }
        
        /// <remarks/>
        public void LogProVoyeur2Async(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals, object userState) {
            // The first asynchronous call on this instance creates the callback and stores it;
            // later calls skip creation and pass the stored delegate.
            if ((this.LogProVoyeur2OperationCompleted == null)) {
                this.LogProVoyeur2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogProVoyeur2OperationCompleted);
            }
            // The reply is routed through LogProVoyeur2OperationCompleted on the context captured
            // at this call, with userState returned unchanged in the completion arguments.
            this.InvokeAsync("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals}, this.LogProVoyeur2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome on only when LogProVoyeur2Completed has subscribers. Because the
        /// operation has no return value, the arguments built below carry just the error, cancel
        /// flag and user state.
        /// </summary>
        private void OnLogProVoyeur2OperationCompleted(object arg) {
            if ((this.LogProVoyeur2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results from the base class are not forwarded, since the operation is void.
                this.LogProVoyeur2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/LogCalculate", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogCalculate(string webkey, string action, int companyid, string regkey, int emps) {
            // Five values are sent in parameter order; note that action comes before companyid
            // here, unlike LogProVoyeur2, so keep each array aligned with its own method's
            // signature.
            this.Invoke("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogCalculate(string webkey, string action, int companyid, string regkey, int emps, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; finish it with EndLogCalculate and the
            // returned IAsyncResult.
            return this.BeginInvoke("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogCalculate(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault; there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogCalculateAsync(string webkey, string action, int companyid, string regkey, int emps) {
            // Adds a null userState and delegates to the full overload.
            this.LogCalculateAsync(webkey, action, companyid, regkey, emps, null);
        }
        
        /// <remarks/>
        public void LogCalculateAsync(string webkey, string action, int companyid, string regkey, int emps, object userState) {
            // Creates the completion callback once and keeps it in the field for all later calls
            // on this instance.
            if ((this.LogCalculateOperationCompleted == null)) {
                this.LogCalculateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogCalculateOperationCompleted);
            }
            // The completion is posted back through LogCalculateOperationCompleted on the caller's
            // captured context.
            this.InvokeAsync("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps}, this.LogCalculateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises LogCalculateCompleted when it has subscribers; otherwise the completion is
        /// not passed on.
        /// </summary>
        private void OnLogCalculateOperationCompleted(object arg) {
            if ((this.LogCalculateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState are forwarded.
                this.LogCalculateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetProRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProRegistrationInfo GetProRegistrationInfo(string webkey, string regkey) {
            // Sends the two keys in parameter order. The base class returns an object array whose
            // slot 0 holds the deserialized return value.
            object[] results = this.Invoke("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // A plain reference cast: a null in slot 0 comes back as null, while a value of
            // another type would throw InvalidCastException, so callers should check for null
            // before reading fields.
            return ((ServiceProRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup without blocking; the value is only available from
            // EndGetProRegistrationInfo.
            return this.BeginInvoke("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceProRegistrationInfo EndGetProRegistrationInfo(System.IAsyncResult asyncResult) {
            // Waits if the reply has not arrived, and rethrows any fault before a result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call, so a null in slot 0 also yields null here.
            return ((ServiceProRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetProRegistrationInfoAsync(string webkey, string regkey) {
            // Forwards with a null userState.
            this.GetProRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <remarks/>
        public void GetProRegistrationInfoAsync(string webkey, string regkey, object userState) {
            // The callback is created on the first asynchronous lookup and reused for every later
            // one on this instance.
            if ((this.GetProRegistrationInfoOperationCompleted == null)) {
                this.GetProRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProRegistrationInfoOperationCompleted);
            }
            // The reply comes back through the stored callback on the context that was current
            // when this call was made.
            this.InvokeAsync("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetProRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome on only when GetProRegistrationInfoCompleted has subscribers.
        /// </summary>
        private void OnGetProRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetProRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the arguments carry invokeArgs.Results, so the
                // handler can read the returned registration record as well as Error, Cancelled
                // and UserState.
                this.GetProRegistrationInfoCompleted(this, new GetProRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSpecialInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfo(string key, int packageid) {
            // Sends the key and package id in parameter order.
            object[] results = this.Invoke("GetSpecialInfo", new object[] {
                        key,
                        packageid});
            // The return is an untyped object array, so callers must check and cast each element
            // themselves; a null in slot 0 yields null.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSpecialInfo(string key, int packageid, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; read the array through EndGetSpecialInfo.
            return this.BeginInvoke("GetSpecialInfo", new object[] {
                        key,
                        packageid}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndGetSpecialInfo(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSpecialInfoAsync(string key, int packageid) {
            // Forwards with a null userState.
            this.GetSpecialInfoAsync(key, packageid, null);
        }
        
        /// <remarks/>
        public void GetSpecialInfoAsync(string key, int packageid, object userState) {
            // The callback is created once per instance on first use.
            if ((this.GetSpecialInfoOperationCompleted == null)) {
                this.GetSpecialInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecialInfoOperationCompleted);
            }
            // The completion is posted through GetSpecialInfoOperationCompleted with the caller's
            // userState.
            this.InvokeAsync("GetSpecialInfo", new object[] {
                        key,
                        packageid}, this.GetSpecialInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSpecialInfoCompleted only when there are subscribers.
        /// </summary>
        private void OnGetSpecialInfoOperationCompleted(object arg) {
            if ((this.GetSpecialInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed along so the handler can reach the returned object
                // array.
                this.GetSpecialInfoCompleted(this, new GetSpecialInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSGarnishmentRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentRegistrationInfo GetWSGarnishmentRegistrationInfo(string webkey, string regkey) {
            // Same request shape as GetProRegistrationInfo, two keys in order, but it is bound to
            // a different operation and returns a different record type.
            object[] results = this.Invoke("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // A reference cast, so a null in slot 0 comes back as null.
            return ((WSGarnishmentRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWSGarnishmentRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            // Starts without blocking; complete it with EndGetWSGarnishmentRegistrationInfo.
            return this.BeginInvoke("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSGarnishmentRegistrationInfo EndGetWSGarnishmentRegistrationInfo(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any error before the cast below.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetWSGarnishmentRegistrationInfoAsync(string webkey, string regkey) {
            // Forwards with a null userState.
            this.GetWSGarnishmentRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <remarks/>
        public void GetWSGarnishmentRegistrationInfoAsync(string webkey, string regkey, object userState) {
            // The callback is created once and stored, so repeated calls reuse it.
            if ((this.GetWSGarnishmentRegistrationInfoOperationCompleted == null)) {
                this.GetWSGarnishmentRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSGarnishmentRegistrationInfoOperationCompleted);
            }
            // The reply is posted through the stored callback on the captured context.
            this.InvokeAsync("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSGarnishmentRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless GetWSGarnishmentRegistrationInfoCompleted has subscribers.
        /// </summary>
        private void OnGetWSGarnishmentRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetWSGarnishmentRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are included so the handler can read the registration record.
                this.GetWSGarnishmentRegistrationInfoCompleted(this, new GetWSGarnishmentRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSGarnishmentRegistrationInfo2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentRegistrationInfo2 GetWSGarnishmentRegistrationInfo2(string webkey, string regkey, int employees) {
            // Adds an employee count as a third value after the two keys, matching the parameter
            // order of this method.
            object[] results = this.Invoke("GetWSGarnishmentRegistrationInfo2", new object[] {
                        webkey,
                        regkey,
                        employees});
            // Casts slot 0 to the second registration record type; null passes through as null.
            return ((WSGarnishmentRegistrationInfo2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWSGarnishmentRegistrationInfo2(string webkey, string regkey, int employees, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; finish with EndGetWSGarnishmentRegistrationInfo2.
            return this.BeginInvoke("GetWSGarnishmentRegistrationInfo2", new object[] {
                        webkey,
                        regkey,
                        employees}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSGarnishmentRegistrationInfo2 EndGetWSGarnishmentRegistrationInfo2(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentRegistrationInfo2)(results[0]));
        }
        
        /// <remarks/>
        public void GetWSGarnishmentRegistrationInfo2Async(string webkey, string regkey, int employees) {
            // Forwards with a null userState.
            this.GetWSGarnishmentRegistrationInfo2Async(webkey, regkey, employees, null);
        }
        
        /// <remarks/>
        public void GetWSGarnishmentRegistrationInfo2Async(string webkey, string regkey, int employees, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.GetWSGarnishmentRegistrationInfo2OperationCompleted == null)) {
                this.GetWSGarnishmentRegistrationInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSGarnishmentRegistrationInfo2OperationCompleted);
            }
            // Three values in parameter order plus the stored callback and userState.
            this.InvokeAsync("GetWSGarnishmentRegistrationInfo2", new object[] {
                        webkey,
                        regkey,
                        employees}, this.GetWSGarnishmentRegistrationInfo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Here the completion goes to ct rather than a member named after the operation. Nothing
        /// is called while ct is null.
        /// </summary>
        private void OnGetWSGarnishmentRegistrationInfo2OperationCompleted(object arg) {
            if ((this.ct != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments wrap Results, so the returned record is available to whatever ct
                // invokes.
                this.ct(this, new GetWSGarnishmentRegistrationInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarnishmentRules", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarnishmentRules GetGarnishmentRules(string webkey, string state, int garType, int payFrequency) {
            // Sends the key, state code, garnishment type and pay frequency in that order. The two
            // ints are sent as given, so their meaning is settled by the service.
            object[] results = this.Invoke("GetGarnishmentRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency});
            // Reference cast of slot 0; null yields null.
            return ((GarnishmentRules)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGarnishmentRules(string webkey, string state, int garType, int payFrequency, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the same four values; finish with EndGetGarnishmentRules.
            return this.BeginInvoke("GetGarnishmentRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, callback, asyncState);
        }
        
        /// <remarks/>
        public GarnishmentRules EndGetGarnishmentRules(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((GarnishmentRules)(results[0]));
        }
        
        /// <remarks/>
        public void GetGarnishmentRulesAsync(string webkey, string state, int garType, int payFrequency) {
            // Forwards with a null userState.
            this.GetGarnishmentRulesAsync(webkey, state, garType, payFrequency, null);
        }
        
        /// <remarks/>
        public void GetGarnishmentRulesAsync(string webkey, string state, int garType, int payFrequency, object userState) {
            // The callback is created once per instance on first use.
            if ((this.GetGarnishmentRulesOperationCompleted == null)) {
                this.GetGarnishmentRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarnishmentRulesOperationCompleted);
            }
            // The reply returns through the stored callback on the captured context.
            this.InvokeAsync("GetGarnishmentRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, this.GetGarnishmentRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion goes to cu, and only when cu is not null.
        /// </summary>
        private void OnGetGarnishmentRulesOperationCompleted(object arg) {
            if ((this.cu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the rules object can be read from the arguments.
                this.cu(this, new GetGarnishmentRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarnishmentFeeRules", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarnishmentFeeRules GetGarnishmentFeeRules(string webkey, string state, int garType, int payFrequency) {
            // Same four inputs in the same order as GetGarnishmentRules, but bound to a separate
            // fee operation with its own return type.
            object[] results = this.Invoke("GetGarnishmentFeeRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency});
            // Reference cast of slot 0; null passes through.
            return ((GarnishmentFeeRules)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGarnishmentFeeRules(string webkey, string state, int garType, int payFrequency, System.AsyncCallback callback, object asyncState) {
            // Starts without blocking; complete with EndGetGarnishmentFeeRules.
            return this.BeginInvoke("GetGarnishmentFeeRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, callback, asyncState);
        }
        
        /// <remarks/>
        public GarnishmentFeeRules EndGetGarnishmentFeeRules(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call before reading the result.
            object[] results = this.EndInvoke(asyncResult);
            return ((GarnishmentFeeRules)(results[0]));
        }
        
        /// <remarks/>
        public void GetGarnishmentFeeRulesAsync(string webkey, string state, int garType, int payFrequency) {
            // Forwards with a null userState.
            this.GetGarnishmentFeeRulesAsync(webkey, state, garType, payFrequency, null);
        }
        
        /// <remarks/>
        public void GetGarnishmentFeeRulesAsync(string webkey, string state, int garType, int payFrequency, object userState) {
            // Created once and stored for reuse.
            if ((this.GetGarnishmentFeeRulesOperationCompleted == null)) {
                this.GetGarnishmentFeeRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarnishmentFeeRulesOperationCompleted);
            }
            // Posted back through GetGarnishmentFeeRulesOperationCompleted with the caller's
            // userState.
            this.InvokeAsync("GetGarnishmentFeeRules", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, this.GetGarnishmentFeeRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to cv only when cv is not null.
        /// </summary>
        private void OnGetGarnishmentFeeRulesOperationCompleted(object arg) {
            if ((this.cv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments include Results so the fee rules can be read.
                this.cv(this, new GetGarnishmentFeeRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarnishmentFeeRules2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarnishmentFeeRules2 GetGarnishmentFeeRules2(string webkey, string state, int garType, int payFrequency) {
            // Identical inputs to GetGarnishmentFeeRules, sent to the second fee operation and
            // read as GarnishmentFeeRules2.
            object[] results = this.Invoke("GetGarnishmentFeeRules2", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency});
            // Reference cast; null in slot 0 yields null.
            return ((GarnishmentFeeRules2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGarnishmentFeeRules2(string webkey, string state, int garType, int payFrequency, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; finish with EndGetGarnishmentFeeRules2.
            return this.BeginInvoke("GetGarnishmentFeeRules2", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, callback, asyncState);
        }
        
        /// <remarks/>
        public GarnishmentFeeRules2 EndGetGarnishmentFeeRules2(System.IAsyncResult asyncResult) {
            // Waits and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((GarnishmentFeeRules2)(results[0]));
        }
        
        /// <remarks/>
        public void GetGarnishmentFeeRules2Async(string webkey, string state, int garType, int payFrequency) {
            // Forwards with a null userState.
            this.GetGarnishmentFeeRules2Async(webkey, state, garType, payFrequency, null);
        }
        
        /// <remarks/>
        public void GetGarnishmentFeeRules2Async(string webkey, string state, int garType, int payFrequency, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.GetGarnishmentFeeRules2OperationCompleted == null)) {
                this.GetGarnishmentFeeRules2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarnishmentFeeRules2OperationCompleted);
            }
            // The reply returns through the stored callback with userState.
            this.InvokeAsync("GetGarnishmentFeeRules2", new object[] {
                        webkey,
                        state,
                        garType,
                        payFrequency}, this.GetGarnishmentFeeRules2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to cw only when cw is not null.
        /// </summary>
        private void OnGetGarnishmentFeeRules2OperationCompleted(object arg) {
            if ((this.cw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the returned fee rules are reachable.
                this.cw(this, new GetGarnishmentFeeRules2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetDailyFreq", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDailyFreq() {
            // This operation takes no parameters, so an empty array is sent; the base class still
            // needs an array, not null.
            object[] results = this.Invoke("GetDailyFreq", new object[0]);
            // Unboxing needs slot 0 to hold a boxed int; a null there would throw
            // NullReferenceException rather than give zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyFreq(System.AsyncCallback callback, object asyncState) {
            // Starts with the same empty argument array; read the number through EndGetDailyFreq.
            return this.BeginInvoke("GetDailyFreq", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetDailyFreq(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the unboxing below.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking call.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyFreqAsync() {
            // Forwards with a null userState.
            this.GetDailyFreqAsync(null);
        }
        
        /// <remarks/>
        public void GetDailyFreqAsync(object userState) {
            // Created once per instance and then reused.
            if ((this.GetDailyFreqOperationCompleted == null)) {
                this.GetDailyFreqOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyFreqOperationCompleted);
            }
            // The empty argument array is sent together with the stored callback.
            this.InvokeAsync("GetDailyFreq", new object[0], this.GetDailyFreqOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to cx only when cx is not null.
        /// </summary>
        private void OnGetDailyFreqOperationCompleted(object arg) {
            if ((this.cx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the returned int can be read from the arguments.
                this.cx(this, new GetDailyFreqCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GarnishmentSetup2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GarnishmentSetup2(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // Sends the key, one record and an array of records together, so the service receives
            // the single record and the full set in one request; the order must match the
            // parameters.
            object[] results = this.Invoke("GarnishmentSetup2", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns});
            // The reply is a single string cast from slot 0; null passes through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGarnishmentSetup2(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the same three values; finish with EndGarnishmentSetup2.
            return this.BeginInvoke("GarnishmentSetup2", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGarnishmentSetup2(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the string is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GarnishmentSetup2Async(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // Forwards with a null userState.
            this.GarnishmentSetup2Async(webkey, CurGarn, AllGarns, null);
        }
        
        /// <remarks/>
        public void GarnishmentSetup2Async(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, object userState) {
            // Created on the first asynchronous call and stored.
            if ((this.GarnishmentSetup2OperationCompleted == null)) {
                this.GarnishmentSetup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGarnishmentSetup2OperationCompleted);
            }
            // Three values plus the stored callback and userState.
            this.InvokeAsync("GarnishmentSetup2", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, this.GarnishmentSetup2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to cy only when cy is not null.
        /// </summary>
        private void OnGarnishmentSetup2OperationCompleted(object arg) {
            if ((this.cy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the returned string is reachable.
                this.cy(this, new GarnishmentSetup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GarnishmentSetup", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] GarnishmentSetup(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // Same inputs as GarnishmentSetup2, but this operation returns an array of the record
            // type instead of a string.
            object[] results = this.Invoke("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns});
            // Slot 0 is cast to a record array; a null yields null, and an empty array stays
            // empty.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGarnishmentSetup(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; finish with EndGarnishmentSetup.
            return this.BeginInvoke("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSGarnishmentsGarnData[] EndGarnishmentSetup(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // Forwards with a null userState.
            this.GarnishmentSetupAsync(webkey, CurGarn, AllGarns, null);
        }
        
        /// <remarks/>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, object userState) {
            // The callback is created once per instance.
            if ((this.GarnishmentSetupOperationCompleted == null)) {
                this.GarnishmentSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGarnishmentSetupOperationCompleted);
            }
            // The reply returns through the stored callback on the captured context.
            this.InvokeAsync("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, this.GarnishmentSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to cz only when cz is not null.
        /// </summary>
        private void OnGarnishmentSetupOperationCompleted(object arg) {
            if ((this.cz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped so the returned record array can be read.
                this.cz(this, new GarnishmentSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishments", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishments(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            // Unlike the setup operations, no key is sent; only the single record and the full
            // array go out, in that order.
            object[] results = this.Invoke("SetGarnishments", new object[] {
                        garndata,
                        allGarns});
            // Slot 0 is cast to a record array; null passes through as null.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetGarnishments(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the same two values; complete with EndSetGarnishments.
            return this.BeginInvoke("SetGarnishments", new object[] {
                        garndata,
                        allGarns}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSGarnishmentsGarnData[] EndSetGarnishments(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            // Forwards both records with a null userState to the overload that takes a userState.
            this.SetGarnishmentsAsync(garndata, allGarns, null);
        }
    }
}
