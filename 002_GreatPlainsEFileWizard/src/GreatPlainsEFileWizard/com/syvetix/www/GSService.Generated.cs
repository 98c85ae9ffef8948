// Completes the generated GSService proxy: handler stores, delegates, EventArgs and data types.
namespace GreatPlainsEFileWizard.com.syvetix.www {
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// A field's delegate type fixes what a handler stored in it receives: the sender plus,
        /// here, RemoveFromValidPersonnelCompletedEventArgs, whose Result is typed object. Every
        /// field in this block follows that rule, so matching a field to its args class means
        /// reading its declared type. Each field starts null, like any reference-type field, until
        /// something assigns it.
        /// </summary>
        private RemoveFromValidPersonnelCompletedEventHandler k;
        private SendCompletedEventHandler l;
        private UploadFileCompletedEventHandler m;
        private GetAtlasFilingOrPaymentInstructionsCompletedEventHandler n;
        private UploadFileWithPostCompletedEventHandler p;
        private testAccessCompletedEventHandler r;
        /// <summary>
        /// Typed as UploadOneFileCompletedEventHandler, so a handler kept here gets args whose
        /// Result is string. The UploadFileCompletedEventHandler field above carries args whose
        /// Result is plain object.
        /// </summary>
        private UploadOneFileCompletedEventHandler s;
        private UploadOneFileWithPostCompletedEventHandler t;
        private UploadPartialFileCompletedEventHandler u;
        private UploadPartialFileWithPostCompletedEventHandler v;
        /// <summary>
        /// Its handler type delivers SqlUpdate[] as Result. SqlUpdate is declared with no members
        /// at the end of this file, so the elements carry no readable data through that class.
        /// </summary>
        private GetSqlUpdatesCompletedEventHandler w;
        private GetSupportedFilingDeadlinesCompletedEventHandler y;
        private GetSupportedFilingDeadlinesNewCompletedEventHandler z;
        /// <summary>
        /// Its handler type's args expose Result as bool. Result unboxes slot 0, so it throws
        /// NullReferenceException if the call left null there.
        /// </summary>
        private GetIs1099BasicCompletedEventHandler aa;
        private GetTen99BoxesCompletedEventHandler ab;
        /// <summary>
        /// The field above gets args that return an array of Ten99Box. This handler type's args
        /// return a single Ten99Box instead.
        /// </summary>
        private GetTen99WithholdingBoxCompletedEventHandler ac;
        private Include1099CompletedEventHandler ad;
        private Get1099BoxMinsCompletedEventHandler ae;
        private GetVendorBoxesCompletedEventHandler af;
        private GetCompanyAdvancedPasswordCompletedEventHandler ag;
        private GetRegistrationInfoCompletedEventHandler ah;
        /// <summary>
        /// Typed as UpdateCompanyAccountingPackageCompletedEventHandler, which takes plain
        /// AsyncCompletedEventArgs. A handler stored here therefore sees only Error, Cancelled and
        /// UserState, with no Result.
        /// </summary>
        private UpdateCompanyAccountingPackageCompletedEventHandler ai;
        private GetAllAccountingPackagesByGroupingNameCompletedEventHandler aj;
        private RefreshFormRegistrationInfoCompletedEventHandler ak;
        private GetFormRegistrationInfoCompletedEventHandler al;
        private GetFormRegistrationInfo2CompletedEventHandler am;
        /// <summary>
        /// Its args class returns Result as object, so the cast in the base can never fail for it.
        /// The handler has to test the value's actual type itself.
        /// </summary>
        private GetGSLocalTaxTableRowsCompletedEventHandler dv;
        private RequestPermissionLocalUpdateCheckCompletedEventHandler dw;
        private GetWSGltRegistrationInfo3CompletedEventHandler dx;
        private GetWSGltRegistrationInfo2CompletedEventHandler dy;
        private GetWSGltRegistrationInfoCompletedEventHandler dz;
        private TKOLocalAbbrCompletedEventHandler ea;
        private TestConnectionCompletedEventHandler eb;
        private SubmitMegaVoyeurCompletedEventHandler ec;
        private RetrievePaymentRulesCompletedEventHandler ed;
        private RetrievePaymentRuleCompletedEventHandler ee;
        private UpdateApplicationArgumentsCompletedEventHandler ef;
        /// <summary>
        /// Its handler type's args return int. Unboxing needs exactly a boxed Int32, so a boxed
        /// Int64 holding 7 would throw InvalidCastException rather than give 7.
        /// </summary>
        private UpdateSQLToRunCompletedEventHandler eg;
        private CancelSyncCompletedEventHandler eh;
        private GetValidSupportMembersToCancelSyncsCompletedEventHandler ei;
        private AddValidSupportMembersToCancelsyncsCompletedEventHandler ej;
        private Hello20CompletedEventHandler ek;
        private WebServiceVersionCompletedEventHandler el;
        /// <summary>
        /// Its args return a MinGPVersionInfo, a class declared with no members at the end of this
        /// file.
        /// </summary>
        private GetMinimumRequiredGPVersionCompletedEventHandler em;
        private ThrowExceptionCompletedEventHandler en;
        private GetGarCalculationErrorResolutionStepsCompletedEventHandler eo;
        private IsInHouseCompletedEventHandler ep;
        private GetAuthorizedSpecInfos2CompletedEventHandler eq;
        private CreateSerenicAuthorizationCompletedEventHandler er;
        private CreateAxaptaAuthorizationCompletedEventHandler es;
        private GetCanadaFormsCompletedEventHandler et;
        /// <summary>
        /// Its args return byte[]. The cast hands back the same array reference that sits in slot
        /// 0, so a change made through one read of Result shows in every later read.
        /// </summary>
        private GetCanadaMetaFileCompletedEventHandler eu;
        private GetWSGarnishmentRegistrationInfo2CompletedEventHandler ct;
        private GetGarnishmentRulesCompletedEventHandler cu;
        private GetGarnishmentFeeRulesCompletedEventHandler cv;
        private GetGarnishmentFeeRules2CompletedEventHandler cw;
        private GetDailyFreqCompletedEventHandler cx;
        private GarnishmentSetup2CompletedEventHandler cy;
        /// <summary>
        /// This field and the one above differ in result: these args give WSGarnishmentsGarnData[],
        /// while GarnishmentSetup2's give a string.
        /// </summary>
        private GarnishmentSetupCompletedEventHandler cz;
        private SetGarnishmentsCompletedEventHandler da;
        private SetGarnishmentFeesCompletedEventHandler db;
        private GetSDUInfoCompletedEventHandler dc;
        private GetAllSDUInfoCompletedEventHandler dd;
        private GetGarTableDescriptionsCompletedEventHandler de;
        private GetWSSolHistRegistrationInfoCompletedEventHandler df;
        private GetAllPSDJurisdictionsCompletedEventHandler dg;
        private OfferLTInfoCompletedEventHandler dh;
        private ReportLTInfoCompletedEventHandler di;
        private GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler dj;
        private GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler dk;
        /// <summary>
        /// Besides the BriefLocalCode3[] Result in slot 0, its args add an error accessor that
        /// reads slot 1.
        /// </summary>
        private GetAllBriefLocalCodes3CompletedEventHandler dl;
        private GetAllBriefLocalCodes2CompletedEventHandler dm;
        private GetCorrectPAEITFromPSDSCompletedEventHandler dn;
        private GetAllBriefLocalCodesCompletedEventHandler dp;
        private AllowGSLBetaRegistrationCompletedEventHandler dq;
        private GetGSLocalTaxCodesChangedSinceCompletedEventHandler ds;
        private GetGSLocalTaxCodeRowCompletedEventHandler du;
        private GetCanadaFormSpecCompletedEventHandler ev;
        private GetCanadaEFilerCompletedEventHandler ew;
        private GetCanadaSchemasCompletedEventHandler ex;
        /// <summary>
        /// Its args return byte[][], a jagged array. The cast checks only the outer array type, so
        /// any inner entry may still be null.
        /// </summary>
        private GetQuebecSchemasCompletedEventHandler ey;
        private GetCanadaAuthorizationCompletedEventHandler ez;
        private DebugGetWeatherCompletedEventHandler fa;
        private GetWeatherCompletedEventHandler fb;
        private GetWeatherFromRSSCompletedEventHandler fc;
        private GetSoftwareFeeVisibleCompletedEventHandler fd;
        /// <summary>
        /// Its args return decimal. Slot 0 must hold exactly a boxed decimal, so a boxed double 2.5
        /// would throw InvalidCastException even though the value fits.
        /// </summary>
        private GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler fe;
        private HaveAdCompletedEventHandler ff;
        private GetAdsCompletedEventHandler fg;
        private GetFICAInfoCompletedEventHandler fh;
        private GetMinimumWageCompletedEventHandler fi;
        private UploadSubmission2CompletedEventHandler fj;
        private UploadSubmissionCompletedEventHandler fk;
        private CancelSubsmissionCompletedEventHandler fl;
        /// <summary>
        /// Its args pair a string Result with an errorString read from slot 1.
        /// </summary>
        private GetSubStatusCompletedEventHandler fm;
        private GetAgencyEFileIDCompletedEventHandler fn;
        private GetCRMContactIDCompletedEventHandler fo;
        /// <summary>
        /// Its args return DateTime, a struct, so a null in slot 0 does not become a default date.
        /// Unboxing it throws NullReferenceException.
        /// </summary>
        private GetEfileDeadlineCompletedEventHandler fp;
        private GetSutaAutoSpecCompletedEventHandler fq;
        private IsTKOExtendedCompanyKeyCompletedEventHandler fr;
        private GetLocalCodesCompletedEventHandler fs;
        private GetMunicipalityCodesCompletedEventHandler ft;
        private GetLocalityCodesCompletedEventHandler fu;
        private GetEfileOptionsFromSpecIDCompletedEventHandler fv;
        private GetSpecGroupsCompletedEventHandler fw;
        private IsThirdPartyPaystubClientCompletedEventHandler fx;
        private UsesGenericConnectorIntegrationCompletedEventHandler fy;
        /// <summary>
        /// This field and the next are typed with delegates that take plain
        /// AsyncCompletedEventArgs, so handlers kept in either receive no result value.
        /// </summary>
        private FederalConfiguration3CompletedEventHandler fz;
        private FederalConfigurationCompletedEventHandler ga;
        private GetEFileOptionsMediaBulkCompletedEventHandler gb;
        private GetInternetOptionsCompletedEventHandler gc;
        private GetEFileOptionsInternetBulkCompletedEventHandler gd;
        private GetTCCInfoCompletedEventHandler ge;
        private GetFireTCCCompletedEventHandler gf;
        private Get8027TCCInfoCompletedEventHandler gg;
        private Get1042TCCInfoCompletedEventHandler gh;
        private GetAuthorizedSpecInfosCompletedEventHandler gi;
        /// <summary>
        /// Its args return one SpecGroupWS, whereas GetSpecGroupsCompletedEventHandler's args
        /// return an array of the same empty class.
        /// </summary>
        private GetFormSpecGroupCompletedEventHandler gj;
        private GetFormSpecInfoWSCompletedEventHandler gk;
        private GetSpecInfoCompletedEventHandler gl;
        private GetAvailableSubmitterInfosCompletedEventHandler gn;
        private GetAgencyInfoFromSpecAndFormatCompletedEventHandler go;
        private GetEPayInformationCompletedEventHandler gq;
        private GetEPayFrequencyInformationCompletedEventHandler gr;
        private GetTaxTypeCodeCompletedEventHandler gs;
        private GetTXPFormatCompletedEventHandler gt;
        private GetTaxPayerIDTypeCompletedEventHandler gu;
        private GetDestinationBankInfoCompletedEventHandler gv;
        private GetAcceptedPaymentInformationCompletedEventHandler gw;
        private IsEPayAcceptedCompletedEventHandler gx;
        private GetEPayMailingLabelCompletedEventHandler gy;
        private GetEPayVoucherLinkCompletedEventHandler gz;
        private GetUpdateFoldersWithInternalTwinCompletedEventHandler ha;
        private GetUpdateBlockingLevelCompletedEventHandler hb;
        /// <summary>
        /// Typed with a delegate that takes plain AsyncCompletedEventArgs, so completion is
        /// reported with no result array.
        /// </summary>
        private SendSnapshotToSyvetixCompletedEventHandler hc;
        /// <summary>
        /// Its args expose three slots: an int Result, then the strings textForUpdateScreen and
        /// directLink from slots 1 and 2.
        /// </summary>
        private GetUpdateBlockingLevel2CompletedEventHandler hd;
        private GetUpdatedFileCompletedEventHandler he;
        private GetFileInfos2CompletedEventHandler hf;
        private GetFileInfosCompletedEventHandler hg;
        private RefreshUpdateVersionsCompletedEventHandler hh;
        private GetCompanyApplicationInfosCompletedEventHandler hi;
        private GetCompanyApplicationInfos2CompletedEventHandler hj;
        private GetCompanyArgumentUpdatesCompletedEventHandler hk;
        private GetParentCompanyIDCompletedEventHandler hl;
        private GetCompanyNameCompletedEventHandler hm;
        private GetAvailableForms2CompletedEventHandler hn;
        private GetAvailableFormsCompletedEventHandler ho;
        private GetFormSpecFromInfoCompletedEventHandler hp;
        private GetFormSpecCompletedEventHandler hq;
        private SubmitAutoMailFileCompletedEventHandler hr;
        private GetBDSCodeCompletedEventHandler hs;
        private GetIRSPasswordCompletedEventHandler ht;
        private GetFIREContactNameCompletedEventHandler hu;
        private GetFIREContactEmailCompletedEventHandler hv;
        private GetRecentChangesCompletedEventHandler hw;
        private GetWageBasesCompletedEventHandler hx;
        /// <summary>
        /// Last field of the block. Its args return TransFormInfo[] as Result.
        /// </summary>
        private GetTransFormsCompletedEventHandler hy;
    }
    
    /// <summary>
    /// Shared base for every typed completion-args class in this file. It keeps the raw result
    /// array from the proxy and exposes slot 0 as Result, cast to T. Each derived class therefore
    /// only picks T and adds accessors for later slots. Delegates that take plain
    /// AsyncCompletedEventArgs bypass this base and pass no result.
    /// </summary>
    public abstract class GSServiceCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
    
        /// <summary>
        /// Raw values from the finished call, in the order the proxy supplies them. In the
        /// SoapHttpClientProtocol pattern, Invoke returns the method's return value at index 0,
        /// followed by any out parameters. The field is protected so that derived classes can read
        /// indices 1 and 2.
        /// </summary>
        protected object[] results;
    
        /// <summary>
        /// Internal, so only code in this assembly can create these args. exception, cancelled and
        /// userState go straight to AsyncCompletedEventArgs, which exposes them as Error, Cancelled
        /// and UserState.
        /// </summary>
        internal GSServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without copying or checking. A null array is harmless when exception is
            // non-null or cancelled is true, because every accessor throws before indexing it.
            this.results = results;
        }
    
        /// <summary>
        /// Read-only view of slot 0. Nothing is cached, so each read repeats both the failure check
        /// and the cast.
        /// </summary>
        public T Result {
            get {
                // Runs before every read. A non-null Error is rethrown wrapped in
                // TargetInvocationException; otherwise a cancelled call raises
                // InvalidOperationException. A handler that wants no exception must test Error and
                // Cancelled before touching Result.
                this.RaiseExceptionIfNecessary();
                // A cast, not a conversion. For a reference-type T, a null slot yields null and a
                // mismatched type throws InvalidCastException. For a value type such as bool or
                // int, the slot must hold exactly that boxed type: null throws
                // NullReferenceException, and a boxed long read as int throws
                // InvalidCastException.
                return ((T)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Sender plus typed args, like every handler delegate in this file. With T = object, Result
    /// never fails its cast, so whatever slot 0 holds, null included, reaches the handler
    /// unchanged.
    /// </summary>
    public delegate void RemoveFromValidPersonnelCompletedEventHandler(object sender, RemoveFromValidPersonnelCompletedEventArgs e);
    public partial class RemoveFromValidPersonnelCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        /// <summary>
        /// Like every args constructor below, it forwards all four values to the generic base and
        /// adds no state of its own. Because it is internal, only this assembly can call it.
        /// </summary>
        internal RemoveFromValidPersonnelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// These args also use T = object, so the handler gets an untyped value and must cast or test
    /// it before use. A wrong guess fails inside the handler, not inside Result.
    /// </summary>
    public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);
    public partial class SendCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal SendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// These args return object. Compare UploadOneFile below, whose args return string and so fail
    /// already inside Result if slot 0 holds anything but a string or null.
    /// </summary>
    public delegate void UploadFileCompletedEventHandler(object sender, UploadFileCompletedEventArgs e);
    public partial class UploadFileCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAtlasFilingOrPaymentInstructionsCompletedEventHandler(object sender, GetAtlasFilingOrPaymentInstructionsCompletedEventArgs e);
    public partial class GetAtlasFilingOrPaymentInstructionsCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetAtlasFilingOrPaymentInstructionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadFileWithPostCompletedEventHandler(object sender, UploadFileWithPostCompletedEventArgs e);
    public partial class UploadFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void testAccessCompletedEventHandler(object sender, testAccessCompletedEventArgs e);
    public partial class testAccessCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal testAccessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Result is string, so a null slot 0 comes back as null without error. A non-string value,
    /// such as a boxed int 5, throws InvalidCastException when Result is read.
    /// </summary>
    public delegate void UploadOneFileCompletedEventHandler(object sender, UploadOneFileCompletedEventArgs e);
    public partial class UploadOneFileCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadOneFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Same string Result as UploadOneFile. UploadFileWithPost above returns plain object instead.
    /// </summary>
    public delegate void UploadOneFileWithPostCompletedEventHandler(object sender, UploadOneFileWithPostCompletedEventArgs e);
    public partial class UploadOneFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadOneFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// These args return object, yet the WithPost variant below returns string. Handlers for the
    /// two cannot share result handling without a type test.
    /// </summary>
    public delegate void UploadPartialFileCompletedEventHandler(object sender, UploadPartialFileCompletedEventArgs e);
    public partial class UploadPartialFileCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal UploadPartialFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UploadPartialFileWithPostCompletedEventHandler(object sender, UploadPartialFileWithPostCompletedEventArgs e);
    public partial class UploadPartialFileWithPostCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadPartialFileWithPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Result casts slot 0 to SqlUpdate[]. Both an empty array and null pass, so a handler that
    /// loops over Result needs its own null check first.
    /// </summary>
    public delegate void GetSqlUpdatesCompletedEventHandler(object sender, GetSqlUpdatesCompletedEventArgs e);
    public partial class GetSqlUpdatesCompletedEventArgs : GSServiceCompletedEventArgs<SqlUpdate[]> {
        internal GetSqlUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// T = object[]. Array covariance lets any reference-type array pass, so a string[] in slot 0
    /// reads fine as object[]. An int[] throws InvalidCastException, because value-type arrays
    /// never convert to object[].
    /// </summary>
    public delegate void GetSupportedFilingDeadlinesCompletedEventHandler(object sender, GetSupportedFilingDeadlinesCompletedEventArgs e);
    public partial class GetSupportedFilingDeadlinesCompletedEventArgs : GSServiceCompletedEventArgs<object[]> {
        internal GetSupportedFilingDeadlinesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// The New variant returns plain object rather than object[]. Code written for the older args'
    /// array needs its own cast before it can handle this Result.
    /// </summary>
    public delegate void GetSupportedFilingDeadlinesNewCompletedEventHandler(object sender, GetSupportedFilingDeadlinesNewCompletedEventArgs e);
    public partial class GetSupportedFilingDeadlinesNewCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetSupportedFilingDeadlinesNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// T = bool, so Result unboxes slot 0. True and false come through as stored, but a null slot
    /// throws NullReferenceException and a boxed string throws InvalidCastException.
    /// </summary>
    public delegate void GetIs1099BasicCompletedEventHandler(object sender, GetIs1099BasicCompletedEventArgs e);
    public partial class GetIs1099BasicCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal GetIs1099BasicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Ten99Box[] here, a single Ten99Box in the next args class. Both use the empty class declared
    /// at the end of this file.
    /// </summary>
    public delegate void GetTen99BoxesCompletedEventHandler(object sender, GetTen99BoxesCompletedEventArgs e);
    public partial class GetTen99BoxesCompletedEventArgs : GSServiceCompletedEventArgs<Ten99Box[]> {
        internal GetTen99BoxesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTen99WithholdingBoxCompletedEventHandler(object sender, GetTen99WithholdingBoxCompletedEventArgs e);
    public partial class GetTen99WithholdingBoxCompletedEventArgs : GSServiceCompletedEventArgs<Ten99Box> {
        internal GetTen99WithholdingBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Another bool Result. Because the check and cast repeat on each read, reading Result twice
    /// does the work twice but returns the same value.
    /// </summary>
    public delegate void Include1099CompletedEventHandler(object sender, Include1099CompletedEventArgs e);
    public partial class Include1099CompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal Include1099CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// VendorBoxMin[] Result. The cast is exact on the element type, so a VendorBox[] in slot 0
    /// would throw InvalidCastException even though both classes are empty.
    /// </summary>
    public delegate void Get1099BoxMinsCompletedEventHandler(object sender, Get1099BoxMinsCompletedEventArgs e);
    public partial class Get1099BoxMinsCompletedEventArgs : GSServiceCompletedEventArgs<VendorBoxMin[]> {
        internal Get1099BoxMinsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetVendorBoxesCompletedEventHandler(object sender, GetVendorBoxesCompletedEventArgs e);
    public partial class GetVendorBoxesCompletedEventArgs : GSServiceCompletedEventArgs<VendorBox[]> {
        internal GetVendorBoxesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result from slot 0. A null there comes back as null, not as an empty string.
    /// </summary>
    public delegate void GetCompanyAdvancedPasswordCompletedEventHandler(object sender, GetCompanyAdvancedPasswordCompletedEventArgs e);
    public partial class GetCompanyAdvancedPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetCompanyAdvancedPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Two-value result: the ServiceRegistrationInfo from slot 0 as Result, and an error string
    /// from slot 1. Both pass the same error and cancel check first.
    /// </summary>
    public delegate void GetRegistrationInfoCompletedEventHandler(object sender, GetRegistrationInfoCompletedEventArgs e);
    public partial class GetRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceRegistrationInfo> {
        internal GetRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1, so the array must hold at least two entries. With only one entry, reading
        /// error throws IndexOutOfRangeException once the error and cancel check has passed.
        /// </summary>
        public string error {
            get {
                // Repeated here so that error can be read on its own, without reading Result
                // first, and still reports a failed or cancelled call the same way.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// No args class here: handlers get plain AsyncCompletedEventArgs with only Error, Cancelled
    /// and UserState. The call reports that it finished but returns no value.
    /// </summary>
    public delegate void UpdateCompanyAccountingPackageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// int[] is a reference type, so a null slot passes the cast. An object[] of boxed ints does
    /// not pass, since arrays of value and reference elements never convert to each other.
    /// </summary>
    public delegate void GetAllAccountingPackagesByGroupingNameCompletedEventHandler(object sender, GetAllAccountingPackagesByGroupingNameCompletedEventArgs e);
    public partial class GetAllAccountingPackagesByGroupingNameCompletedEventArgs : GSServiceCompletedEventArgs<int[]> {
        internal GetAllAccountingPackagesByGroupingNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Returns one ServiceFormRegistrationInfo. The next two args classes return arrays, the second
    /// of the separate Info2 class, so the three Results are not interchangeable.
    /// </summary>
    public delegate void RefreshFormRegistrationInfoCompletedEventHandler(object sender, RefreshFormRegistrationInfoCompletedEventArgs e);
    public partial class RefreshFormRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormRegistrationInfo> {
        internal RefreshFormRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormRegistrationInfoCompletedEventHandler(object sender, GetFormRegistrationInfoCompletedEventArgs e);
    public partial class GetFormRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormRegistrationInfo[]> {
        internal GetFormRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormRegistrationInfo2CompletedEventHandler(object sender, GetFormRegistrationInfo2CompletedEventArgs e);
    public partial class GetFormRegistrationInfo2CompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormRegistrationInfo2[]> {
        internal GetFormRegistrationInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result, read directly from slot 0 with no further slots.
    /// </summary>
    public delegate void FormsUsageRequestCompletedEventHandler(object sender, FormsUsageRequestCompletedEventArgs e);
    public partial class FormsUsageRequestCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal FormsUsageRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result. This and the 1099Only variant below both unbox slot 0 as bool in the same way.
    /// </summary>
    public delegate void IsAuthorizedForBinaryStreamCompletedEventHandler(object sender, IsAuthorizedForBinaryStreamCompletedEventArgs e);
    public partial class IsAuthorizedForBinaryStreamCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsAuthorizedForBinaryStreamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler(object sender, IsAuthorizedForBinaryStream1099OnlyCompletedEventArgs e);
    public partial class IsAuthorizedForBinaryStream1099OnlyCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsAuthorizedForBinaryStream1099OnlyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// EFileInfo is declared empty below, so a non-null Result carries no readable data through
    /// that class beyond its presence.
    /// </summary>
    public delegate void GetEmptyEFileInfoCompletedEventHandler(object sender, GetEmptyEFileInfoCompletedEventArgs e);
    public partial class GetEmptyEFileInfoCompletedEventArgs : GSServiceCompletedEventArgs<EFileInfo> {
        internal GetEmptyEFileInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This delegate and the four Store delegates after it all take plain AsyncCompletedEventArgs,
    /// so none of them passes a result value to its handler.
    /// </summary>
    public delegate void StoreEFileSubmissionEncrypted2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void StoreEFileSubmissionEncryptedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void StoreEFileSubmissionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void StoreEFileSubmission2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void StoreEFileSubmission3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Also plain AsyncCompletedEventArgs, so a failed call shows only as a non-null Error.
    /// </summary>
    public delegate void SendEFileConfirmation3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// T = DateTime, so slot 0 must hold a boxed DateTime. A null there throws
    /// NullReferenceException on unboxing instead of yielding DateTime.MinValue.
    /// </summary>
    public delegate void GetLastEFileSubmissionCompletedEventHandler(object sender, GetLastEFileSubmissionCompletedEventArgs e);
    public partial class GetLastEFileSubmissionCompletedEventArgs : GSServiceCompletedEventArgs<System.DateTime> {
        internal GetLastEFileSubmissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly from slot 0, like the next args class.
    /// </summary>
    public delegate void StartServerAppRunningCompletedEventHandler(object sender, StartServerAppRunningCompletedEventArgs e);
    public partial class StartServerAppRunningCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal StartServerAppRunningCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGenericStatusNewCompletedEventHandler(object sender, GetGenericStatusNewCompletedEventArgs e);
    public partial class GetGenericStatusNewCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal GetGenericStatusNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Three-slot result: a bool in slot 0, then two string arrays, names from slot 1 and vals from
    /// slot 2. Each is read behind the same error and cancel check.
    /// </summary>
    public delegate void GetGenericEFileStatusCompletedEventHandler(object sender, GetGenericEFileStatusCompletedEventArgs e);
    public partial class GetGenericEFileStatusCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal GetGenericEFileStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1. Null passes the cast, and an array with fewer than two entries throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string[] names {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
        /// <summary>
        /// Reads slot 2, so the result array needs at least three entries. This accessor and names
        /// return separate arrays, and nothing here ties their lengths together.
        /// </summary>
        public string[] vals {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// int Result, unboxed exactly, so slot 0 must be a boxed Int32.
    /// </summary>
    public delegate void Upload94xSubmissionCompletedEventHandler(object sender, Upload94xSubmissionCompletedEventArgs e);
    public partial class Upload94xSubmissionCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal Upload94xSubmissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result from slot 0.
    /// </summary>
    public delegate void Cancel94xSubsmissionCompletedEventHandler(object sender, Cancel94xSubsmissionCompletedEventArgs e);
    public partial class Cancel94xSubsmissionCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal Cancel94xSubsmissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result plus a second string, errorString, from slot 1.
    /// </summary>
    public delegate void Get94xSubStatusCompletedEventHandler(object sender, Get94xSubStatusCompletedEventArgs e);
    public partial class Get94xSubStatusCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Get94xSubStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Same pattern as the error accessors elsewhere: the error and cancel check runs first,
        /// then slot 1 is cast to string.
        /// </summary>
        public string errorString {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Elements are FieldMap401kInfo, the class declared below with four string properties.
    /// </summary>
    public delegate void GetFieldMap401kInfoCompletedEventHandler(object sender, GetFieldMap401kInfoCompletedEventArgs e);
    public partial class GetFieldMap401kInfoCompletedEventArgs : GSServiceCompletedEventArgs<FieldMap401kInfo[]> {
        internal GetFieldMap401kInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Elements are Bank401kInfo, declared below with two strings and an int.
    /// </summary>
    public delegate void GetSupported401kBanksCompletedEventHandler(object sender, GetSupported401kBanksCompletedEventArgs e);
    public partial class GetSupported401kBanksCompletedEventArgs : GSServiceCompletedEventArgs<Bank401kInfo[]> {
        internal GetSupported401kBanksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// StateJurisdictionInfo[] Result; the element class declares no members here.
    /// </summary>
    public delegate void GetSupportedNewHireStatesCompletedEventHandler(object sender, GetSupportedNewHireStatesCompletedEventArgs e);
    public partial class GetSupportedNewHireStatesCompletedEventArgs : GSServiceCompletedEventArgs<StateJurisdictionInfo[]> {
        internal GetSupportedNewHireStatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Single AgencyInfo Result. GetAgencyInfoFromSpecAndFormat further down returns the same type.
    /// </summary>
    public delegate void GetAgencyInfoCompletedEventHandler(object sender, GetAgencyInfoCompletedEventArgs e);
    public partial class GetAgencyInfoCompletedEventArgs : GSServiceCompletedEventArgs<AgencyInfo> {
        internal GetAgencyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void NHrequiresSUTAidCompletedEventHandler(object sender, NHrequiresSUTAidCompletedEventArgs e);
    public partial class NHrequiresSUTAidCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal NHrequiresSUTAidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next both return NHInstructions[], so one handler body can read
    /// either Result the same way.
    /// </summary>
    public delegate void GetNewHireInstructionsFromAbbrevCompletedEventHandler(object sender, GetNewHireInstructionsFromAbbrevCompletedEventArgs e);
    public partial class GetNewHireInstructionsFromAbbrevCompletedEventArgs : GSServiceCompletedEventArgs<NHInstructions[]> {
        internal GetNewHireInstructionsFromAbbrevCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetNewHireInstructionsCompletedEventHandler(object sender, GetNewHireInstructionsCompletedEventArgs e);
    public partial class GetNewHireInstructionsCompletedEventArgs : GSServiceCompletedEventArgs<NHInstructions[]> {
        internal GetNewHireInstructionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// AutoSubURL[] Result; the element class declares no members in this file.
    /// </summary>
    public delegate void GetEFileURLinfoCompletedEventHandler(object sender, GetEFileURLinfoCompletedEventArgs e);
    public partial class GetEFileURLinfoCompletedEventArgs : GSServiceCompletedEventArgs<AutoSubURL[]> {
        internal GetEFileURLinfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This delegate and the next take plain AsyncCompletedEventArgs, so neither passes a value
    /// back to its handler.
    /// </summary>
    public delegate void SetTypicaPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SubmitTypicaVoyeurCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A single registration object as Result, of a class declared empty below.
    /// </summary>
    public delegate void GetTypicaRegistrationCompletedEventHandler(object sender, GetTypicaRegistrationCompletedEventArgs e);
    public partial class GetTypicaRegistrationCompletedEventArgs : GSServiceCompletedEventArgs<TypicaRegistration> {
        internal GetTypicaRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// An int Result in slot 0 and an error string in slot 1. One completed call therefore delivers
    /// both a number and a message.
    /// </summary>
    public delegate void AddTypicaEmployeesCompletedEventHandler(object sender, AddTypicaEmployeesCompletedEventArgs e);
    public partial class AddTypicaEmployeesCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal AddTypicaEmployeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 behind the same error and cancel check. A one-entry result array makes it
        /// throw IndexOutOfRangeException.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Plain AsyncCompletedEventArgs, so no result value reaches the handler.
    /// </summary>
    public delegate void EmailEEOFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// From here through GetEServicesPin, each args class returns a single string from slot 0. A
    /// null there reaches the handler as null.
    /// </summary>
    public delegate void GetSSAPasswordCompletedEventHandler(object sender, GetSSAPasswordCompletedEventArgs e);
    public partial class GetSSAPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetSSAPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSSAloginCompletedEventHandler(object sender, GetSSAloginCompletedEventArgs e);
    public partial class GetSSAloginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetSSAloginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFsetPasswordCompletedEventHandler(object sender, GetFsetPasswordCompletedEventArgs e);
    public partial class GetFsetPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFsetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFsetLoginCompletedEventHandler(object sender, GetFsetLoginCompletedEventArgs e);
    public partial class GetFsetLoginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFsetLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesPasswordCompletedEventHandler(object sender, GetEServicesPasswordCompletedEventArgs e);
    public partial class GetEServicesPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesLoginCompletedEventHandler(object sender, GetEServicesLoginCompletedEventArgs e);
    public partial class GetEServicesLoginCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEServicesPinCompletedEventHandler(object sender, GetEServicesPinCompletedEventArgs e);
    public partial class GetEServicesPinCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEServicesPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly from slot 0.
    /// </summary>
    public delegate void RequestSSNVerificationPermissionCompletedEventHandler(object sender, RequestSSNVerificationPermissionCompletedEventArgs e);
    public partial class RequestSSNVerificationPermissionCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal RequestSSNVerificationPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result from slot 0.
    /// </summary>
    public delegate void TestSSNVCompletedEventHandler(object sender, TestSSNVCompletedEventArgs e);
    public partial class TestSSNVCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal TestSSNVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result; a null slot throws NullReferenceException when unboxed.
    /// </summary>
    public delegate void CanIProcessSSNVCompletedEventHandler(object sender, CanIProcessSSNVCompletedEventArgs e);
    public partial class CanIProcessSSNVCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal CanIProcessSSNVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Plain AsyncCompletedEventArgs, so the call returns nothing to its handler.
    /// </summary>
    public delegate void FinishedProcessingSSNVCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSSNVFailuresFromBatchCompletedEventHandler(object sender, GetSSNVFailuresFromBatchCompletedEventArgs e);
    public partial class GetSSNVFailuresFromBatchCompletedEventArgs : GSServiceCompletedEventArgs<WSBriefTypicaEmployee[]> {
        internal GetSSNVFailuresFromBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Two int values: Result from slot 0 and employeesahead from slot 1. Both are unboxed exactly,
    /// so a null in either slot throws NullReferenceException.
    /// </summary>
    public delegate void SSNVGetPlaceInLineCompletedEventHandler(object sender, SSNVGetPlaceInLineCompletedEventArgs e);
    public partial class SSNVGetPlaceInLineCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal SSNVGetPlaceInLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Like Result, it repeats the error and cancel check before touching the array.
        /// </summary>
        public int employeesahead {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 1 as Int32; a boxed long there throws InvalidCastException.
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// int Result, unboxed exactly from slot 0.
    /// </summary>
    public delegate void SSNVBatchCompletedCountCompletedEventHandler(object sender, SSNVBatchCompletedCountCompletedEventArgs e);
    public partial class SSNVBatchCompletedCountCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal SSNVBatchCompletedCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Plain AsyncCompletedEventArgs: no result value, so success or failure shows only in Error
    /// and Cancelled.
    /// </summary>
    public delegate void SSNVCancelBatchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// int Result from slot 0, unboxed exactly.
    /// </summary>
    public delegate void SubmitSSNVBatchCompletedEventHandler(object sender, SubmitSSNVBatchCompletedEventArgs e);
    public partial class SubmitSSNVBatchCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal SubmitSSNVBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Array Result in slot 0 plus retstring from slot 1. The two are read separately, each behind
    /// the error and cancel check.
    /// </summary>
    public delegate void ProcessBriefTypicaEmployeeBatch1CompletedEventHandler(object sender, ProcessBriefTypicaEmployeeBatch1CompletedEventArgs e);
    public partial class ProcessBriefTypicaEmployeeBatch1CompletedEventArgs : GSServiceCompletedEventArgs<WSBriefTypicaEmployee[]> {
        internal ProcessBriefTypicaEmployeeBatch1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 as string; a null there is returned as null.
        /// </summary>
        public string retstring {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// This delegate and the next two take plain AsyncCompletedEventArgs, so none of them returns a
    /// value.
    /// </summary>
    public delegate void CreateSSNVInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LogProVoyeur2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LogCalculateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Single registration object as Result, from an empty class declared below.
    /// </summary>
    public delegate void GetProRegistrationInfoCompletedEventHandler(object sender, GetProRegistrationInfoCompletedEventArgs e);
    public partial class GetProRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<ServiceProRegistrationInfo> {
        internal GetProRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// object[] Result, so any reference-type array passes by covariance, while a value-type array
    /// throws InvalidCastException.
    /// </summary>
    public delegate void GetSpecialInfoCompletedEventHandler(object sender, GetSpecialInfoCompletedEventArgs e);
    public partial class GetSpecialInfoCompletedEventArgs : GSServiceCompletedEventArgs<object[]> {
        internal GetSpecialInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return two separate registration classes, so neither Result
    /// casts to the other.
    /// </summary>
    public delegate void GetWSGarnishmentRegistrationInfoCompletedEventHandler(object sender, GetWSGarnishmentRegistrationInfoCompletedEventArgs e);
    public partial class GetWSGarnishmentRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentRegistrationInfo> {
        internal GetWSGarnishmentRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGarnishmentRegistrationInfo2CompletedEventHandler(object sender, GetWSGarnishmentRegistrationInfo2CompletedEventArgs e);
    public partial class GetWSGarnishmentRegistrationInfo2CompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentRegistrationInfo2> {
        internal GetWSGarnishmentRegistrationInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// One rules object per call. The two fee-rules args classes below each return their own class.
    /// </summary>
    public delegate void GetGarnishmentRulesCompletedEventHandler(object sender, GetGarnishmentRulesCompletedEventArgs e);
    public partial class GetGarnishmentRulesCompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentRules> {
        internal GetGarnishmentRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarnishmentFeeRulesCompletedEventHandler(object sender, GetGarnishmentFeeRulesCompletedEventArgs e);
    public partial class GetGarnishmentFeeRulesCompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentFeeRules> {
        internal GetGarnishmentFeeRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGarnishmentFeeRules2CompletedEventHandler(object sender, GetGarnishmentFeeRules2CompletedEventArgs e);
    public partial class GetGarnishmentFeeRules2CompletedEventArgs : GSServiceCompletedEventArgs<GarnishmentFeeRules2> {
        internal GetGarnishmentFeeRules2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// int Result, unboxed exactly from slot 0.
    /// </summary>
    public delegate void GetDailyFreqCompletedEventHandler(object sender, GetDailyFreqCompletedEventArgs e);
    public partial class GetDailyFreqCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetDailyFreqCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result, whereas GarnishmentSetup below returns WSGarnishmentsGarnData[].
    /// </summary>
    public delegate void GarnishmentSetup2CompletedEventHandler(object sender, GarnishmentSetup2CompletedEventArgs e);
    public partial class GarnishmentSetup2CompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GarnishmentSetup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next two return the same WSGarnishmentsGarnData[] type, so one
    /// handler body can read any of their Results.
    /// </summary>
    public delegate void GarnishmentSetupCompletedEventHandler(object sender, GarnishmentSetupCompletedEventArgs e);
    public partial class GarnishmentSetupCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal GarnishmentSetupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SetGarnishmentsCompletedEventHandler(object sender, SetGarnishmentsCompletedEventArgs e);
    public partial class SetGarnishmentsCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal SetGarnishmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SetGarnishmentFeesCompletedEventHandler(object sender, SetGarnishmentFeesCompletedEventArgs e);
    public partial class SetGarnishmentFeesCompletedEventArgs : GSServiceCompletedEventArgs<WSGarnishmentsGarnData[]> {
        internal SetGarnishmentFeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// A single SDUInfo here, and an array of the same class in the next args class.
    /// </summary>
    public delegate void GetSDUInfoCompletedEventHandler(object sender, GetSDUInfoCompletedEventArgs e);
    public partial class GetSDUInfoCompletedEventArgs : GSServiceCompletedEventArgs<SDUInfo> {
        internal GetSDUInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllSDUInfoCompletedEventHandler(object sender, GetAllSDUInfoCompletedEventArgs e);
    public partial class GetAllSDUInfoCompletedEventArgs : GSServiceCompletedEventArgs<SDUInfo[]> {
        internal GetAllSDUInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// GarTableDesc[] Result; null and empty arrays both pass the cast.
    /// </summary>
    public delegate void GetGarTableDescriptionsCompletedEventHandler(object sender, GetGarTableDescriptionsCompletedEventArgs e);
    public partial class GetGarTableDescriptionsCompletedEventArgs : GSServiceCompletedEventArgs<GarTableDesc[]> {
        internal GetGarTableDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSSolHistRegistrationInfoCompletedEventHandler(object sender, GetWSSolHistRegistrationInfoCompletedEventArgs e);
    public partial class GetWSSolHistRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<WSSolHistRegistrationInfo> {
        internal GetWSSolHistRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// PSDJurisdiction[] Result; a null slot passes the cast.
    /// </summary>
    public delegate void GetAllPSDJurisdictionsCompletedEventHandler(object sender, GetAllPSDJurisdictionsCompletedEventArgs e);
    public partial class GetAllPSDJurisdictionsCompletedEventArgs : GSServiceCompletedEventArgs<PSDJurisdiction[]> {
        internal GetAllPSDJurisdictionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result; the next args class returns a string instead.
    /// </summary>
    public delegate void OfferLTInfoCompletedEventHandler(object sender, OfferLTInfoCompletedEventArgs e);
    public partial class OfferLTInfoCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal OfferLTInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void ReportLTInfoCompletedEventHandler(object sender, ReportLTInfoCompletedEventArgs e);
    public partial class ReportLTInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal ReportLTInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next share GSLocalTaxCodeMapping[] as Result.
    /// </summary>
    public delegate void GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler(object sender, GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventArgs e);
    public partial class GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventArgs : GSServiceCompletedEventArgs<GSLocalTaxCodeMapping[]> {
        internal GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler(object sender, GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs e);
    public partial class GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs : GSServiceCompletedEventArgs<GSLocalTaxCodeMapping[]> {
        internal GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Array of BriefLocalCode3 plus an error string. The two variants below repeat the pattern
    /// with their own element classes.
    /// </summary>
    public delegate void GetAllBriefLocalCodes3CompletedEventHandler(object sender, GetAllBriefLocalCodes3CompletedEventArgs e);
    public partial class GetAllBriefLocalCodes3CompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode3[]> {
        internal GetAllBriefLocalCodes3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 after the error and cancel check, so it needs a result array of at least
        /// two entries.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the variant above, with BriefLocalCode2 elements.
    /// </summary>
    public delegate void GetAllBriefLocalCodes2CompletedEventHandler(object sender, GetAllBriefLocalCodes2CompletedEventArgs e);
    public partial class GetAllBriefLocalCodes2CompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode2[]> {
        internal GetAllBriefLocalCodes2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// The Result class, GetCorrectPAEITFromPSDsResult, is declared empty below.
    /// </summary>
    public delegate void GetCorrectPAEITFromPSDSCompletedEventHandler(object sender, GetCorrectPAEITFromPSDSCompletedEventArgs e);
    public partial class GetCorrectPAEITFromPSDSCompletedEventArgs : GSServiceCompletedEventArgs<GetCorrectPAEITFromPSDsResult> {
        internal GetCorrectPAEITFromPSDSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Third of the brief-local-code args, with BriefLocalCode elements and the same slot-1 error
    /// accessor.
    /// </summary>
    public delegate void GetAllBriefLocalCodesCompletedEventHandler(object sender, GetAllBriefLocalCodesCompletedEventArgs e);
    public partial class GetAllBriefLocalCodesCompletedEventArgs : GSServiceCompletedEventArgs<BriefLocalCode[]> {
        internal GetAllBriefLocalCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 as string, or throws IndexOutOfRangeException if the array has one entry.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void AllowGSLBetaRegistrationCompletedEventHandler(object sender, AllowGSLBetaRegistrationCompletedEventArgs e);
    public partial class AllowGSLBetaRegistrationCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal AllowGSLBetaRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// From here through RetrievePaymentRule, each args class returns plain object. No cast in the
    /// base can fail for them, so each handler must test the value's type itself.
    /// </summary>
    public delegate void GetGSLocalTaxCodesChangedSinceCompletedEventHandler(object sender, GetGSLocalTaxCodesChangedSinceCompletedEventArgs e);
    public partial class GetGSLocalTaxCodesChangedSinceCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetGSLocalTaxCodesChangedSinceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGSLocalTaxCodeRowCompletedEventHandler(object sender, GetGSLocalTaxCodeRowCompletedEventArgs e);
    public partial class GetGSLocalTaxCodeRowCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetGSLocalTaxCodeRowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetGSLocalTaxTableRowsCompletedEventHandler(object sender, GetGSLocalTaxTableRowsCompletedEventArgs e);
    public partial class GetGSLocalTaxTableRowsCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetGSLocalTaxTableRowsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RequestPermissionLocalUpdateCheckCompletedEventHandler(object sender, RequestPermissionLocalUpdateCheckCompletedEventArgs e);
    public partial class RequestPermissionLocalUpdateCheckCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RequestPermissionLocalUpdateCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfo3CompletedEventHandler(object sender, GetWSGltRegistrationInfo3CompletedEventArgs e);
    public partial class GetWSGltRegistrationInfo3CompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfo3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfo2CompletedEventHandler(object sender, GetWSGltRegistrationInfo2CompletedEventArgs e);
    public partial class GetWSGltRegistrationInfo2CompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWSGltRegistrationInfoCompletedEventHandler(object sender, GetWSGltRegistrationInfoCompletedEventArgs e);
    public partial class GetWSGltRegistrationInfoCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal GetWSGltRegistrationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void TKOLocalAbbrCompletedEventHandler(object sender, TKOLocalAbbrCompletedEventArgs e);
    public partial class TKOLocalAbbrCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal TKOLocalAbbrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void TestConnectionCompletedEventHandler(object sender, TestConnectionCompletedEventArgs e);
    public partial class TestConnectionCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal TestConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void SubmitMegaVoyeurCompletedEventHandler(object sender, SubmitMegaVoyeurCompletedEventArgs e);
    public partial class SubmitMegaVoyeurCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal SubmitMegaVoyeurCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RetrievePaymentRulesCompletedEventHandler(object sender, RetrievePaymentRulesCompletedEventArgs e);
    public partial class RetrievePaymentRulesCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RetrievePaymentRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void RetrievePaymentRuleCompletedEventHandler(object sender, RetrievePaymentRuleCompletedEventArgs e);
    public partial class RetrievePaymentRuleCompletedEventArgs : GSServiceCompletedEventArgs<object> {
        internal RetrievePaymentRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return int, unboxed exactly from slot 0.
    /// </summary>
    public delegate void UpdateApplicationArgumentsCompletedEventHandler(object sender, UpdateApplicationArgumentsCompletedEventArgs e);
    public partial class UpdateApplicationArgumentsCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal UpdateApplicationArgumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UpdateSQLToRunCompletedEventHandler(object sender, UpdateSQLToRunCompletedEventArgs e);
    public partial class UpdateSQLToRunCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal UpdateSQLToRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result. The next args class returns string[], where null passes the cast.
    /// </summary>
    public delegate void CancelSyncCompletedEventHandler(object sender, CancelSyncCompletedEventArgs e);
    public partial class CancelSyncCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal CancelSyncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetValidSupportMembersToCancelSyncsCompletedEventHandler(object sender, GetValidSupportMembersToCancelSyncsCompletedEventArgs e);
    public partial class GetValidSupportMembersToCancelSyncsCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetValidSupportMembersToCancelSyncsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void AddValidSupportMembersToCancelsyncsCompletedEventHandler(object sender, AddValidSupportMembersToCancelsyncsCompletedEventArgs e);
    public partial class AddValidSupportMembersToCancelsyncsCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal AddValidSupportMembersToCancelsyncsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return a string from slot 0.
    /// </summary>
    public delegate void Hello20CompletedEventHandler(object sender, Hello20CompletedEventArgs e);
    public partial class Hello20CompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Hello20CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void WebServiceVersionCompletedEventHandler(object sender, WebServiceVersionCompletedEventArgs e);
    public partial class WebServiceVersionCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal WebServiceVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// MinGPVersionInfo Result, an empty class declared below.
    /// </summary>
    public delegate void GetMinimumRequiredGPVersionCompletedEventHandler(object sender, GetMinimumRequiredGPVersionCompletedEventArgs e);
    public partial class GetMinimumRequiredGPVersionCompletedEventArgs : GSServiceCompletedEventArgs<MinGPVersionInfo> {
        internal GetMinimumRequiredGPVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result. As in every args class, a failed call surfaces through Error, so reading
    /// Result rethrows it wrapped in TargetInvocationException.
    /// </summary>
    public delegate void ThrowExceptionCompletedEventHandler(object sender, ThrowExceptionCompletedEventArgs e);
    public partial class ThrowExceptionCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal ThrowExceptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string[] Result; null and empty arrays both pass the cast.
    /// </summary>
    public delegate void GetGarCalculationErrorResolutionStepsCompletedEventHandler(object sender, GetGarCalculationErrorResolutionStepsCompletedEventArgs e);
    public partial class GetGarCalculationErrorResolutionStepsCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetGarCalculationErrorResolutionStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void IsInHouseCompletedEventHandler(object sender, IsInHouseCompletedEventArgs e);
    public partial class IsInHouseCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsInHouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// SpecInfoWS2[] Result. SpecInfoWS2 and SpecInfoWS are separate classes, so an array of one
    /// does not cast to the other.
    /// </summary>
    public delegate void GetAuthorizedSpecInfos2CompletedEventHandler(object sender, GetAuthorizedSpecInfos2CompletedEventArgs e);
    public partial class GetAuthorizedSpecInfos2CompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS2[]> {
        internal GetAuthorizedSpecInfos2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return a string from slot 0.
    /// </summary>
    public delegate void CreateSerenicAuthorizationCompletedEventHandler(object sender, CreateSerenicAuthorizationCompletedEventArgs e);
    public partial class CreateSerenicAuthorizationCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal CreateSerenicAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void CreateAxaptaAuthorizationCompletedEventHandler(object sender, CreateAxaptaAuthorizationCompletedEventArgs e);
    public partial class CreateAxaptaAuthorizationCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal CreateAxaptaAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// CanadaForm[] Result. The next three args classes return byte[].
    /// </summary>
    public delegate void GetCanadaFormsCompletedEventHandler(object sender, GetCanadaFormsCompletedEventArgs e);
    public partial class GetCanadaFormsCompletedEventArgs : GSServiceCompletedEventArgs<CanadaForm[]> {
        internal GetCanadaFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// byte[] Result: the cast returns the same array reference that sits in slot 0.
    /// </summary>
    public delegate void GetCanadaMetaFileCompletedEventHandler(object sender, GetCanadaMetaFileCompletedEventArgs e);
    public partial class GetCanadaMetaFileCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetCanadaMetaFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCanadaFormSpecCompletedEventHandler(object sender, GetCanadaFormSpecCompletedEventArgs e);
    public partial class GetCanadaFormSpecCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetCanadaFormSpecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCanadaEFilerCompletedEventHandler(object sender, GetCanadaEFilerCompletedEventArgs e);
    public partial class GetCanadaEFilerCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetCanadaEFilerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// byte[][] Result. The outer cast succeeds whatever the inner entries are, and any of them may
    /// be null.
    /// </summary>
    public delegate void GetCanadaSchemasCompletedEventHandler(object sender, GetCanadaSchemasCompletedEventArgs e);
    public partial class GetCanadaSchemasCompletedEventArgs : GSServiceCompletedEventArgs<byte[][]> {
        internal GetCanadaSchemasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetQuebecSchemasCompletedEventHandler(object sender, GetQuebecSchemasCompletedEventArgs e);
    public partial class GetQuebecSchemasCompletedEventArgs : GSServiceCompletedEventArgs<byte[][]> {
        internal GetQuebecSchemasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// A single authorization object, from an empty class declared below.
    /// </summary>
    public delegate void GetCanadaAuthorizationCompletedEventHandler(object sender, GetCanadaAuthorizationCompletedEventArgs e);
    public partial class GetCanadaAuthorizationCompletedEventArgs : GSServiceCompletedEventArgs<CanadaAuthorization> {
        internal GetCanadaAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result. The next two args classes return WeatherStruct, declared empty below.
    /// </summary>
    public delegate void DebugGetWeatherCompletedEventHandler(object sender, DebugGetWeatherCompletedEventArgs e);
    public partial class DebugGetWeatherCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal DebugGetWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWeatherCompletedEventHandler(object sender, GetWeatherCompletedEventArgs e);
    public partial class GetWeatherCompletedEventArgs : GSServiceCompletedEventArgs<WeatherStruct> {
        internal GetWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetWeatherFromRSSCompletedEventHandler(object sender, GetWeatherFromRSSCompletedEventArgs e);
    public partial class GetWeatherFromRSSCompletedEventArgs : GSServiceCompletedEventArgs<WeatherStruct> {
        internal GetWeatherFromRSSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void GetSoftwareFeeVisibleCompletedEventHandler(object sender, GetSoftwareFeeVisibleCompletedEventArgs e);
    public partial class GetSoftwareFeeVisibleCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal GetSoftwareFeeVisibleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// decimal Result. Slot 0 must hold a boxed decimal, so a boxed double 1.5 would throw
    /// InvalidCastException even though the value fits.
    /// </summary>
    public delegate void GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler(object sender, GetDMFTaxFormUploadOrConsentFeeCostCompletedEventArgs e);
    public partial class GetDMFTaxFormUploadOrConsentFeeCostCompletedEventArgs : GSServiceCompletedEventArgs<decimal> {
        internal GetDMFTaxFormUploadOrConsentFeeCostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result; the next args class returns AdInfo[].
    /// </summary>
    public delegate void HaveAdCompletedEventHandler(object sender, HaveAdCompletedEventArgs e);
    public partial class HaveAdCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal HaveAdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAdsCompletedEventHandler(object sender, GetAdsCompletedEventArgs e);
    public partial class GetAdsCompletedEventArgs : GSServiceCompletedEventArgs<AdInfo[]> {
        internal GetAdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// FICAInfo Result, an empty class declared below.
    /// </summary>
    public delegate void GetFICAInfoCompletedEventHandler(object sender, GetFICAInfoCompletedEventArgs e);
    public partial class GetFICAInfoCompletedEventArgs : GSServiceCompletedEventArgs<FICAInfo> {
        internal GetFICAInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// decimal Result, unboxed exactly like the one above.
    /// </summary>
    public delegate void GetMinimumWageCompletedEventHandler(object sender, GetMinimumWageCompletedEventArgs e);
    public partial class GetMinimumWageCompletedEventArgs : GSServiceCompletedEventArgs<decimal> {
        internal GetMinimumWageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result with an error string from slot 1, the same shape as UploadSubmission below.
    /// </summary>
    public delegate void UploadSubmission2CompletedEventHandler(object sender, UploadSubmission2CompletedEventArgs e);
    public partial class UploadSubmission2CompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadSubmission2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Needs two entries in the result array. On a cancelled call it throws
        /// InvalidOperationException before the array is touched.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void UploadSubmissionCompletedEventHandler(object sender, UploadSubmissionCompletedEventArgs e);
    public partial class UploadSubmissionCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal UploadSubmissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 as string after the shared error and cancel check.
        /// </summary>
        public string error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void CancelSubsmissionCompletedEventHandler(object sender, CancelSubsmissionCompletedEventArgs e);
    public partial class CancelSubsmissionCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal CancelSubsmissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result plus errorString from slot 1.
    /// </summary>
    public delegate void GetSubStatusCompletedEventHandler(object sender, GetSubStatusCompletedEventArgs e);
    public partial class GetSubStatusCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetSubStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// A one-entry result array makes this throw IndexOutOfRangeException once the error and
        /// cancel check passes.
        /// </summary>
        public string errorString {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Same string-plus-errorString shape as GetSubStatus above.
    /// </summary>
    public delegate void GetAgencyEFileIDCompletedEventHandler(object sender, GetAgencyEFileIDCompletedEventArgs e);
    public partial class GetAgencyEFileIDCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetAgencyEFileIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 as string.
        /// </summary>
        public string errorString {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// int Result, unboxed exactly from slot 0.
    /// </summary>
    public delegate void GetCRMContactIDCompletedEventHandler(object sender, GetCRMContactIDCompletedEventArgs e);
    public partial class GetCRMContactIDCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetCRMContactIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// DateTime Result; a null slot throws NullReferenceException when unboxed.
    /// </summary>
    public delegate void GetEfileDeadlineCompletedEventHandler(object sender, GetEfileDeadlineCompletedEventArgs e);
    public partial class GetEfileDeadlineCompletedEventArgs : GSServiceCompletedEventArgs<System.DateTime> {
        internal GetEfileDeadlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// byte[] Result from slot 0.
    /// </summary>
    public delegate void GetSutaAutoSpecCompletedEventHandler(object sender, GetSutaAutoSpecCompletedEventArgs e);
    public partial class GetSutaAutoSpecCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetSutaAutoSpecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void IsTKOExtendedCompanyKeyCompletedEventHandler(object sender, IsTKOExtendedCompanyKeyCompletedEventArgs e);
    public partial class IsTKOExtendedCompanyKeyCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsTKOExtendedCompanyKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return arrays of LocalCode and MunicipalityCode, both empty
    /// classes below. The third returns string[].
    /// </summary>
    public delegate void GetLocalCodesCompletedEventHandler(object sender, GetLocalCodesCompletedEventArgs e);
    public partial class GetLocalCodesCompletedEventArgs : GSServiceCompletedEventArgs<LocalCode[]> {
        internal GetLocalCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetMunicipalityCodesCompletedEventHandler(object sender, GetMunicipalityCodesCompletedEventArgs e);
    public partial class GetMunicipalityCodesCompletedEventArgs : GSServiceCompletedEventArgs<MunicipalityCode[]> {
        internal GetMunicipalityCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetLocalityCodesCompletedEventHandler(object sender, GetLocalityCodesCompletedEventArgs e);
    public partial class GetLocalityCodesCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetLocalityCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// EFileOptionWS[] Result, the same type GetInternetOptions below returns.
    /// </summary>
    public delegate void GetEfileOptionsFromSpecIDCompletedEventHandler(object sender, GetEfileOptionsFromSpecIDCompletedEventArgs e);
    public partial class GetEfileOptionsFromSpecIDCompletedEventArgs : GSServiceCompletedEventArgs<EFileOptionWS[]> {
        internal GetEfileOptionsFromSpecIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// SpecGroupWS[] Result. GetFormSpecGroup below returns a single SpecGroupWS.
    /// </summary>
    public delegate void GetSpecGroupsCompletedEventHandler(object sender, GetSpecGroupsCompletedEventArgs e);
    public partial class GetSpecGroupsCompletedEventArgs : GSServiceCompletedEventArgs<SpecGroupWS[]> {
        internal GetSpecGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return bool.
    /// </summary>
    public delegate void IsThirdPartyPaystubClientCompletedEventHandler(object sender, IsThirdPartyPaystubClientCompletedEventArgs e);
    public partial class IsThirdPartyPaystubClientCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsThirdPartyPaystubClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void UsesGenericConnectorIntegrationCompletedEventHandler(object sender, UsesGenericConnectorIntegrationCompletedEventArgs e);
    public partial class UsesGenericConnectorIntegrationCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal UsesGenericConnectorIntegrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This delegate and the next take plain AsyncCompletedEventArgs and pass no value.
    /// </summary>
    public delegate void FederalConfiguration3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FederalConfigurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// EFileNameValue[] Result, shared with the InternetBulk args below.
    /// </summary>
    public delegate void GetEFileOptionsMediaBulkCompletedEventHandler(object sender, GetEFileOptionsMediaBulkCompletedEventArgs e);
    public partial class GetEFileOptionsMediaBulkCompletedEventArgs : GSServiceCompletedEventArgs<EFileNameValue[]> {
        internal GetEFileOptionsMediaBulkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetInternetOptionsCompletedEventHandler(object sender, GetInternetOptionsCompletedEventArgs e);
    public partial class GetInternetOptionsCompletedEventArgs : GSServiceCompletedEventArgs<EFileOptionWS[]> {
        internal GetInternetOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEFileOptionsInternetBulkCompletedEventHandler(object sender, GetEFileOptionsInternetBulkCompletedEventArgs e);
    public partial class GetEFileOptionsInternetBulkCompletedEventArgs : GSServiceCompletedEventArgs<EFileNameValue[]> {
        internal GetEFileOptionsInternetBulkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// From here through Get1042TCCInfo, each args class returns one string.
    /// </summary>
    public delegate void GetTCCInfoCompletedEventHandler(object sender, GetTCCInfoCompletedEventArgs e);
    public partial class GetTCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFireTCCCompletedEventHandler(object sender, GetFireTCCCompletedEventArgs e);
    public partial class GetFireTCCCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFireTCCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Get8027TCCInfoCompletedEventHandler(object sender, Get8027TCCInfoCompletedEventArgs e);
    public partial class Get8027TCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Get8027TCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void Get1042TCCInfoCompletedEventHandler(object sender, Get1042TCCInfoCompletedEventArgs e);
    public partial class Get1042TCCInfoCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal Get1042TCCInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// SpecInfoWS[] Result. SpecInfoWS is declared below with two string properties.
    /// </summary>
    public delegate void GetAuthorizedSpecInfosCompletedEventHandler(object sender, GetAuthorizedSpecInfosCompletedEventArgs e);
    public partial class GetAuthorizedSpecInfosCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS[]> {
        internal GetAuthorizedSpecInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// A single SpecGroupWS, where GetSpecGroups above returns an array.
    /// </summary>
    public delegate void GetFormSpecGroupCompletedEventHandler(object sender, GetFormSpecGroupCompletedEventArgs e);
    public partial class GetFormSpecGroupCompletedEventArgs : GSServiceCompletedEventArgs<SpecGroupWS> {
        internal GetFormSpecGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and GetSpecInfo both return one SpecInfoWS.
    /// </summary>
    public delegate void GetFormSpecInfoWSCompletedEventHandler(object sender, GetFormSpecInfoWSCompletedEventArgs e);
    public partial class GetFormSpecInfoWSCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS> {
        internal GetFormSpecInfoWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetSpecInfoCompletedEventHandler(object sender, GetSpecInfoCompletedEventArgs e);
    public partial class GetSpecInfoCompletedEventArgs : GSServiceCompletedEventArgs<SpecInfoWS> {
        internal GetSpecInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// SubmitterInfoWS[] Result; null passes the cast.
    /// </summary>
    public delegate void GetAvailableSubmitterInfosCompletedEventHandler(object sender, GetAvailableSubmitterInfosCompletedEventArgs e);
    public partial class GetAvailableSubmitterInfosCompletedEventArgs : GSServiceCompletedEventArgs<SubmitterInfoWS[]> {
        internal GetAvailableSubmitterInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// A single AgencyInfo, the same type as GetAgencyInfo above.
    /// </summary>
    public delegate void GetAgencyInfoFromSpecAndFormatCompletedEventHandler(object sender, GetAgencyInfoFromSpecAndFormatCompletedEventArgs e);
    public partial class GetAgencyInfoFromSpecAndFormatCompletedEventArgs : GSServiceCompletedEventArgs<AgencyInfo> {
        internal GetAgencyInfoFromSpecAndFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next both return WSDataRow[].
    /// </summary>
    public delegate void GetEPayInformationCompletedEventHandler(object sender, GetEPayInformationCompletedEventArgs e);
    public partial class GetEPayInformationCompletedEventArgs : GSServiceCompletedEventArgs<WSDataRow[]> {
        internal GetEPayInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayFrequencyInformationCompletedEventHandler(object sender, GetEPayFrequencyInformationCompletedEventArgs e);
    public partial class GetEPayFrequencyInformationCompletedEventArgs : GSServiceCompletedEventArgs<WSDataRow[]> {
        internal GetEPayFrequencyInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result. The next returns string[], and the one after that a string again.
    /// </summary>
    public delegate void GetTaxTypeCodeCompletedEventHandler(object sender, GetTaxTypeCodeCompletedEventArgs e);
    public partial class GetTaxTypeCodeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTaxTypeCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTXPFormatCompletedEventHandler(object sender, GetTXPFormatCompletedEventArgs e);
    public partial class GetTXPFormatCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetTXPFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetTaxPayerIDTypeCompletedEventHandler(object sender, GetTaxPayerIDTypeCompletedEventArgs e);
    public partial class GetTaxPayerIDTypeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetTaxPayerIDTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// A single BankInfoWS Result.
    /// </summary>
    public delegate void GetDestinationBankInfoCompletedEventHandler(object sender, GetDestinationBankInfoCompletedEventArgs e);
    public partial class GetDestinationBankInfoCompletedEventArgs : GSServiceCompletedEventArgs<BankInfoWS> {
        internal GetDestinationBankInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// PaymentInformation[] Result.
    /// </summary>
    public delegate void GetAcceptedPaymentInformationCompletedEventHandler(object sender, GetAcceptedPaymentInformationCompletedEventArgs e);
    public partial class GetAcceptedPaymentInformationCompletedEventArgs : GSServiceCompletedEventArgs<PaymentInformation[]> {
        internal GetAcceptedPaymentInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// bool Result, unboxed exactly.
    /// </summary>
    public delegate void IsEPayAcceptedCompletedEventHandler(object sender, IsEPayAcceptedCompletedEventArgs e);
    public partial class IsEPayAcceptedCompletedEventArgs : GSServiceCompletedEventArgs<bool> {
        internal IsEPayAcceptedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return a string.
    /// </summary>
    public delegate void GetEPayMailingLabelCompletedEventHandler(object sender, GetEPayMailingLabelCompletedEventArgs e);
    public partial class GetEPayMailingLabelCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEPayMailingLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetEPayVoucherLinkCompletedEventHandler(object sender, GetEPayVoucherLinkCompletedEventArgs e);
    public partial class GetEPayVoucherLinkCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetEPayVoucherLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string[] Result.
    /// </summary>
    public delegate void GetUpdateFoldersWithInternalTwinCompletedEventHandler(object sender, GetUpdateFoldersWithInternalTwinCompletedEventArgs e);
    public partial class GetUpdateFoldersWithInternalTwinCompletedEventArgs : GSServiceCompletedEventArgs<string[]> {
        internal GetUpdateFoldersWithInternalTwinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// int Result. GetUpdateBlockingLevel2 below returns the same kind of int plus two strings.
    /// </summary>
    public delegate void GetUpdateBlockingLevelCompletedEventHandler(object sender, GetUpdateBlockingLevelCompletedEventArgs e);
    public partial class GetUpdateBlockingLevelCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetUpdateBlockingLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Plain AsyncCompletedEventArgs, so no result value reaches the handler.
    /// </summary>
    public delegate void SendSnapshotToSyvetixCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Three-slot result: an int in slot 0, then textForUpdateScreen and directLink. The array must
    /// hold three entries for every accessor to work.
    /// </summary>
    public delegate void GetUpdateBlockingLevel2CompletedEventHandler(object sender, GetUpdateBlockingLevel2CompletedEventArgs e);
    public partial class GetUpdateBlockingLevel2CompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetUpdateBlockingLevel2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Reads slot 1 after the shared error and cancel check.
        /// </summary>
        public string textForUpdateScreen {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        /// <summary>
        /// Reads slot 2. With fewer than three entries it throws IndexOutOfRangeException, even
        /// when Result and textForUpdateScreen read fine.
        /// </summary>
        public string directLink {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <summary>
    /// byte[] Result.
    /// </summary>
    public delegate void GetUpdatedFileCompletedEventHandler(object sender, GetUpdatedFileCompletedEventArgs e);
    public partial class GetUpdatedFileCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetUpdatedFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next both return SerFileInfo[].
    /// </summary>
    public delegate void GetFileInfos2CompletedEventHandler(object sender, GetFileInfos2CompletedEventArgs e);
    public partial class GetFileInfos2CompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        internal GetFileInfos2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFileInfosCompletedEventHandler(object sender, GetFileInfosCompletedEventArgs e);
    public partial class GetFileInfosCompletedEventArgs : GSServiceCompletedEventArgs<SerFileInfo[]> {
        internal GetFileInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result.
    /// </summary>
    public delegate void RefreshUpdateVersionsCompletedEventHandler(object sender, RefreshUpdateVersionsCompletedEventArgs e);
    public partial class RefreshUpdateVersionsCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal RefreshUpdateVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return the same array type, so one handler body can read both.
    /// </summary>
    public delegate void GetCompanyApplicationInfosCompletedEventHandler(object sender, GetCompanyApplicationInfosCompletedEventArgs e);
    public partial class GetCompanyApplicationInfosCompletedEventArgs : GSServiceCompletedEventArgs<GOUpdaterCompanyApplicationInfo[]> {
        internal GetCompanyApplicationInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetCompanyApplicationInfos2CompletedEventHandler(object sender, GetCompanyApplicationInfos2CompletedEventArgs e);
    public partial class GetCompanyApplicationInfos2CompletedEventArgs : GSServiceCompletedEventArgs<GOUpdaterCompanyApplicationInfo[]> {
        internal GetCompanyApplicationInfos2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Array Result of its own element class.
    /// </summary>
    public delegate void GetCompanyArgumentUpdatesCompletedEventHandler(object sender, GetCompanyArgumentUpdatesCompletedEventArgs e);
    public partial class GetCompanyArgumentUpdatesCompletedEventArgs : GSServiceCompletedEventArgs<GOUpdaterCompanyArgumentsInfos[]> {
        internal GetCompanyArgumentUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// int Result, unboxed exactly; a null slot throws NullReferenceException.
    /// </summary>
    public delegate void GetParentCompanyIDCompletedEventHandler(object sender, GetParentCompanyIDCompletedEventArgs e);
    public partial class GetParentCompanyIDCompletedEventArgs : GSServiceCompletedEventArgs<int> {
        internal GetParentCompanyIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// string Result.
    /// </summary>
    public delegate void GetCompanyNameCompletedEventHandler(object sender, GetCompanyNameCompletedEventArgs e);
    public partial class GetCompanyNameCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetCompanyNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Returns ServiceFormSpecInfo2[], while the next args class returns ServiceFormSpecInfo[]. The
    /// element classes differ, so the two Results do not cast to each other.
    /// </summary>
    public delegate void GetAvailableForms2CompletedEventHandler(object sender, GetAvailableForms2CompletedEventArgs e);
    public partial class GetAvailableForms2CompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormSpecInfo2[]> {
        internal GetAvailableForms2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetAvailableFormsCompletedEventHandler(object sender, GetAvailableFormsCompletedEventArgs e);
    public partial class GetAvailableFormsCompletedEventArgs : GSServiceCompletedEventArgs<ServiceFormSpecInfo[]> {
        internal GetAvailableFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// This args class and the next return byte[].
    /// </summary>
    public delegate void GetFormSpecFromInfoCompletedEventHandler(object sender, GetFormSpecFromInfoCompletedEventArgs e);
    public partial class GetFormSpecFromInfoCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetFormSpecFromInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFormSpecCompletedEventHandler(object sender, GetFormSpecCompletedEventArgs e);
    public partial class GetFormSpecCompletedEventArgs : GSServiceCompletedEventArgs<byte[]> {
        internal GetFormSpecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// From here through GetFIREContactEmail, each args class returns a single string.
    /// </summary>
    public delegate void SubmitAutoMailFileCompletedEventHandler(object sender, SubmitAutoMailFileCompletedEventArgs e);
    public partial class SubmitAutoMailFileCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal SubmitAutoMailFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetBDSCodeCompletedEventHandler(object sender, GetBDSCodeCompletedEventArgs e);
    public partial class GetBDSCodeCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetBDSCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetIRSPasswordCompletedEventHandler(object sender, GetIRSPasswordCompletedEventArgs e);
    public partial class GetIRSPasswordCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetIRSPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFIREContactNameCompletedEventHandler(object sender, GetFIREContactNameCompletedEventArgs e);
    public partial class GetFIREContactNameCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFIREContactNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    public delegate void GetFIREContactEmailCompletedEventHandler(object sender, GetFIREContactEmailCompletedEventArgs e);
    public partial class GetFIREContactEmailCompletedEventArgs : GSServiceCompletedEventArgs<string> {
        internal GetFIREContactEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// RecentChange[] Result.
    /// </summary>
    public delegate void GetRecentChangesCompletedEventHandler(object sender, GetRecentChangesCompletedEventArgs e);
    public partial class GetRecentChangesCompletedEventArgs : GSServiceCompletedEventArgs<RecentChange[]> {
        internal GetRecentChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// WageBase[] Result.
    /// </summary>
    public delegate void GetWageBasesCompletedEventHandler(object sender, GetWageBasesCompletedEventArgs e);
    public partial class GetWageBasesCompletedEventArgs : GSServiceCompletedEventArgs<WageBase[]> {
        internal GetWageBasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// TransFormInfo[] Result; this is the last of the args classes.
    /// </summary>
    public delegate void GetTransFormsCompletedEventHandler(object sender, GetTransFormsCompletedEventArgs e);
    public partial class GetTransFormsCompletedEventArgs : GSServiceCompletedEventArgs<TransFormInfo[]> {
        internal GetTransFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    /// <summary>
    /// Serializable allows runtime serialization. XmlType uses the class name as the XML type name,
    /// in the namespace the attribute sets. XmlSerializer builds the class through its implicit
    /// parameterless constructor and fills its public read-write properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class Bank401kInfo {
        
        /// <summary>
        /// Each auto-property maps to a child element of the same name. A missing element leaves
        /// Jurisdiction null.
        /// </summary>
        public string Jurisdiction { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The element text must parse as xs:int. A missing element leaves 0, and text such as
        /// "12a" makes XmlSerializer throw InvalidOperationException.
        /// </summary>
        public int SpecID { get; set; }
    }
    
    /// <summary>
    /// Four string properties, each mapped to an element of the same name; any left out of the XML
    /// stay null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class FieldMap401kInfo {
        
        public string Bank { get; set; }
        public string FriendlyName { get; set; }
        public string MDSField { get; set; }
        /// <summary>
        /// Type here only names an XML element; it has nothing to do with System.Type.
        /// </summary>
        public string Type { get; set; }
    }
    
    /// <summary>
    /// Holds two strings only. The GetAuthorizedSpecInfos, GetFormSpecInfoWS and GetSpecInfo args
    /// return it as Result.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecInfoWS {
        
        public string JurisdictionAbbr { get; set; }
        public string TaxType { get; set; }
    }
    
    /// <summary>
    /// Declared with no members, like every class from here to the end of the file. XmlSerializer
    /// skips any child elements it meets for such a type, so deserializing yields an empty
    /// instance.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AdInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AgencyInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AgencyInfoWS {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AutoSubURL {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode3 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class CanadaAuthorization {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class CanadaForm {
    }
    
    /// <summary>
    /// Returned by GetEmptyEFileInfo above. As an empty class it serializes to an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class EFileInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class EFileNameValue {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class EFileOptionWS {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class FICAInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GarnishmentFeeRules {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GarnishmentFeeRules2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GarnishmentRules {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GarTableDesc {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GetCorrectPAEITFromPSDsResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class GSLocalTaxCodeMapping {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class LocalCode {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class MinGPVersionInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class MunicipalityCode {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class NHInstructions {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class PSDJurisdiction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SDUInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormRegistrationInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormRegistrationInfo2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceProRegistrationInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceRegistrationInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecField {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecGroupWS {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecInfoWS2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SqlUpdate {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class StateJurisdictionInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SubmitterTypes {
    }
    
    /// <summary>
    /// Ten99Box is both the array element and the single Result of the two box args classes above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class Ten99Box {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class TypicaRegistration {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class VendorBox {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class VendorBoxMin {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class VoyeurInformation {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WeatherStruct {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSBriefTypicaEmployee {
    }
    
    /// <summary>
    /// WSDataRow elements come back from both EPay information args classes above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSDataRow {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentRegistrationInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentRegistrationInfo2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentsGarnData {
    }
    
    /// <summary>
    /// Last data class. Like every class from AdInfo on, it declares no members, so a serialized
    /// instance is an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSSolHistRegistrationInfo {
    }
}
