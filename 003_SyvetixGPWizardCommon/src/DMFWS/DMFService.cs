// Generated-style SOAP client for the forms upload (DMF) service, with the three methods W2Export.cs calls.
namespace Syvetix.GPWizardCommon.DMFWS {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DMFServiceSoap", Namespace="http://www.formservice.example/webservices/formservice/")]
    public partial class DMFService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// False only while default credentials were switched on automatically for a local URL; any
        /// assignment through UseDefaultCredentials, or a non-local URL at construction, sets it
        /// true.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        public DMFService() {
            // The endpoint comes from application settings, so a localhost URL on port 1024 or
            // above gets default credentials turned on here and the flag stays false, letting a
            // later move to a remote URL undo it.
            this.Url = global::Syvetix.GPWizardCommon.Properties.Settings.Default.GPWizardCommon_DMFWS_DMFService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Reads base.Url before the assignment below so it compares the old URL with the
                // new one; e.g. moving from localhost on port 8080 to a remote host, with no
                // explicit credentials setting, turns default credentials off.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any explicit value, true or false, marks the setting as the caller's, so the Url
                // setter will no longer override it.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.formservice.example/webservices/formservice/GetChildCompanyId", RequestNamespace="http://www.formservice.example/webservices/formservice/", ResponseNamespace="http://www.formservice.example/webservices/formservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetChildCompanyId(string key, int parentCompanyID, string theirID, string theirCompanyName, string extra) {
            // Invoke matches these values to the method's parameters by position, so the array
            // order must follow the parameter list.
            object[] results = this.Invoke("GetChildCompanyId", new object[] {
                        key,
                        parentCompanyID,
                        theirID,
                        theirCompanyName,
                        extra});
            // The reply's first element holds the return value; unboxing throws if it is not an
            // int.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.formservice.example/webservices/formservice/UploadFormsData", RequestNamespace="http://www.formservice.example/webservices/formservice/", ResponseNamespace="http://www.formservice.example/webservices/formservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFormsData(string key, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            // The byte array travels as base64Binary text in the SOAP body; the reply string is
            // returned unchanged.
            object[] results = this.Invoke("UploadFormsData", new object[] {
                        key,
                        data});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.formservice.example/webservices/formservice/StartFormsImport", RequestNamespace="http://www.formservice.example/webservices/formservice/", ResponseNamespace="http://www.formservice.example/webservices/formservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StartFormsImport(string key, int parentCompanyID, int childCompanyID, int year, string formType, int option1, int option2, string serverFileName, string format, bool option3) {
            // Ten values in declaration order; the int from the reply is returned without any
            // check on its value.
            object[] results = this.Invoke("StartFormsImport", new object[] {
                        key,
                        parentCompanyID,
                        childCompanyID,
                        year,
                        formType,
                        option1,
                        option2,
                        serverFileName,
                        format,
                        option3});
            return ((int)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty counts as non-local without parsing; any other string goes to new Uri,
            // which throws for a relative or malformed URL, and that exception would surface from
            // the constructor or the Url setter.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            // Host localhost in any letter case on port 8080 is local, while localhost on port 80
            // or a numeric loopback address on 8080 is not.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
