/*
 * Sends document/literal SOAP requests to one remote service namespace and casts each reply to the
 * caller's typed result. Most operations come as a set of three. A blocking method calls Invoke
 * and casts results[0]. One Async overload only adds a null userState, and the other lazily
 * creates a SendOrPostCallback and calls InvokeAsync. That callback, an On...OperationCompleted
 * method, runs when the call finishes: it wraps the library's InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching handler if one is attached. Callback
 * fields and handlers are per operation and shared by every call on the same proxy instance, so
 * concurrent calls of one operation report through one handler and are told apart only by
 * userState.
 */
namespace Syvetix.PeldaDor {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GarnishmentSetup2 without blocking. InvokeAsync takes the SOAP action and
        /// namespaces from the method of this class whose name equals the string passed, so the
        /// string must match that method name exactly. The arguments are serialized by position, so
        /// their order must follow that method's parameter list. Control returns at once, and the
        /// outcome arrives later through OnGarnishmentSetup2OperationCompleted.
        /// </summary>
        public void GarnishmentSetup2Async(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, object userState) {
            // The callback delegate is created on the first asynchronous call of this operation
            // and reused by every later one, so a single delegate instance serves all
            // GarnishmentSetup2 calls made on this proxy.
            if ((this.GarnishmentSetup2OperationCompleted == null)) {
                this.GarnishmentSetup2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGarnishmentSetup2OperationCompleted);
            }
            // userState is handed back in the completion args, so a caller that starts several
            // calls at once can match each result to its request. A null value is passed on as
            // null.
            this.InvokeAsync("GarnishmentSetup2", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, this.GarnishmentSetup2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes. It is posted through the SynchronizationContext captured
        /// when InvokeAsync started, so a UI caller gets it on its own thread. The cast assumes arg
        /// is the InvokeCompletedEventArgs built by the library. Its Results array, Error,
        /// Cancelled flag and UserState are passed to the typed args constructor.
        /// </summary>
        private void OnGarnishmentSetup2OperationCompleted(object arg) {
            // With no handler attached, the result, and any error it carries, is dropped without
            // any notice to the caller.
            if ((this.GarnishmentSetup2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are not thrown on this path. A fault or transport failure reaches
                // subscribers only through the Error value given to the args object.
                this.GarnishmentSetup2Completed(this, new GarnishmentSetup2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal binding with Wrapped parameters: the request body is one element named
        /// after the operation, in the request namespace, with one child element per argument. The
        /// first string is the SOAPAction value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GarnishmentSetup", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] GarnishmentSetup(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // Invoke blocks until the response is read. A SOAP fault or transport error is thrown
            // from here, so the cast below never runs in that case.
            object[] results = this.Invoke("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns});
            // results[0] holds the deserialized return value. The cast throws InvalidCastException
            // if it is of any other type.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completion args carry no caller token to tell this call
        /// apart from others.
        /// </summary>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            this.GarnishmentSetupAsync(webkey, CurGarn, AllGarns, null);
        }
        
        /// <summary>
        /// Same pattern as the GarnishmentSetup2 overload, but keyed to the GarnishmentSetup method
        /// above, whose attribute supplies the action and namespaces.
        /// </summary>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, object userState) {
            if ((this.GarnishmentSetupOperationCompleted == null)) {
                this.GarnishmentSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGarnishmentSetupOperationCompleted);
            }
            this.InvokeAsync("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, this.GarnishmentSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GarnishmentSetupCompleted only when a handler is attached. The generic library
        /// args are wrapped in GarnishmentSetupCompletedEventArgs so subscribers receive the typed
        /// result.
        /// </summary>
        private void OnGarnishmentSetupOperationCompleted(object arg) {
            if ((this.GarnishmentSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GarnishmentSetupCompleted(this, new GarnishmentSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one garnishment record together with the whole set, and returns whatever array the
        /// service sends back. The proxy does not merge or compare the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishments", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishments(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            // Only two arguments, in the order garndata then allGarns, matching the parameter list
            // of this method.
            object[] results = this.Invoke("SetGarnishments", new object[] {
                        garndata,
                        allGarns});
            // The returned array is the service's result and is separate from the array passed in
            // as allGarns.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            this.SetGarnishmentsAsync(garndata, allGarns, null);
        }
        
        /// <summary>
        /// Lazily creates the shared completion callback, then queues the call. The method returns
        /// before the request is sent or answered.
        /// </summary>
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns, object userState) {
            if ((this.SetGarnishmentsOperationCompleted == null)) {
                this.SetGarnishmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentsOperationCompleted);
            }
            this.InvokeAsync("SetGarnishments", new object[] {
                        garndata,
                        allGarns}, this.SetGarnishmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to SetGarnishmentsCompleted when a handler is attached. Otherwise the finished
        /// call has no effect.
        /// </summary>
        private void OnSetGarnishmentsOperationCompleted(object arg) {
            if ((this.SetGarnishmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGarnishmentsCompleted(this, new SetGarnishmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Under Wrapped style the parameter names become child element names, so allGarnfees is
        /// sent as an element of that name even though its type matches allGarns in
        /// SetGarnishments. Renaming the parameter changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishmentFees", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishmentFees(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            // Argument order must stay garndata then allGarnfees to match the parameter list used
            // for serialization.
            object[] results = this.Invoke("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees});
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller token.
        /// </summary>
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            this.SetGarnishmentFeesAsync(garndata, allGarnfees, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other operations. The delegate points at
        /// OnSetGarnishmentFeesOperationCompleted.
        /// </summary>
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees, object userState) {
            if ((this.SetGarnishmentFeesOperationCompleted == null)) {
                this.SetGarnishmentFeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentFeesOperationCompleted);
            }
            this.InvokeAsync("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees}, this.SetGarnishmentFeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetGarnishmentFeesCompleted with the typed args when a subscriber exists.
        /// </summary>
        private void OnSetGarnishmentFeesOperationCompleted(object arg) {
            if ((this.SetGarnishmentFeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGarnishmentFeesCompleted(this, new SetGarnishmentFeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single SDUInfo object rather than an array. The two strings are sent as
        /// elements named key and state.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSDUInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SDUInfo GetSDUInfo(string key, string state) {
            // The argument array follows the parameter order key, state.
            object[] results = this.Invoke("GetSDUInfo", new object[] {
                        key,
                        state});
            // The cast throws InvalidCastException if results[0] is not an SDUInfo.
            return ((SDUInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetSDUInfoAsync(string key, string state) {
            this.GetSDUInfoAsync(key, state, null);
        }
        
        /// <summary>
        /// Starts GetSDUInfo asynchronously. The result reaches GetSDUInfoCompletedEventArgs
        /// through Results.
        /// </summary>
        public void GetSDUInfoAsync(string key, string state, object userState) {
            if ((this.GetSDUInfoOperationCompleted == null)) {
                this.GetSDUInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSDUInfoOperationCompleted);
            }
            this.InvokeAsync("GetSDUInfo", new object[] {
                        key,
                        state}, this.GetSDUInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls GetSDUInfoCompleted only when it is not null.
        /// </summary>
        private void OnGetSDUInfoOperationCompleted(object arg) {
            if ((this.GetSDUInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSDUInfoCompleted(this, new GetSDUInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a key and returns an array of SDUInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllSDUInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SDUInfo[] GetAllSDUInfo(string key) {
            // A one-element argument array, because the method has a single parameter.
            object[] results = this.Invoke("GetAllSDUInfo", new object[] {
                        key});
            return ((SDUInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllSDUInfoAsync(string key) {
            this.GetAllSDUInfoAsync(key, null);
        }
        
        /// <summary>
        /// Lazily creates the completion callback and queues the call.
        /// </summary>
        public void GetAllSDUInfoAsync(string key, object userState) {
            if ((this.GetAllSDUInfoOperationCompleted == null)) {
                this.GetAllSDUInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSDUInfoOperationCompleted);
            }
            this.InvokeAsync("GetAllSDUInfo", new object[] {
                        key}, this.GetAllSDUInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion method checks and invokes getAllSDUInfoCompletedHandler rather than a
        /// member named in the ...Completed form used by the operations above. Subscribers must
        /// therefore be attached to that member for the result to be delivered.
        /// </summary>
        private void OnGetAllSDUInfoOperationCompleted(object arg) {
            if ((this.getAllSDUInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllSDUInfoCompletedHandler(this, new GetAllSDUInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one key and returns an array of GarTableDesc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarTableDescriptions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarTableDesc[] GetGarTableDescriptions(string key) {
            // The single argument is serialized as an element named key.
            object[] results = this.Invoke("GetGarTableDescriptions", new object[] {
                        key});
            return ((GarTableDesc[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetGarTableDescriptionsAsync(string key) {
            this.GetGarTableDescriptionsAsync(key, null);
        }
        
        /// <summary>
        /// Queues the call, creating the shared callback on first use.
        /// </summary>
        public void GetGarTableDescriptionsAsync(string key, object userState) {
            if ((this.GetGarTableDescriptionsOperationCompleted == null)) {
                this.GetGarTableDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarTableDescriptionsOperationCompleted);
            }
            this.InvokeAsync("GetGarTableDescriptions", new object[] {
                        key}, this.GetGarTableDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers through getGarTableDescriptionsCompletedHandler when it is set.
        /// </summary>
        private void OnGetGarTableDescriptionsOperationCompleted(object arg) {
            if ((this.getGarTableDescriptionsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGarTableDescriptionsCompletedHandler(this, new GetGarTableDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two strings, webkey and regkey, and returns one WSSolHistRegistrationInfo object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSSolHistRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSSolHistRegistrationInfo GetWSSolHistRegistrationInfo(string webkey, string regkey) {
            // The argument order must be webkey then regkey, matching the parameter list.
            object[] results = this.Invoke("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            return ((WSSolHistRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey) {
            this.GetWSSolHistRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <summary>
        /// Asynchronous form. The typed result is carried by
        /// GetWSSolHistRegistrationInfoCompletedEventArgs.
        /// </summary>
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey, object userState) {
            if ((this.GetWSSolHistRegistrationInfoOperationCompleted == null)) {
                this.GetWSSolHistRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSSolHistRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSSolHistRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invokes getWSSolHistRegistrationInfoCompletedHandler only when a delegate is attached.
        /// </summary>
        private void OnGetWSSolHistRegistrationInfoOperationCompleted(object arg) {
            if ((this.getWSSolHistRegistrationInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWSSolHistRegistrationInfoCompletedHandler(this, new GetWSSolHistRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only webkey and returns an array of PSDJurisdiction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllPSDJurisdictions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PSDJurisdiction[] GetAllPSDJurisdictions(string webkey) {
            // Single-element argument array.
            object[] results = this.Invoke("GetAllPSDJurisdictions", new object[] {
                        webkey});
            return ((PSDJurisdiction[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllPSDJurisdictionsAsync(string webkey) {
            this.GetAllPSDJurisdictionsAsync(webkey, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the call.
        /// </summary>
        public void GetAllPSDJurisdictionsAsync(string webkey, object userState) {
            if ((this.GetAllPSDJurisdictionsOperationCompleted == null)) {
                this.GetAllPSDJurisdictionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPSDJurisdictionsOperationCompleted);
            }
            this.InvokeAsync("GetAllPSDJurisdictions", new object[] {
                        webkey}, this.GetAllPSDJurisdictionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to getAllPSDJurisdictionsCompletedHandler when it is set.
        /// </summary>
        private void OnGetAllPSDJurisdictionsOperationCompleted(object arg) {
            if ((this.getAllPSDJurisdictionsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPSDJurisdictionsCompletedHandler(this, new GetAllPSDJurisdictionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int company id between two strings and returns a bool. The int is serialized as
        /// an integer element named companyid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/OfferLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OfferLTInfo(string webkey, int companyid, string theirid) {
            // companyid is boxed into the argument array. The order webkey, companyid, theirid
            // must match the parameter list.
            object[] results = this.Invoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid});
            // The unboxing cast requires results[0] to be a boxed bool. Any other type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid) {
            this.OfferLTInfoAsync(webkey, companyid, theirid, null);
        }
        
        /// <summary>
        /// Asynchronous form of OfferLTInfo. The bool result is carried in Results for
        /// OfferLTInfoCompletedEventArgs.
        /// </summary>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid, object userState) {
            if ((this.OfferLTInfoOperationCompleted == null)) {
                this.OfferLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOfferLTInfoOperationCompleted);
            }
            this.InvokeAsync("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid}, this.OfferLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invokes offerLTInfoCompletedHandler only when a delegate is attached.
        /// </summary>
        private void OnOfferLTInfoOperationCompleted(object arg) {
            if ((this.offerLTInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.offerLTInfoCompletedHandler(this, new OfferLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each jagged array is sent as nested XML arrays. The XmlArrayItem with the name
        /// ArrayOfAnyType, at the default nesting level 0, names each inner array element. The one
        /// with NestingLevel=1 applies to the items inside those inner arrays. Because NestingLevel
        /// tells the two attributes apart, their order in the brackets does not matter, which is
        /// why tablerows lists them the other way round.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ReportLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportLTInfo(string webkey, int companyid, string theirid, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] object[][] mstrrows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] tablerows, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] object[][] oziprows) {
            // Six arguments in parameter order. The three row arrays are passed as given, and
            // their element objects must be types the XML serializer can write as anyType.
            object[] results = this.Invoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows});
            // The service's reply is a single string, taken from results[0].
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows) {
            this.ReportLTInfoAsync(webkey, companyid, theirid, mstrrows, tablerows, oziprows, null);
        }
        
        /// <summary>
        /// The asynchronous overload has no XmlArrayItem attributes of its own. The serialization
        /// shape comes from the ReportLTInfo method named in the InvokeAsync call.
        /// </summary>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows, object userState) {
            if ((this.ReportLTInfoOperationCompleted == null)) {
                this.ReportLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportLTInfoOperationCompleted);
            }
            this.InvokeAsync("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows}, this.ReportLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers through reportLTInfoCompletedHandler when it is set.
        /// </summary>
        private void OnReportLTInfoOperationCompleted(object arg) {
            if ((this.reportLTInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportLTInfoCompletedHandler(this, new ReportLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string literals are joined at compile time into one action URI, so the empty
        /// second part changes nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllPaAct32GSLocalTaxCodeMappings" +
            "", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GSLocalTaxCodeMapping[] GetAllPaAct32GSLocalTaxCodeMappings(string webkey) {
            // Only webkey is sent, and the reply is an array of GSLocalTaxCodeMapping.
            object[] results = this.Invoke("GetAllPaAct32GSLocalTaxCodeMappings", new object[] {
                        webkey});
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllPaAct32GSLocalTaxCodeMappingsAsync(string webkey) {
            this.GetAllPaAct32GSLocalTaxCodeMappingsAsync(webkey, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the call.
        /// </summary>
        public void GetAllPaAct32GSLocalTaxCodeMappingsAsync(string webkey, object userState) {
            if ((this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted == null)) {
                this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted);
            }
            this.InvokeAsync("GetAllPaAct32GSLocalTaxCodeMappings", new object[] {
                        webkey}, this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invokes getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler only when a delegate is
        /// attached.
        /// </summary>
        private void OnGetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted(object arg) {
            if ((this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler(this, new GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply holds two values: the return array and an out string. Invoke returns them in
        /// that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode3[] GetAllBriefLocalCodes3(string webkey, out string error) {
            // Out parameters get no slot in the request array, so only webkey is sent.
            object[] results = this.Invoke("GetAllBriefLocalCodes3", new object[] {
                        webkey});
            // results[1] is the first out parameter. It is assigned before the return, so on a
            // normal return the caller's error variable is always set, even if to null.
            error = ((string)(results[1]));
            return ((BriefLocalCode3[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous forms take no out parameter. The error string stays at index 1 of the
        /// Results array handed to GetAllBriefLocalCodes3CompletedEventArgs.
        /// </summary>
        public void GetAllBriefLocalCodes3Async(string webkey) {
            this.GetAllBriefLocalCodes3Async(webkey, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and queues the call.
        /// </summary>
        public void GetAllBriefLocalCodes3Async(string webkey, object userState) {
            if ((this.GetAllBriefLocalCodes3OperationCompleted == null)) {
                this.GetAllBriefLocalCodes3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodes3OperationCompleted);
            }
            this.InvokeAsync("GetAllBriefLocalCodes3", new object[] {
                        webkey}, this.GetAllBriefLocalCodes3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invokes getAllBriefLocalCodes3CompletedHandler only when a delegate is attached.
        /// </summary>
        private void OnGetAllBriefLocalCodes3OperationCompleted(object arg) {
            if ((this.getAllBriefLocalCodes3CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllBriefLocalCodes3CompletedHandler(this, new GetAllBriefLocalCodes3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-value reply shape as GetAllBriefLocalCodes3, with BriefLocalCode2 elements in
        /// the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode2[] GetAllBriefLocalCodes2(string webkey, out string error) {
            // Only webkey goes into the request.
            object[] results = this.Invoke("GetAllBriefLocalCodes2", new object[] {
                        webkey});
            // The out string is read from index 1 before the array is returned from index 0.
            error = ((string)(results[1]));
            return ((BriefLocalCode2[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllBriefLocalCodes2Async(string webkey) {
            this.GetAllBriefLocalCodes2Async(webkey, null);
        }
        
        /// <summary>
        /// Asynchronous form. Both result values reach GetAllBriefLocalCodes2CompletedEventArgs
        /// through Results.
        /// </summary>
        public void GetAllBriefLocalCodes2Async(string webkey, object userState) {
            if ((this.GetAllBriefLocalCodes2OperationCompleted == null)) {
                this.GetAllBriefLocalCodes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodes2OperationCompleted);
            }
            this.InvokeAsync("GetAllBriefLocalCodes2", new object[] {
                        webkey}, this.GetAllBriefLocalCodes2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers through getAllBriefLocalCodes2CompletedHandler when it is set.
        /// </summary>
        private void OnGetAllBriefLocalCodes2OperationCompleted(object arg) {
            if ((this.getAllBriefLocalCodes2CompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllBriefLocalCodes2CompletedHandler(this, new GetAllBriefLocalCodes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names become element names under Wrapped style. XML names are
        /// case-sensitive, so webKey here is a different element name from the webkey used by the
        /// other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCorrectPAEITFromPSDS", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCorrectPAEITFromPSDsResult GetCorrectPAEITFromPSDS(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD) {
            // Three strings in the order webKey, home, work. Swapping the two jurisdiction
            // arguments sends them under each other's element names.
            object[] results = this.Invoke("GetCorrectPAEITFromPSDS", new object[] {
                        webKey,
                        HomeJurisdictionOrPSD,
                        WorkJurisdictionOrPSD});
            // The single result object is cast from results[0].
            return ((GetCorrectPAEITFromPSDsResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetCorrectPAEITFromPSDSAsync(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD) {
            this.GetCorrectPAEITFromPSDSAsync(webKey, HomeJurisdictionOrPSD, WorkJurisdictionOrPSD, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and queues the call.
        /// </summary>
        public void GetCorrectPAEITFromPSDSAsync(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD, object userState) {
            if ((this.GetCorrectPAEITFromPSDSOperationCompleted == null)) {
                this.GetCorrectPAEITFromPSDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorrectPAEITFromPSDSOperationCompleted);
            }
            this.InvokeAsync("GetCorrectPAEITFromPSDS", new object[] {
                        webKey,
                        HomeJurisdictionOrPSD,
                        WorkJurisdictionOrPSD}, this.GetCorrectPAEITFromPSDSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invokes getCorrectPAEITFromPSDSCompletedHandler only when a delegate is attached.
        /// </summary>
        private void OnGetCorrectPAEITFromPSDSOperationCompleted(object arg) {
            if ((this.getCorrectPAEITFromPSDSCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCorrectPAEITFromPSDSCompletedHandler(this, new GetCorrectPAEITFromPSDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-value reply shape as the numbered variants: an array of BriefLocalCode plus an
        /// out error string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode[] GetAllBriefLocalCodes(string webkey, out string error) {
            // Only webkey is sent. The out parameter is filled from the response.
            object[] results = this.Invoke("GetAllBriefLocalCodes", new object[] {
                        webkey});
            // index 1 carries the out string and index 0 the return array.
            error = ((string)(results[1]));
            return ((BriefLocalCode[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllBriefLocalCodesAsync(string webkey) {
            this.GetAllBriefLocalCodesAsync(webkey, null);
        }
        
        /// <summary>
        /// Starts the call asynchronously, creating the shared callback on first use.
        /// </summary>
        public void GetAllBriefLocalCodesAsync(string webkey, object userState) {
            if ((this.GetAllBriefLocalCodesOperationCompleted == null)) {
                this.GetAllBriefLocalCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodesOperationCompleted);
            }
            this.InvokeAsync("GetAllBriefLocalCodes", new object[] {
                        webkey}, this.GetAllBriefLocalCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers through getAllBriefLocalCodesCompletedHandler when it is set.
        /// </summary>
        private void OnGetAllBriefLocalCodesOperationCompleted(object arg) {
            if ((this.getAllBriefLocalCodesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllBriefLocalCodesCompletedHandler(this, new GetAllBriefLocalCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has only a blocking form here and takes no arguments. The request is just the empty
        /// wrapper element for the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/AllowGSLBetaRegistration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AllowGSLBetaRegistration() {
            // An empty array is still passed, because Invoke always takes an argument array.
            object[] results = this.Invoke("AllowGSLBetaRegistration", new object[0]);
            // The reply's bool is unboxed from results[0]. A value of any other type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
    }
}
