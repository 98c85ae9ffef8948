namespace Syvetix.PeldaDor {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GSServiceSoap", Namespace="http://www.payrollservices.example/webservices/service/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecField))]
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFileInfos2", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos2(string key, WSFileInfoRequest[] infoRequests) {
            object[] results = this.Invoke("GetFileInfos2", new object[] {
                        key,
                        infoRequests});
            return ((SerFileInfo[])(results[0]));
        }
        
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests) {
            this.GetFileInfos2Async(key, infoRequests, null);
        }
        
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests, object userState) {
            if ((this.GetFileInfos2OperationCompleted == null)) {
                this.GetFileInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfos2OperationCompleted);
            }
            this.InvokeAsync("GetFileInfos2", new object[] {
                        key,
                        infoRequests}, this.GetFileInfos2OperationCompleted, userState);
        }
        
        private void OnGetFileInfos2OperationCompleted(object arg) {
            if ((this.GetFileInfos2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfos2Completed(this, new GetFileInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFileInfos", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos(string key, string productname) {
            object[] results = this.Invoke("GetFileInfos", new object[] {
                        key,
                        productname});
            return ((SerFileInfo[])(results[0]));
        }
        
        public void GetFileInfosAsync(string key, string productname) {
            this.GetFileInfosAsync(key, productname, null);
        }
        
        public void GetFileInfosAsync(string key, string productname, object userState) {
            if ((this.GetFileInfosOperationCompleted == null)) {
                this.GetFileInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfosOperationCompleted);
            }
            this.InvokeAsync("GetFileInfos", new object[] {
                        key,
                        productname}, this.GetFileInfosOperationCompleted, userState);
        }
        
        private void OnGetFileInfosOperationCompleted(object arg) {
            if ((this.GetFileInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfosCompleted(this, new GetFileInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/RefreshUpdateVersions", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RefreshUpdateVersions(string key) {
            object[] results = this.Invoke("RefreshUpdateVersions", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public void RefreshUpdateVersionsAsync(string key) {
            this.RefreshUpdateVersionsAsync(key, null);
        }
        
        public void RefreshUpdateVersionsAsync(string key, object userState) {
            if ((this.RefreshUpdateVersionsOperationCompleted == null)) {
                this.RefreshUpdateVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshUpdateVersionsOperationCompleted);
            }
            this.InvokeAsync("RefreshUpdateVersions", new object[] {
                        key}, this.RefreshUpdateVersionsOperationCompleted, userState);
        }
        
        private void OnRefreshUpdateVersionsOperationCompleted(object arg) {
            if ((this.RefreshUpdateVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshUpdateVersionsCompleted(this, new RefreshUpdateVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetCompanyApplicationInfos", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOUpdaterCompanyApplicationInfo[] GetCompanyApplicationInfos(string key, int parentCompanyID) {
            object[] results = this.Invoke("GetCompanyApplicationInfos", new object[] {
                        key,
                        parentCompanyID});
            return ((GOUpdaterCompanyApplicationInfo[])(results[0]));
        }
        
        public void GetCompanyApplicationInfosAsync(string key, int parentCompanyID) {
            this.GetCompanyApplicationInfosAsync(key, parentCompanyID, null);
        }
        
        public void GetCompanyApplicationInfosAsync(string key, int parentCompanyID, object userState) {
            if ((this.GetCompanyApplicationInfosOperationCompleted == null)) {
                this.GetCompanyApplicationInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyApplicationInfosOperationCompleted);
            }
            this.InvokeAsync("GetCompanyApplicationInfos", new object[] {
                        key,
                        parentCompanyID}, this.GetCompanyApplicationInfosOperationCompleted, userState);
        }
        
        private void OnGetCompanyApplicationInfosOperationCompleted(object arg) {
            if ((this.GetCompanyApplicationInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyApplicationInfosCompleted(this, new GetCompanyApplicationInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetCompanyArgumentUpdates", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GOUpdaterCompanyArgumentsInfos[] GetCompanyArgumentUpdates(string key, int ParentCompanyID) {
            object[] results = this.Invoke("GetCompanyArgumentUpdates", new object[] {
                        key,
                        ParentCompanyID});
            return ((GOUpdaterCompanyArgumentsInfos[])(results[0]));
        }
        
        public void GetCompanyArgumentUpdatesAsync(string key, int ParentCompanyID) {
            this.GetCompanyArgumentUpdatesAsync(key, ParentCompanyID, null);
        }
        
        public void GetCompanyArgumentUpdatesAsync(string key, int ParentCompanyID, object userState) {
            if ((this.GetCompanyArgumentUpdatesOperationCompleted == null)) {
                this.GetCompanyArgumentUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyArgumentUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetCompanyArgumentUpdates", new object[] {
                        key,
                        ParentCompanyID}, this.GetCompanyArgumentUpdatesOperationCompleted, userState);
        }
        
        private void OnGetCompanyArgumentUpdatesOperationCompleted(object arg) {
            if ((this.GetCompanyArgumentUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyArgumentUpdatesCompleted(this, new GetCompanyArgumentUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetParentCompanyID", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetParentCompanyID(string key, string regCode) {
            object[] results = this.Invoke("GetParentCompanyID", new object[] {
                        key,
                        regCode});
            return ((int)(results[0]));
        }
        
        public void GetParentCompanyIDAsync(string key, string regCode) {
            this.GetParentCompanyIDAsync(key, regCode, null);
        }
        
        public void GetParentCompanyIDAsync(string key, string regCode, object userState) {
            if ((this.GetParentCompanyIDOperationCompleted == null)) {
                this.GetParentCompanyIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentCompanyIDOperationCompleted);
            }
            this.InvokeAsync("GetParentCompanyID", new object[] {
                        key,
                        regCode}, this.GetParentCompanyIDOperationCompleted, userState);
        }
        
        private void OnGetParentCompanyIDOperationCompleted(object arg) {
            if ((this.GetParentCompanyIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParentCompanyIDCompleted(this, new GetParentCompanyIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetCompanyName", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyName(string key, int ParentCompanyID) {
            object[] results = this.Invoke("GetCompanyName", new object[] {
                        key,
                        ParentCompanyID});
            return ((string)(results[0]));
        }
        
        public void GetCompanyNameAsync(string key, int ParentCompanyID) {
            this.GetCompanyNameAsync(key, ParentCompanyID, null);
        }
        
        public void GetCompanyNameAsync(string key, int ParentCompanyID, object userState) {
            if ((this.GetCompanyNameOperationCompleted == null)) {
                this.GetCompanyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyNameOperationCompleted);
            }
            this.InvokeAsync("GetCompanyName", new object[] {
                        key,
                        ParentCompanyID}, this.GetCompanyNameOperationCompleted, userState);
        }
        
        private void OnGetCompanyNameOperationCompleted(object arg) {
            if ((this.GetCompanyNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyNameCompleted(this, new GetCompanyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetAvailableForms2", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo2[] GetAvailableForms2(string key, int companyid) {
            object[] results = this.Invoke("GetAvailableForms2", new object[] {
                        key,
                        companyid});
            return ((ServiceFormSpecInfo2[])(results[0]));
        }
        
        public void GetAvailableForms2Async(string key, int companyid) {
            this.GetAvailableForms2Async(key, companyid, null);
        }
        
        public void GetAvailableForms2Async(string key, int companyid, object userState) {
            if ((this.GetAvailableForms2OperationCompleted == null)) {
                this.GetAvailableForms2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableForms2OperationCompleted);
            }
            this.InvokeAsync("GetAvailableForms2", new object[] {
                        key,
                        companyid}, this.GetAvailableForms2OperationCompleted, userState);
        }
        
        private void OnGetAvailableForms2OperationCompleted(object arg) {
            if ((this.GetAvailableForms2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableForms2Completed(this, new GetAvailableForms2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetAvailableForms", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo[] GetAvailableForms(string key) {
            object[] results = this.Invoke("GetAvailableForms", new object[] {
                        key});
            return ((ServiceFormSpecInfo[])(results[0]));
        }
        
        public void GetAvailableFormsAsync(string key) {
            this.GetAvailableFormsAsync(key, null);
        }
        
        public void GetAvailableFormsAsync(string key, object userState) {
            if ((this.GetAvailableFormsOperationCompleted == null)) {
                this.GetAvailableFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFormsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableForms", new object[] {
                        key}, this.GetAvailableFormsOperationCompleted, userState);
        }
        
        private void OnGetAvailableFormsOperationCompleted(object arg) {
            if ((this.GetAvailableFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableFormsCompleted(this, new GetAvailableFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFormSpecFromInfo", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype) {
            object[] results = this.Invoke("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype});
            return ((byte[])(results[0]));
        }
        
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype) {
            this.GetFormSpecFromInfoAsync(key, formtaxtype, year, formtype, null);
        }
        
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype, object userState) {
            if ((this.GetFormSpecFromInfoOperationCompleted == null)) {
                this.GetFormSpecFromInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecFromInfoOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype}, this.GetFormSpecFromInfoOperationCompleted, userState);
        }
        
        private void OnGetFormSpecFromInfoOperationCompleted(object arg) {
            if ((this.GetFormSpecFromInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecFromInfoCompleted(this, new GetFormSpecFromInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFormSpec", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpec(string key, int formspecid) {
            object[] results = this.Invoke("GetFormSpec", new object[] {
                        key,
                        formspecid});
            return ((byte[])(results[0]));
        }
        
        public void GetFormSpecAsync(string key, int formspecid) {
            this.GetFormSpecAsync(key, formspecid, null);
        }
        
        public void GetFormSpecAsync(string key, int formspecid, object userState) {
            if ((this.GetFormSpecOperationCompleted == null)) {
                this.GetFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecOperationCompleted);
            }
            this.InvokeAsync("GetFormSpec", new object[] {
                        key,
                        formspecid}, this.GetFormSpecOperationCompleted, userState);
        }
        
        private void OnGetFormSpecOperationCompleted(object arg) {
            if ((this.GetFormSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecCompleted(this, new GetFormSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/SubmitAutoMailFile", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SubmitAutoMailFile(string key, int parentcompanyid, string formtaxtype, string TheirID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            object[] results = this.Invoke("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring});
            return ((string)(results[0]));
        }
        
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            this.SubmitAutoMailFileAsync(key, parentcompanyid, formtaxtype, TheirID, file, contactname, contactemail, contactphone, totalstring, null);
        }
        
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring, object userState) {
            if ((this.SubmitAutoMailFileOperationCompleted == null)) {
                this.SubmitAutoMailFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAutoMailFileOperationCompleted);
            }
            this.InvokeAsync("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring}, this.SubmitAutoMailFileOperationCompleted, userState);
        }
        
        private void OnSubmitAutoMailFileOperationCompleted(object arg) {
            if ((this.SubmitAutoMailFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAutoMailFileCompleted(this, new SubmitAutoMailFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetBDSCode", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBDSCode(string key, int parentcompanyid) {
            object[] results = this.Invoke("GetBDSCode", new object[] {
                        key,
                        parentcompanyid});
            return ((string)(results[0]));
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid) {
            this.GetBDSCodeAsync(key, parentcompanyid, null);
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid, object userState) {
            if ((this.GetBDSCodeOperationCompleted == null)) {
                this.GetBDSCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBDSCodeOperationCompleted);
            }
            this.InvokeAsync("GetBDSCode", new object[] {
                        key,
                        parentcompanyid}, this.GetBDSCodeOperationCompleted, userState);
        }
        
        private void OnGetBDSCodeOperationCompleted(object arg) {
            if ((this.GetBDSCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBDSCodeCompleted(this, new GetBDSCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetIRSPassword", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIRSPassword(string key) {
            object[] results = this.Invoke("GetIRSPassword", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public void GetIRSPasswordAsync(string key) {
            this.GetIRSPasswordAsync(key, null);
        }
        
        public void GetIRSPasswordAsync(string key, object userState) {
            if ((this.GetIRSPasswordOperationCompleted == null)) {
                this.GetIRSPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIRSPasswordOperationCompleted);
            }
            this.InvokeAsync("GetIRSPassword", new object[] {
                        key}, this.GetIRSPasswordOperationCompleted, userState);
        }
        
        private void OnGetIRSPasswordOperationCompleted(object arg) {
            if ((this.GetIRSPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIRSPasswordCompleted(this, new GetIRSPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFIREContactName", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactName(string key) {
            object[] results = this.Invoke("GetFIREContactName", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public void GetFIREContactNameAsync(string key) {
            this.GetFIREContactNameAsync(key, null);
        }
        
        public void GetFIREContactNameAsync(string key, object userState) {
            if ((this.GetFIREContactNameOperationCompleted == null)) {
                this.GetFIREContactNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactNameOperationCompleted);
            }
            this.InvokeAsync("GetFIREContactName", new object[] {
                        key}, this.GetFIREContactNameOperationCompleted, userState);
        }
        
        private void OnGetFIREContactNameOperationCompleted(object arg) {
            if ((this.GetFIREContactNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFIREContactNameCompleted(this, new GetFIREContactNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetFIREContactEmail", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactEmail(string key) {
            object[] results = this.Invoke("GetFIREContactEmail", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public void GetFIREContactEmailAsync(string key) {
            this.GetFIREContactEmailAsync(key, null);
        }
        
        public void GetFIREContactEmailAsync(string key, object userState) {
            if ((this.GetFIREContactEmailOperationCompleted == null)) {
                this.GetFIREContactEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactEmailOperationCompleted);
            }
            this.InvokeAsync("GetFIREContactEmail", new object[] {
                        key}, this.GetFIREContactEmailOperationCompleted, userState);
        }
        
        private void OnGetFIREContactEmailOperationCompleted(object arg) {
            if ((this.GetFIREContactEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFIREContactEmailCompleted(this, new GetFIREContactEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetRecentChanges", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecentChange[] GetRecentChanges(string key) {
            object[] results = this.Invoke("GetRecentChanges", new object[] {
                        key});
            return ((RecentChange[])(results[0]));
        }
        
        public void GetRecentChangesAsync(string key) {
            this.GetRecentChangesAsync(key, null);
        }
        
        public void GetRecentChangesAsync(string key, object userState) {
            if ((this.GetRecentChangesOperationCompleted == null)) {
                this.GetRecentChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentChangesOperationCompleted);
            }
            this.InvokeAsync("GetRecentChanges", new object[] {
                        key}, this.GetRecentChangesOperationCompleted, userState);
        }
        
        private void OnGetRecentChangesOperationCompleted(object arg) {
            if ((this.GetRecentChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentChangesCompleted(this, new GetRecentChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.payrollservices.example/webservices/service/GetWageBases", RequestNamespace="http://www.payrollservices.example/webservices/service/", ResponseNamespace="http://www.payrollservices.example/webservices/service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageBase[] GetWageBases(string key, int year) {
            object[] results = this.Invoke("GetWageBases", new object[] {
                        key,
                        year});
            return ((WageBase[])(results[0]));
        }
    }
}
