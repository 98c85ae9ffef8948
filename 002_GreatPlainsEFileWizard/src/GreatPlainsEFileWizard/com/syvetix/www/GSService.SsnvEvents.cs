/*
 * Part of the web-service client class built on SoapHttpClientProtocol, declaring one public
 * completion event per remote operation so callers can subscribe to the outcome of a call. Each is
 * a field-like event whose delegate type is named after its operation, so a handler must match
 * that type's signature. Nothing here attaches or raises a handler, and a handler added after an
 * event fires is not called for that firing.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// A field-like event stays null until a handler is added, so code that raises one must
        /// check for null first, or a call finishing with no subscriber would throw.
        /// </summary>
        public event SubmitTypicaVoyeurCompletedEventHandler SubmitTypicaVoyeurCompleted;
        
        public event GetTypicaRegistrationCompletedEventHandler GetTypicaRegistrationCompleted;
        
        public event AddTypicaEmployeesCompletedEventHandler AddTypicaEmployeesCompleted;
        
        public event EmailEEOFileCompletedEventHandler EmailEEOFileCompleted;
        
        /// <summary>
        /// These credential-named events each have their own delegate type, so one handler method
        /// can serve several only if its parameters fit each delegate.
        /// </summary>
        public event GetSSAPasswordCompletedEventHandler GetSSAPasswordCompleted;
        
        public event GetSSAloginCompletedEventHandler GetSSAloginCompleted;
        
        public event GetFsetPasswordCompletedEventHandler GetFsetPasswordCompleted;
        
        public event GetFsetLoginCompletedEventHandler GetFsetLoginCompleted;
        
        public event GetEServicesPasswordCompletedEventHandler GetEServicesPasswordCompleted;
        
        public event GetEServicesLoginCompletedEventHandler GetEServicesLoginCompleted;
        
        public event GetEServicesPinCompletedEventHandler GetEServicesPinCompleted;
        
        public event RequestSSNVerificationPermissionCompletedEventHandler RequestSSNVerificationPermissionCompleted;
        
        public event TestSSNVCompletedEventHandler TestSSNVCompleted;
        
        public event CanIProcessSSNVCompletedEventHandler CanIProcessSSNVCompleted;
        
        public event FinishedProcessingSSNVCompletedEventHandler FinishedProcessingSSNVCompleted;
        
        public event GetSSNVFailuresFromBatchCompletedEventHandler GetSSNVFailuresFromBatchCompleted;
        
        public event SSNVGetPlaceInLineCompletedEventHandler SSNVGetPlaceInLineCompleted;
        
        public event SSNVBatchCompletedCountCompletedEventHandler SSNVBatchCompletedCountCompleted;
        
        public event SSNVCancelBatchCompletedEventHandler SSNVCancelBatchCompleted;
        
        public event SubmitSSNVBatchCompletedEventHandler SubmitSSNVBatchCompleted;
        
        public event ProcessBriefTypicaEmployeeBatch1CompletedEventHandler ProcessBriefTypicaEmployeeBatch1Completed;
        
        public event CreateSSNVInvoiceCompletedEventHandler CreateSSNVInvoiceCompleted;
        
        public event LogProVoyeur2CompletedEventHandler LogProVoyeur2Completed;
        
        public event LogCalculateCompletedEventHandler LogCalculateCompleted;
        
        public event GetProRegistrationInfoCompletedEventHandler GetProRegistrationInfoCompleted;
        
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted;
        
        /// <summary>
        /// Adding and removing handlers on field-like events is synchronized by the language, so
        /// subscribers on different threads do not lose each other's handlers.
        /// </summary>
        public event GetWSGarnishmentRegistrationInfoCompletedEventHandler GetWSGarnishmentRegistrationInfoCompleted;
    }
}
