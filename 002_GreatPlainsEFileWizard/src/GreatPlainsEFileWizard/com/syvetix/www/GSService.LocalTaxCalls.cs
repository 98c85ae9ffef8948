/*
 * Wraps a set of remote SOAP operations as methods on a client proxy: garnishment and
 * garnishment-fee updates, SDU lookups, GarTable descriptions, registration info, PSD
 * jurisdictions, local tax code lists and mappings, LT offering and reporting, and a PAEIT lookup
 * from two PSDs. An operation can have up to three calling styles that all send the same request:
 * a blocking method built on Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and an
 * event-style Async method built on InvokeAsync. Each Async method lazily caches one
 * SendOrPostCallback per operation, and its completion handler wraps the raw results in an
 * operation-specific completed-args object passed to a per-operation member (da through dn). Every
 * style passes the operation name as a string, and the base class uses that name to find the
 * attributed blocking method and read its SOAP and XML serialization settings.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns, object userState) {
            // The callback is built only on the first async call and stored, so later calls reuse
            // the same delegate instead of allocating a new one each time.
            if ((this.SetGarnishmentsOperationCompleted == null)) {
                this.SetGarnishmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentsOperationCompleted);
            }
            // InvokeAsync returns at once; the request runs in the background and the cached
            // callback is posted through the synchronization context captured now, so a call
            // started on a UI thread completes on that thread. The argument array must list values
            // in the same order as the web method's parameters, because the serializer maps them
            // by position, not by name.
            this.InvokeAsync("SetGarnishments", new object[] {
                        garndata,
                        allGarns}, this.SetGarnishmentsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async SetGarnishments call finishes, whether it succeeded, failed or was
        /// cancelled; if da is null the outcome is dropped without any error reaching the caller.
        /// </summary>
        private void OnSetGarnishmentsOperationCompleted(object arg) {
            if ((this.da != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast cannot fail for calls started by the Async method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed call reaches da with the error set rather than as a thrown exception.
                this.da(this, new SetGarnishmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishmentFees", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishmentFees(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            // Blocks until the response arrives or the call fails; a SOAP fault or transport error
            // comes back as an exception from Invoke rather than as a return value. The name
            // string must match this method's own name exactly, since the base class finds the
            // serialization metadata by that name; renaming the method without changing the string
            // breaks all three styles.
            object[] results = this.Invoke("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees});
            // Index 0 of the results array holds the return value; any out parameters follow it in
            // declaration order.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetGarnishmentFees(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the handle that
            // EndSetGarnishmentFees needs; the callback is not routed through the caller's
            // synchronization context the way the Async form's completion is.
            return this.BeginInvoke("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSGarnishmentsGarnData[] EndSetGarnishmentFees(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure from the
            // request, so exceptions surface here rather than in BeginSetGarnishmentFees. The
            // handle must come from BeginSetGarnishmentFees on this same client.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <remarks/>
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            // Passing a null userState means the completion carries no token to tell this call
            // apart from other pending SetGarnishmentFees calls.
            this.SetGarnishmentFeesAsync(garndata, allGarnfees, null);
        }
        
        /// <remarks/>
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees, object userState) {
            // Same lazy caching as for SetGarnishments, but with its own field, so each operation
            // keeps a separate callback.
            if ((this.SetGarnishmentFeesOperationCompleted == null)) {
                this.SetGarnishmentFeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentFeesOperationCompleted);
            }
            // Both the single garnishment and the full fee array are sent in one request, in
            // parameter order; the reply's array is delivered only through the completion path
            // below.
            this.InvokeAsync("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees}, this.SetGarnishmentFeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Counterpart of OnSetGarnishmentsOperationCompleted for fees; a null db means nobody
        /// receives the returned array.
        /// </summary>
        private void OnSetGarnishmentFeesOperationCompleted(object arg) {
            if ((this.db != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed-args object receives the raw Results array, so the returned
                // WSGarnishmentsGarnData[] sits at index 0 of it.
                this.db(this, new SetGarnishmentFeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSDUInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SDUInfo GetSDUInfo(string key, string state) {
            // Sends key and state as two wrapped elements in that order and blocks for the single
            // SDUInfo reply.
            object[] results = this.Invoke("GetSDUInfo", new object[] {
                        key,
                        state});
            // Casting a reference type, so a null at index 0 yields a null SDUInfo instead of an
            // exception; callers should check for it.
            return ((SDUInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSDUInfo(string key, string state, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetSDUInfo; the key and state order must match the blocking method
            // because the shared metadata is found by the operation name.
            return this.BeginInvoke("GetSDUInfo", new object[] {
                        key,
                        state}, callback, asyncState);
        }
        
        /// <remarks/>
        public SDUInfo EndGetSDUInfo(System.IAsyncResult asyncResult) {
            // Pairs only with a handle from BeginGetSDUInfo; any failure from the request is
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((SDUInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetSDUInfoAsync(string key, string state) {
            // Forwards with a null userState, the usual choice when only one GetSDUInfo call is
            // pending at a time.
            this.GetSDUInfoAsync(key, state, null);
        }
        
        /// <remarks/>
        public void GetSDUInfoAsync(string key, string state, object userState) {
            // Creates the GetSDUInfo callback once and keeps it for the life of this client.
            if ((this.GetSDUInfoOperationCompleted == null)) {
                this.GetSDUInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSDUInfoOperationCompleted);
            }
            // Queues the lookup; the outcome reaches the handler below on the captured
            // synchronization context.
            this.InvokeAsync("GetSDUInfo", new object[] {
                        key,
                        state}, this.GetSDUInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the SDUInfo result, error or cancellation to dc, and does nothing when dc is
        /// null.
        /// </summary>
        private void OnGetSDUInfoOperationCompleted(object arg) {
            if ((this.dc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed back so a caller running several lookups can match each
                // reply to its request.
                this.dc(this, new GetSDUInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllSDUInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SDUInfo[] GetAllSDUInfo(string key) {
            // Unlike GetSDUInfo, only the key is sent, and the reply is an array of SDUInfo rather
            // than a single one.
            object[] results = this.Invoke("GetAllSDUInfo", new object[] {
                        key});
            // Index 0 holds the whole array; a cast failure here would mean the response did not
            // deserialize to SDUInfo[].
            return ((SDUInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllSDUInfo(string key, System.AsyncCallback callback, object asyncState) {
            // Begin form carrying only the key; keep the argument list in step with GetAllSDUInfo.
            return this.BeginInvoke("GetAllSDUInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public SDUInfo[] EndGetAllSDUInfo(System.IAsyncResult asyncResult) {
            // Waits for and unwraps the array from a BeginGetAllSDUInfo call, rethrowing any
            // failure from that request.
            object[] results = this.EndInvoke(asyncResult);
            return ((SDUInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllSDUInfoAsync(string key) {
            // Null userState again; the completion arrives without a caller token.
            this.GetAllSDUInfoAsync(key, null);
        }
        
        /// <remarks/>
        public void GetAllSDUInfoAsync(string key, object userState) {
            // Lazy, one-time creation of the GetAllSDUInfo callback.
            if ((this.GetAllSDUInfoOperationCompleted == null)) {
                this.GetAllSDUInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSDUInfoOperationCompleted);
            }
            // The single-element argument array mirrors the one-parameter signature of
            // GetAllSDUInfo.
            this.InvokeAsync("GetAllSDUInfo", new object[] {
                        key}, this.GetAllSDUInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished GetAllSDUInfo call to dd when it is set.
        /// </summary>
        private void OnGetAllSDUInfoOperationCompleted(object arg) {
            if ((this.dd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, so the SDUInfo[] is the first entry of it.
                this.dd(this, new GetAllSDUInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGarTableDescriptions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarTableDesc[] GetGarTableDescriptions(string key) {
            // Sends the key alone and blocks for an array of GarTableDesc.
            object[] results = this.Invoke("GetGarTableDescriptions", new object[] {
                        key});
            // Casts index 0 to GarTableDesc[]; the array itself may still be null or empty,
            // depending on the reply.
            return ((GarTableDesc[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGarTableDescriptions(string key, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetGarTableDescriptions; returns the handle for
            // EndGetGarTableDescriptions.
            return this.BeginInvoke("GetGarTableDescriptions", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public GarTableDesc[] EndGetGarTableDescriptions(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginGetGarTableDescriptions, throwing any failure
            // from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((GarTableDesc[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGarTableDescriptionsAsync(string key) {
            // Convenience overload that supplies no userState.
            this.GetGarTableDescriptionsAsync(key, null);
        }
        
        /// <remarks/>
        public void GetGarTableDescriptionsAsync(string key, object userState) {
            // One-time creation of the GetGarTableDescriptions callback, shared by all later async
            // calls.
            if ((this.GetGarTableDescriptionsOperationCompleted == null)) {
                this.GetGarTableDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGarTableDescriptionsOperationCompleted);
            }
            // Queues the request; completion goes through
            // OnGetGarTableDescriptionsOperationCompleted.
            this.InvokeAsync("GetGarTableDescriptions", new object[] {
                        key}, this.GetGarTableDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to de, or drops it when de is null.
        /// </summary>
        private void OnGetGarTableDescriptionsOperationCompleted(object arg) {
            if ((this.de != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied as-is into the GetGarTableDescriptions
                // args object.
                this.de(this, new GetGarTableDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSSolHistRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSSolHistRegistrationInfo GetWSSolHistRegistrationInfo(string webkey, string regkey) {
            // Two string keys, webkey then regkey, are sent in that order; swapping them in the
            // array would send each value under the other parameter's element.
            object[] results = this.Invoke("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // A single WSSolHistRegistrationInfo is expected; a reference cast, so a null reply
            // gives null.
            return ((WSSolHistRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWSSolHistRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            // Begin form of the registration lookup, with the same two-key argument order.
            return this.BeginInvoke("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSSolHistRegistrationInfo EndGetWSSolHistRegistrationInfo(System.IAsyncResult asyncResult) {
            // Ends a BeginGetWSSolHistRegistrationInfo call and returns its result or rethrows its
            // failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((WSSolHistRegistrationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey) {
            // Forwards with no userState.
            this.GetWSSolHistRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <remarks/>
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey, object userState) {
            // Builds the registration-info callback once and reuses it afterwards.
            if ((this.GetWSSolHistRegistrationInfoOperationCompleted == null)) {
                this.GetWSSolHistRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSSolHistRegistrationInfoOperationCompleted);
            }
            // Argument array and callback field both belong to this operation alone, so its
            // completions never reach another operation's handler.
            this.InvokeAsync("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSSolHistRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished registration lookup to df when it is set.
        /// </summary>
        private void OnGetWSSolHistRegistrationInfoOperationCompleted(object arg) {
            if ((this.df != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in GetWSSolHistRegistrationInfoCompletedEventArgs for df.
                this.df(this, new GetWSSolHistRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllPSDJurisdictions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PSDJurisdiction[] GetAllPSDJurisdictions(string webkey) {
            // Only webkey is sent; the reply is an array of PSDJurisdiction.
            object[] results = this.Invoke("GetAllPSDJurisdictions", new object[] {
                        webkey});
            // Index 0 carries the array returned by the service.
            return ((PSDJurisdiction[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPSDJurisdictions(string webkey, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetAllPSDJurisdictions.
            return this.BeginInvoke("GetAllPSDJurisdictions", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public PSDJurisdiction[] EndGetAllPSDJurisdictions(System.IAsyncResult asyncResult) {
            // Waits for the jurisdictions array and rethrows any failure from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((PSDJurisdiction[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPSDJurisdictionsAsync(string webkey) {
            // Forwards with a null userState.
            this.GetAllPSDJurisdictionsAsync(webkey, null);
        }
        
        /// <remarks/>
        public void GetAllPSDJurisdictionsAsync(string webkey, object userState) {
            // Lazily stores the GetAllPSDJurisdictions callback on first use.
            if ((this.GetAllPSDJurisdictionsOperationCompleted == null)) {
                this.GetAllPSDJurisdictionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPSDJurisdictionsOperationCompleted);
            }
            // Queues the jurisdiction request; dg is notified through the handler below.
            this.InvokeAsync("GetAllPSDJurisdictions", new object[] {
                        webkey}, this.GetAllPSDJurisdictionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when dg is null, otherwise forwards it.
        /// </summary>
        private void OnGetAllPSDJurisdictionsOperationCompleted(object arg) {
            if ((this.dg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go unchanged into
                // GetAllPSDJurisdictionsCompletedEventArgs.
                this.dg(this, new GetAllPSDJurisdictionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/OfferLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OfferLTInfo(string webkey, int companyid, string theirid) {
            // Sends webkey, the int companyid and theirid in declaration order; the int is boxed
            // into the object array and serialized as an integer element.
            object[] results = this.Invoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid});
            // This is an unboxing cast, so results[0] must hold a boxed bool; a null there would
            // throw here rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginOfferLTInfo(string webkey, int companyid, string theirid, System.AsyncCallback callback, object asyncState) {
            // Begin form of OfferLTInfo with the same three arguments in the same order.
            return this.BeginInvoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndOfferLTInfo(System.IAsyncResult asyncResult) {
            // Returns the bool from a BeginOfferLTInfo call, or rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid) {
            // Forwards with a null userState.
            this.OfferLTInfoAsync(webkey, companyid, theirid, null);
        }
        
        /// <remarks/>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid, object userState) {
            // OfferLTInfo gets its own cached callback, created on the first async call.
            if ((this.OfferLTInfoOperationCompleted == null)) {
                this.OfferLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOfferLTInfoOperationCompleted);
            }
            // The three values are queued in declaration order, as in the blocking form.
            this.InvokeAsync("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid}, this.OfferLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished OfferLTInfo call to dh when it is set.
        /// </summary>
        private void OnOfferLTInfoOperationCompleted(object arg) {
            if ((this.dh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays boxed inside Results until the args object reads it.
                this.dh(this, new OfferLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ReportLTInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportLTInfo(string webkey, int companyid, string theirid, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] object[][] mstrrows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] tablerows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] oziprows) {
            // Sends three jagged object arrays after the three scalar values. Their XML shape
            // comes from the attributes on this method's parameters: each outer element is named
            // ArrayOfAnyType and holds the inner items, and the Begin and Async forms, which carry
            // no attributes, reuse this shape because the metadata is looked up by the operation
            // name.
            object[] results = this.Invoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows});
            // The reply is a single string at index 0; a reference cast, so null is passed
            // through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReportLTInfo(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows, System.AsyncCallback callback, object asyncState) {
            // Begin form of ReportLTInfo; keep the six arguments in the blocking method's order,
            // because only that method's attributes describe how they are serialized.
            return this.BeginInvoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndReportLTInfo(System.IAsyncResult asyncResult) {
            // Completes the report call and returns its string, rethrowing any failure from the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows) {
            // Forwards all six values with a null userState.
            this.ReportLTInfoAsync(webkey, companyid, theirid, mstrrows, tablerows, oziprows, null);
        }
        
        /// <remarks/>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows, object userState) {
            // One-time creation of the ReportLTInfo callback.
            if ((this.ReportLTInfoOperationCompleted == null)) {
                this.ReportLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportLTInfoOperationCompleted);
            }
            // The three row arrays are handed to the serializer as they are, in the same positions
            // as in the blocking call.
            this.InvokeAsync("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows}, this.ReportLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished report call to di when it is set.
        /// </summary>
        private void OnReportLTInfoOperationCompleted(object arg) {
            if ((this.di != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for di, keeping the returned string at Results index 0.
                this.di(this, new ReportLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetPaAct32GSLocalTaxCodeMappings" +
            "ThatRequireAccountNumbers", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GSLocalTaxCodeMapping[] GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(string webkey) {
            // The SOAP action in the attribute is split across two string literals that the
            // compiler joins into one constant; the name passed here is separate and must still
            // match the method name exactly.
            object[] results = this.Invoke("GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers", new object[] {
                        webkey});
            // Returns the array of GSLocalTaxCodeMapping found at index 0.
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(string webkey, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers, taking
            // webkey only.
            return this.BeginInvoke("GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public GSLocalTaxCodeMapping[] EndGetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers(System.IAsyncResult asyncResult) {
            // Ends the matching Begin call, returning the mappings or rethrowing its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersAsync(string webkey) {
            // Forwards with no userState.
            this.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersAsync(webkey, null);
        }
        
        /// <remarks/>
        public void GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersAsync(string webkey, object userState) {
            // Lazily creates the callback for this mapping query and stores it for reuse.
            if ((this.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersOperationCompleted == null)) {
                this.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersOperationCompleted);
            }
            // Queues the query; completion is routed to dj through the handler below.
            this.InvokeAsync("GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbers", new object[] {
                        webkey}, this.GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished mapping query to dj when it is set, and drops it otherwise.
        /// </summary>
        private void OnGetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersOperationCompleted(object arg) {
            if ((this.dj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass unchanged into the operation's
                // completed-args type.
                this.dj(this, new GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllPaAct32GSLocalTaxCodeMa" +
            "ppings", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GSLocalTaxCodeMapping[] GetAllPaAct32GSLocalTaxCodeMappings(string webkey) {
            // Same reply type as the query above, but this operation name is sent without the
            // account-number filter in its name; both take just webkey.
            object[] results = this.Invoke("GetAllPaAct32GSLocalTaxCodeMappings", new object[] {
                        webkey});
            // Index 0 holds the full GSLocalTaxCodeMapping array.
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPaAct32GSLocalTaxCodeMappings(string webkey, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetAllPaAct32GSLocalTaxCodeMappings.
            return this.BeginInvoke("GetAllPaAct32GSLocalTaxCodeMappings", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public GSLocalTaxCodeMapping[] EndGetAllPaAct32GSLocalTaxCodeMappings(System.IAsyncResult asyncResult) {
            // Waits for the mapping array and rethrows any failure from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((GSLocalTaxCodeMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPaAct32GSLocalTaxCodeMappingsAsync(string webkey) {
            // Forwards with a null userState.
            this.GetAllPaAct32GSLocalTaxCodeMappingsAsync(webkey, null);
        }
        
        /// <remarks/>
        public void GetAllPaAct32GSLocalTaxCodeMappingsAsync(string webkey, object userState) {
            // One-time creation of this operation's callback, kept apart from the filtered query's
            // field.
            if ((this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted == null)) {
                this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted);
            }
            // Queues the request; dk receives the outcome.
            this.InvokeAsync("GetAllPaAct32GSLocalTaxCodeMappings", new object[] {
                        webkey}, this.GetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to dk when it is set.
        /// </summary>
        private void OnGetAllPaAct32GSLocalTaxCodeMappingsOperationCompleted(object arg) {
            if ((this.dk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for dk unchanged.
                this.dk(this, new GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes3", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode3[] GetAllBriefLocalCodes3(string webkey, out string error) {
            // The service returns two values: the code array as the return value and a string
            // through an out parameter.
            object[] results = this.Invoke("GetAllBriefLocalCodes3", new object[] {
                        webkey});
            // The out value follows the return value, so it sits at index 1; it is assigned before
            // the return as C# requires for out parameters.
            error = ((string)(results[1]));
            // Index 0 is the BriefLocalCode3 array, which may come back alongside a non-null error
            // string.
            return ((BriefLocalCode3[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllBriefLocalCodes3(string webkey, System.AsyncCallback callback, object asyncState) {
            // Only webkey goes out; the out parameter has no input value, so it is absent from the
            // argument array.
            return this.BeginInvoke("GetAllBriefLocalCodes3", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public BriefLocalCode3[] EndGetAllBriefLocalCodes3(System.IAsyncResult asyncResult, out string error) {
            // EndInvoke yields the same two-slot results array as the blocking call, or throws if
            // the request failed.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the out string from index 1, matching the order used by
            // GetAllBriefLocalCodes3.
            error = ((string)(results[1]));
            return ((BriefLocalCode3[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllBriefLocalCodes3Async(string webkey) {
            // Forwards with a null userState.
            this.GetAllBriefLocalCodes3Async(webkey, null);
        }
        
        /// <remarks/>
        public void GetAllBriefLocalCodes3Async(string webkey, object userState) {
            // Creates and caches the GetAllBriefLocalCodes3 callback on first use.
            if ((this.GetAllBriefLocalCodes3OperationCompleted == null)) {
                this.GetAllBriefLocalCodes3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodes3OperationCompleted);
            }
            // Queues the request; both the array and the error string reach dl inside Results.
            this.InvokeAsync("GetAllBriefLocalCodes3", new object[] {
                        webkey}, this.GetAllBriefLocalCodes3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to dl when it is set.
        /// </summary>
        private void OnGetAllBriefLocalCodes3OperationCompleted(object arg) {
            if ((this.dl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the completed args hold the codes at
                // index 0 and the error string at index 1.
                this.dl(this, new GetAllBriefLocalCodes3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode2[] GetAllBriefLocalCodes2(string webkey, out string error) {
            // Same two-value reply layout as GetAllBriefLocalCodes3, with BriefLocalCode2 items
            // instead.
            object[] results = this.Invoke("GetAllBriefLocalCodes2", new object[] {
                        webkey});
            // The out error string is taken from index 1, right after the return value.
            error = ((string)(results[1]));
            // Index 0 holds the BriefLocalCode2 array.
            return ((BriefLocalCode2[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllBriefLocalCodes2(string webkey, System.AsyncCallback callback, object asyncState) {
            // Begin form carrying only webkey; the out value is returned through
            // EndGetAllBriefLocalCodes2.
            return this.BeginInvoke("GetAllBriefLocalCodes2", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public BriefLocalCode2[] EndGetAllBriefLocalCodes2(System.IAsyncResult asyncResult, out string error) {
            // Completes the Begin call, or throws the failure raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-1 rule for the out string as in the blocking form.
            error = ((string)(results[1]));
            return ((BriefLocalCode2[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllBriefLocalCodes2Async(string webkey) {
            // Forwards with a null userState.
            this.GetAllBriefLocalCodes2Async(webkey, null);
        }
        
        /// <remarks/>
        public void GetAllBriefLocalCodes2Async(string webkey, object userState) {
            // Creates the GetAllBriefLocalCodes2 callback once and reuses it.
            if ((this.GetAllBriefLocalCodes2OperationCompleted == null)) {
                this.GetAllBriefLocalCodes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodes2OperationCompleted);
            }
            // Queues the request; dm receives the two-value results through the handler below.
            this.InvokeAsync("GetAllBriefLocalCodes2", new object[] {
                        webkey}, this.GetAllBriefLocalCodes2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to dm when it is set, and drops it otherwise.
        /// </summary>
        private void OnGetAllBriefLocalCodes2OperationCompleted(object arg) {
            if ((this.dm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded intact, so both the array and the error string are
                // available to dm.
                this.dm(this, new GetAllBriefLocalCodes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCorrectPAEITFromPSDS", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCorrectPAEITFromPSDsResult GetCorrectPAEITFromPSDS(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD) {
            // The operation name ends in PSDS while the result type is spelled
            // GetCorrectPAEITFromPSDsResult; the string here must follow the method name, not the
            // type name. Both jurisdiction values are sent after webKey, home before work.
            object[] results = this.Invoke("GetCorrectPAEITFromPSDS", new object[] {
                        webKey,
                        HomeJurisdictionOrPSD,
                        WorkJurisdictionOrPSD});
            // Returns the single result object from index 0; a reference cast, so null passes
            // through.
            return ((GetCorrectPAEITFromPSDsResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCorrectPAEITFromPSDS(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD, System.AsyncCallback callback, object asyncState) {
            // Begin form, keeping webKey, home and work in the same order as the blocking call.
            return this.BeginInvoke("GetCorrectPAEITFromPSDS", new object[] {
                        webKey,
                        HomeJurisdictionOrPSD,
                        WorkJurisdictionOrPSD}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetCorrectPAEITFromPSDsResult EndGetCorrectPAEITFromPSDS(System.IAsyncResult asyncResult) {
            // Ends the matching Begin call and returns its result, or rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetCorrectPAEITFromPSDsResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetCorrectPAEITFromPSDSAsync(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD) {
            // Forwards with a null userState.
            this.GetCorrectPAEITFromPSDSAsync(webKey, HomeJurisdictionOrPSD, WorkJurisdictionOrPSD, null);
        }
        
        /// <remarks/>
        public void GetCorrectPAEITFromPSDSAsync(string webKey, string HomeJurisdictionOrPSD, string WorkJurisdictionOrPSD, object userState) {
            // Lazily creates the GetCorrectPAEITFromPSDS callback and keeps it for later calls.
            if ((this.GetCorrectPAEITFromPSDSOperationCompleted == null)) {
                this.GetCorrectPAEITFromPSDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorrectPAEITFromPSDSOperationCompleted);
            }
            // Queues the request; the outcome reaches dn through the handler below.
            this.InvokeAsync("GetCorrectPAEITFromPSDS", new object[] {
                        webKey,
                        HomeJurisdictionOrPSD,
                        WorkJurisdictionOrPSD}, this.GetCorrectPAEITFromPSDSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to dn when it is set, and drops it otherwise.
        /// </summary>
        private void OnGetCorrectPAEITFromPSDSOperationCompleted(object arg) {
            if ((this.dn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // GetCorrectPAEITFromPSDSCompletedEventArgs without changing them.
                this.dn(this, new GetCorrectPAEITFromPSDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
