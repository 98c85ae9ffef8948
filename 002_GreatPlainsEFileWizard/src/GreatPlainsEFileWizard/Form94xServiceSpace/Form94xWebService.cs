namespace GreatPlainsEFileWizard.Form94xServiceSpace {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Form94xWebServiceSoap", Namespace="http://www.syvetix.com/webservices/form94xwebservice/")]
    public partial class Form94xWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Form94xWebService() {
            this.Url = global::GreatPlainsEFileWizard.Properties.Settings.Default.GreatPlainsEFileWizard_Form94xServiceSpace_Form94xWebService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/form94xwebservice/GetReductionRates", RequestNamespace="http://www.syvetix.com/webservices/form94xwebservice/", ResponseNamespace="http://www.syvetix.com/webservices/form94xwebservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StateReductionRate[] GetReductionRates(string key, System.DateTime asOf) {
            object[] results = this.Invoke("GetReductionRates", new object[] {
                        key,
                        asOf});
            return ((StateReductionRate[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/form94xwebservice/")]
    public partial class StateReductionRate {
        
        /// <remarks/>
        public string State { get; set; }
        
        /// <remarks/>
        public decimal ReductionRate { get; set; }
    }
}
