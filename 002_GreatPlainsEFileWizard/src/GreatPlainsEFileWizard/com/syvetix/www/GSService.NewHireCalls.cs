#pragma warning disable 1591

namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync hands to the cached callback. It is
        /// cast and unpacked only when a handler is attached.
        /// </summary>
        private void OnGet94xSubStatusOperationCompleted(object arg) {
            if ((this.Get94xSubStatusCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through whole, so the typed event args see the
                // same index layout as the synchronous call.
                this.Get94xSubStatusCompletedEvent(this, new Get94xSubStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFieldMap401kInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FieldMap401kInfo[] GetFieldMap401kInfo(string key) {
            // Invoke uses this string to find this method's SOAP metadata on the proxy type, so it
            // must equal the C# method name exactly. The Begin and Async variants pass the same
            // name and so reuse the attribute declared on this method.
            object[] results = this.Invoke("GetFieldMap401kInfo", new object[] {
                        key});
            return ((FieldMap401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFieldMap401kInfo(string key, System.AsyncCallback callback, object asyncState) {
            // callback may be null, in which case the caller waits on or polls the returned
            // IAsyncResult. Either way, the End method has to be called to obtain the result or
            // the exception.
            return this.BeginInvoke("GetFieldMap401kInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public FieldMap401kInfo[] EndGetFieldMap401kInfo(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by the matching Begin call. It
            // blocks until the response arrives, and any SOAP fault or transport error is thrown
            // here rather than from Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((FieldMap401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFieldMap401kInfoAsync(string key) {
            // This overload passes a null userState, which lets several calls run at once but
            // leaves none of them reachable by CancelAsync. A non-null userState must be unique
            // among calls still in flight.
            this.GetFieldMap401kInfoAsync(key, null);
        }
        
        /// <remarks/>
        public void GetFieldMap401kInfoAsync(string key, object userState) {
            // The completion delegate is created on first use and cached in the field, so every
            // later async call reuses one instance. InvokeAsync captures the caller's
            // synchronization context, so when this is started from a UI thread the completed
            // event is raised back on that thread.
            if ((this.GetFieldMap401kInfoOperationCompleted == null)) {
                this.GetFieldMap401kInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFieldMap401kInfoOperationCompleted);
            }
            this.InvokeAsync("GetFieldMap401kInfo", new object[] {
                        key}, this.GetFieldMap401kInfoOperationCompleted, userState);
        }
        
        private void OnGetFieldMap401kInfoOperationCompleted(object arg) {
            // If no handler is attached when the response arrives, the result and any Error are
            // discarded without being raised anywhere. Subscribe before starting the call if
            // failures must be seen.
            if ((this.GetFieldMap401kInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFieldMap401kInfoCompletedEvent(this, new GetFieldMap401kInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupported401kBanks", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank401kInfo[] GetSupported401kBanks(string key) {
            // The returned array is cast directly from results[0], so an empty response yields
            // null rather than an empty array. Callers should check for null before iterating.
            object[] results = this.Invoke("GetSupported401kBanks", new object[] {
                        key});
            return ((Bank401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSupported401kBanks(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSupported401kBanks", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bank401kInfo[] EndGetSupported401kBanks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bank401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupported401kBanksAsync(string key) {
            this.GetSupported401kBanksAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSupported401kBanksAsync(string key, object userState) {
            // This caches its delegate exactly as the other async overloads do, so only the first
            // call allocates.
            if ((this.GetSupported401kBanksOperationCompleted == null)) {
                this.GetSupported401kBanksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupported401kBanksOperationCompleted);
            }
            this.InvokeAsync("GetSupported401kBanks", new object[] {
                        key}, this.GetSupported401kBanksOperationCompleted, userState);
        }
        
        private void OnGetSupported401kBanksOperationCompleted(object arg) {
            if ((this.GetSupported401kBanksCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupported401kBanksCompletedEvent(this, new GetSupported401kBanksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupportedNewHireStates", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StateJurisdictionInfo[] GetSupportedNewHireStates(string key) {
            // The key element name comes from the parameter name, shared by every single-key
            // operation in this class. The cast passes a null result through unchanged.
            object[] results = this.Invoke("GetSupportedNewHireStates", new object[] {
                        key});
            return ((StateJurisdictionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSupportedNewHireStates(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSupportedNewHireStates", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public StateJurisdictionInfo[] EndGetSupportedNewHireStates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StateJurisdictionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupportedNewHireStatesAsync(string key) {
            this.GetSupportedNewHireStatesAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSupportedNewHireStatesAsync(string key, object userState) {
            if ((this.GetSupportedNewHireStatesOperationCompleted == null)) {
                this.GetSupportedNewHireStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedNewHireStatesOperationCompleted);
            }
            this.InvokeAsync("GetSupportedNewHireStates", new object[] {
                        key}, this.GetSupportedNewHireStatesOperationCompleted, userState);
        }
        
        private void OnGetSupportedNewHireStatesOperationCompleted(object arg) {
            if ((this.GetSupportedNewHireStatesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedNewHireStatesCompletedEvent(this, new GetSupportedNewHireStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAgencyInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgencyInfo GetAgencyInfo(string key, int AgencyID) {
            // The parameter names key and AgencyID become the child element names inside the
            // wrapped request element, so renaming either one changes the XML the service receives
            // even though the C# still compiles. The array order must match the parameter list,
            // because Invoke pairs these values with the method's parameters by position.
            object[] results = this.Invoke("GetAgencyInfo", new object[] {
                        key,
                        AgencyID});
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAgencyInfo(string key, int AgencyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgencyInfo", new object[] {
                        key,
                        AgencyID}, callback, asyncState);
        }
        
        /// <remarks/>
        public AgencyInfo EndGetAgencyInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetAgencyInfoAsync(string key, int AgencyID) {
            this.GetAgencyInfoAsync(key, AgencyID, null);
        }
        
        /// <remarks/>
        public void GetAgencyInfoAsync(string key, int AgencyID, object userState) {
            // AgencyID is boxed into the argument array along with key, keeping the same
            // positional order as the synchronous call.
            if ((this.GetAgencyInfoOperationCompleted == null)) {
                this.GetAgencyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyInfoOperationCompleted);
            }
            this.InvokeAsync("GetAgencyInfo", new object[] {
                        key,
                        AgencyID}, this.GetAgencyInfoOperationCompleted, userState);
        }
        
        private void OnGetAgencyInfoOperationCompleted(object arg) {
            if ((this.GetAgencyInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgencyInfoCompletedEvent(this, new GetAgencyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/NHrequiresSUTAid", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NHrequiresSUTAid(string key, string state) {
            // state is sent as a string element named state. Its format is whatever the service
            // expects, since this proxy does no validation or normalisation.
            object[] results = this.Invoke("NHrequiresSUTAid", new object[] {
                        key,
                        state});
            // Unboxing to bool throws NullReferenceException if results[0] is null. The
            // array-returning calls in this class instead pass a null through as a null array.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNHrequiresSUTAid(string key, string state, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NHrequiresSUTAid", new object[] {
                        key,
                        state}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndNHrequiresSUTAid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void NHrequiresSUTAidAsync(string key, string state) {
            this.NHrequiresSUTAidAsync(key, state, null);
        }
        
        /// <remarks/>
        public void NHrequiresSUTAidAsync(string key, string state, object userState) {
            // state rides in the argument array in the same slot as the synchronous call, so the
            // async request XML is identical.
            if ((this.NHrequiresSUTAidOperationCompleted == null)) {
                this.NHrequiresSUTAidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNHrequiresSUTAidOperationCompleted);
            }
            this.InvokeAsync("NHrequiresSUTAid", new object[] {
                        key,
                        state}, this.NHrequiresSUTAidOperationCompleted, userState);
        }
        
        private void OnNHrequiresSUTAidOperationCompleted(object arg) {
            if ((this.NHrequiresSUTAidCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NHrequiresSUTAidCompletedEvent(this, new NHrequiresSUTAidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetNewHireInstructionsFromAbbrev" +
            "", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NHInstructions[] GetNewHireInstructionsFromAbbrev(string key, string jurAbbr) {
            // jurAbbr is sent verbatim as its own element, and its name must stay as declared for
            // the server to bind it.
            object[] results = this.Invoke("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr});
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNewHireInstructionsFromAbbrev(string key, string jurAbbr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr}, callback, asyncState);
        }
        
        /// <remarks/>
        public NHInstructions[] EndGetNewHireInstructionsFromAbbrev(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsFromAbbrevAsync(string key, string jurAbbr) {
            this.GetNewHireInstructionsFromAbbrevAsync(key, jurAbbr, null);
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsFromAbbrevAsync(string key, string jurAbbr, object userState) {
            if ((this.GetNewHireInstructionsFromAbbrevOperationCompleted == null)) {
                this.GetNewHireInstructionsFromAbbrevOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewHireInstructionsFromAbbrevOperationCompleted);
            }
            this.InvokeAsync("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr}, this.GetNewHireInstructionsFromAbbrevOperationCompleted, userState);
        }
        
        private void OnGetNewHireInstructionsFromAbbrevOperationCompleted(object arg) {
            if ((this.GetNewHireInstructionsFromAbbrevCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewHireInstructionsFromAbbrevCompletedEvent(this, new GetNewHireInstructionsFromAbbrevCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetNewHireInstructions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NHInstructions[] GetNewHireInstructions(string key, int JurisdictionID) {
            // JurisdictionID is an int, so it is always present in the request; zero is sent as 0,
            // not omitted.
            object[] results = this.Invoke("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID});
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNewHireInstructions(string key, int JurisdictionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public NHInstructions[] EndGetNewHireInstructions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsAsync(string key, int JurisdictionID) {
            this.GetNewHireInstructionsAsync(key, JurisdictionID, null);
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsAsync(string key, int JurisdictionID, object userState) {
            if ((this.GetNewHireInstructionsOperationCompleted == null)) {
                this.GetNewHireInstructionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewHireInstructionsOperationCompleted);
            }
            this.InvokeAsync("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID}, this.GetNewHireInstructionsOperationCompleted, userState);
        }
        
        private void OnGetNewHireInstructionsOperationCompleted(object arg) {
            if ((this.GetNewHireInstructionsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewHireInstructionsCompletedEvent(this, new GetNewHireInstructionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileURLinfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutoSubURL[] GetEFileURLinfo(string key, int SpecID) {
            // SpecID is serialized as an int element named SpecID. Renaming the parameter changes
            // the request XML.
            object[] results = this.Invoke("GetEFileURLinfo", new object[] {
                        key,
                        SpecID});
            return ((AutoSubURL[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEFileURLinfo(string key, int SpecID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEFileURLinfo", new object[] {
                        key,
                        SpecID}, callback, asyncState);
        }
        
        /// <remarks/>
        public AutoSubURL[] EndGetEFileURLinfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AutoSubURL[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEFileURLinfoAsync(string key, int SpecID) {
            this.GetEFileURLinfoAsync(key, SpecID, null);
        }
        
        /// <remarks/>
        public void GetEFileURLinfoAsync(string key, int SpecID, object userState) {
            if ((this.GetEFileURLinfoOperationCompleted == null)) {
                this.GetEFileURLinfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileURLinfoOperationCompleted);
            }
            this.InvokeAsync("GetEFileURLinfo", new object[] {
                        key,
                        SpecID}, this.GetEFileURLinfoOperationCompleted, userState);
        }
        
        private void OnGetEFileURLinfoOperationCompleted(object arg) {
            if ((this.GetEFileURLinfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEFileURLinfoCompletedEvent(this, new GetEFileURLinfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetTypicaPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTypicaPassword(string webkey, int companyid, string password) {
            // The method returns nothing, but Invoke still waits for the response, so a server
            // fault surfaces as an exception from this call. The password is written as plain text
            // in the SOAP body.
            this.Invoke("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetTypicaPassword(string webkey, int companyid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetTypicaPassword(System.IAsyncResult asyncResult) {
            // There is no result to read; this only completes the call and rethrows any failure.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetTypicaPasswordAsync(string webkey, int companyid, string password) {
            this.SetTypicaPasswordAsync(webkey, companyid, password, null);
        }

        /// <remarks/>
        public void SetTypicaPasswordAsync(string webkey, int companyid, string password, object userState) {
            if ((this.SetTypicaPasswordOperationCompleted == null)) {
                this.SetTypicaPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTypicaPasswordOperationCompleted);
            }
            this.InvokeAsync("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password}, this.SetTypicaPasswordOperationCompleted, userState);
        }

        private void OnSetTypicaPasswordOperationCompleted(object arg) {
            if ((this.SetTypicaPasswordCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results, so plain AsyncCompletedEventArgs carries only
                // the error, the cancellation flag and the user state.
                this.SetTypicaPasswordCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitTypicaVoyeur", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitTypicaVoyeur(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor) {
            // Eleven values are sent by position. IncludedRecords, ExtractedRecords, TotalRAM and
            // Processor are ints and must stay in their slots, because a swap among same-typed
            // neighbours still compiles but sends values under the wrong element names.
            this.Invoke("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSubmitTypicaVoyeur(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSubmitTypicaVoyeur(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SubmitTypicaVoyeurAsync(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor) {
            // Forwards with a null userState, so this call cannot be cancelled individually.
            this.SubmitTypicaVoyeurAsync(RegistrationKey, CompanyNameUsed, IntegrationName, PluginName, Action, Version, IncludedRecords, ExtractedRecords, OperatingSystem, TotalRAM, Processor, null);
        }

        /// <remarks/>
        public void SubmitTypicaVoyeurAsync(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor, object userState) {
            // The delegate is cached once per proxy instance and shared by every concurrent
            // SubmitTypicaVoyeur call.
            if ((this.SubmitTypicaVoyeurOperationCompleted == null)) {
                this.SubmitTypicaVoyeurOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitTypicaVoyeurOperationCompleted);
            }
            this.InvokeAsync("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor}, this.SubmitTypicaVoyeurOperationCompleted, userState);
        }

        private void OnSubmitTypicaVoyeurOperationCompleted(object arg) {
            if ((this.SubmitTypicaVoyeurCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, handlers get no result payload and can only
                // check Error and Cancelled.
                this.SubmitTypicaVoyeurCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTypicaRegistration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TypicaRegistration GetTypicaRegistration(string webkey, string regkey) {
            // webkey and regkey are separate elements in this order, and both names are part of
            // the wire format.
            object[] results = this.Invoke("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey});
            return ((TypicaRegistration)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetTypicaRegistration(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }

        /// <remarks/>
        public TypicaRegistration EndGetTypicaRegistration(System.IAsyncResult asyncResult) {
            // A null results[0] casts to a null TypicaRegistration rather than throwing, so
            // callers must handle null.
            object[] results = this.EndInvoke(asyncResult);
            return ((TypicaRegistration)(results[0]));
        }

        /// <remarks/>
        public void GetTypicaRegistrationAsync(string webkey, string regkey) {
            this.GetTypicaRegistrationAsync(webkey, regkey, null);
        }

        /// <remarks/>
        public void GetTypicaRegistrationAsync(string webkey, string regkey, object userState) {
            // Completion goes through GetTypicaRegistrationCompleted. If nothing is subscribed,
            // the registration result and any error are lost.
            if ((this.GetTypicaRegistrationOperationCompleted == null)) {
                this.GetTypicaRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTypicaRegistrationOperationCompleted);
            }
            this.InvokeAsync("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey}, this.GetTypicaRegistrationOperationCompleted, userState);
        }
        
        private void OnGetTypicaRegistrationOperationCompleted(object arg) {
            if ((this.GetTypicaRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTypicaRegistrationCompleted(this, new GetTypicaRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/AddTypicaEmployees", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddTypicaEmployees(string webkey, string regkey, string[] empids, out string error) {
            // Invoke puts the return value first and then each out parameter in declaration order.
            // That makes results[0] the int count and results[1] the error string, and adding or
            // reordering out parameters shifts both indexes.
            object[] results = this.Invoke("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids});
            // The out parameter is assigned from the response before the return value is read, so
            // error is set whenever the call returns normally. If Invoke throws, neither error nor
            // the return value is produced.
            error = ((string)(results[1]));
            // Unboxing to int throws if results[0] is null, so a missing count is never silently
            // read as zero.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddTypicaEmployees(string webkey, string regkey, string[] empids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids}, callback, asyncState);
        }

        /// <remarks/>
        public int EndAddTypicaEmployees(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            // This uses the same index layout as the synchronous call: results[1] is the out error
            // and results[0] is the int result.
            error = ((string)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void AddTypicaEmployeesAsync(string webkey, string regkey, string[] empids) {
            this.AddTypicaEmployeesAsync(webkey, regkey, empids, null);
        }

        /// <remarks/>
        public void AddTypicaEmployeesAsync(string webkey, string regkey, string[] empids, object userState) {
            if ((this.AddTypicaEmployeesOperationCompleted == null)) {
                this.AddTypicaEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTypicaEmployeesOperationCompleted);
            }
            // empids is serialized as a repeated element list. A null array and an empty array may
            // reach the server differently, and this proxy does not normalise either.
            this.InvokeAsync("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids}, this.AddTypicaEmployeesOperationCompleted, userState);
        }

        private void OnAddTypicaEmployeesOperationCompleted(object arg) {
            if ((this.AddTypicaEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTypicaEmployeesCompleted(this, new AddTypicaEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/EmailEEOFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EmailEEOFile(string webkey, int companyid, string companyname, string contactname, string contactemail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] EEOFile) {
            // DataType base64Binary sends the byte array as base64 text inside the EEOFile
            // element. The Begin and Async overloads have no such attribute, but they resolve the
            // same metadata through the name "EmailEEOFile", so they encode the bytes the same
            // way.
            this.Invoke("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile});
        }

        /// <remarks/>
        public System.IAsyncResult BeginEmailEEOFile(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile}, callback, asyncState);
        }

        /// <remarks/>
        public void EndEmailEEOFile(System.IAsyncResult asyncResult) {
            // Calling this is still required to observe a failed send, since the operation has no
            // other way to report an error to a Begin caller.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void EmailEEOFileAsync(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile) {
            this.EmailEEOFileAsync(webkey, companyid, companyname, contactname, contactemail, EEOFile, null);
        }

        /// <remarks/>
        public void EmailEEOFileAsync(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile, object userState) {
            // The delegate is created lazily and reused for every later async EmailEEOFile call.
            if ((this.EmailEEOFileOperationCompleted == null)) {
                this.EmailEEOFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailEEOFileOperationCompleted);
            }
            // The byte array is captured when the call is queued. Changing its contents before the
            // request is written can change what is sent.
            this.InvokeAsync("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile}, this.EmailEEOFileOperationCompleted, userState);
        }

        private void OnEmailEEOFileOperationCompleted(object arg) {
            if ((this.EmailEEOFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailEEOFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSSAPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSSAPassword(string key) {
            // The response string is returned as received, with no decoding or trimming.
            object[] results = this.Invoke("GetSSAPassword", new object[] {key});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginGetSSAPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSSAPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetSSAPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSSAPasswordAsync(string key) {
            this.GetSSAPasswordAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSSAPasswordAsync(string key, object userState) {
            // This uses the same lazy caching. The SSA password result is delivered only through
            // GetSSAPasswordCompleted.
            if ((this.GetSSAPasswordOperationCompleted == null)) {
                this.GetSSAPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSAPasswordOperationCompleted);
            }
            this.InvokeAsync("GetSSAPassword", new object[] {
                        key}, this.GetSSAPasswordOperationCompleted, userState);
        }
        
        private void OnGetSSAPasswordOperationCompleted(object arg) {
            if ((this.GetSSAPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSAPasswordCompleted(this, new GetSSAPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSSAlogin", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSSAlogin(string key) {
            // This is a synchronous call only, so it blocks the calling thread until the response
            // arrives or the Timeout set on the proxy expires.
            object[] results = this.Invoke("GetSSAlogin", new object[] {key});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
