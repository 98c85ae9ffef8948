/*
 * Declares completion events on a SOAP HTTP client proxy (a SoapHttpClientProtocol subclass), one
 * for each service operation: logins, passwords, SSN verification batches, logging, registration
 * info and garnishment rules. Every event has explicit add and remove accessors. These attach or
 * detach subscribers on a delegate field of matching name, so that field holds the full invocation
 * list for its event. No event shares a field with another, so a subscriber only hears the event
 * it was added to.
 */
namespace Syvetix.SyvetixCenter.com.syvetix.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSSAloginCompletedEventHandler GetSSAloginCompleted {
            // The += builds a combined delegate, so adding the same handler twice makes it run
            // twice per invocation. The field stays null until the first subscriber arrives, so
            // any code invoking it must check for null.
            add { getSSAloginCompletedHandler += value; }
            // The -= removes the last matching occurrence of the handler. Removing a handler that
            // was never added leaves the list unchanged. Removing the only remaining handler sets
            // the field back to null.
            remove { getSSAloginCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetFsetPasswordCompletedEventHandler GetFsetPasswordCompleted {
            // This follows the same pattern as GetSSAloginCompleted, but with its own field.
            // Subscribing here has no effect on the login events.
            add { getFsetPasswordCompletedHandler += value; }
            remove { getFsetPasswordCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetFsetLoginCompletedEventHandler GetFsetLoginCompleted {
            add { getFsetLoginCompletedHandler += value; }
            remove { getFsetLoginCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesPasswordCompletedEventHandler GetEServicesPasswordCompleted {
            add { getEServicesPasswordCompletedHandler += value; }
            remove { getEServicesPasswordCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesLoginCompletedEventHandler GetEServicesLoginCompleted {
            // The login, password and pin events are separate even where they name the same
            // service area. A caller waiting on both login and password must subscribe to each.
            add { getEServicesLoginCompletedHandler += value; }
            remove { getEServicesLoginCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesPinCompletedEventHandler GetEServicesPinCompleted {
            add { getEServicesPinCompletedHandler += value; }
            remove { getEServicesPinCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event RequestSSNVerificationPermissionCompletedEventHandler RequestSSNVerificationPermissionCompleted {
            // The SSN verification events from here through SubmitSSNVBatchCompleted each keep
            // their own list. A handler attached to one batch event is never called for another.
            add { requestSSNVerificationPermissionCompletedHandler += value; }
            remove { requestSSNVerificationPermissionCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event TestSSNVCompletedEventHandler TestSSNVCompleted {
            add { testSSNVCompletedHandler += value; }
            remove { testSSNVCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event CanIProcessSSNVCompletedEventHandler CanIProcessSSNVCompleted {
            add { canIProcessSSNVCompletedHandler += value; }
            remove { canIProcessSSNVCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event FinishedProcessingSSNVCompletedEventHandler FinishedProcessingSSNVCompleted {
            add { finishedProcessingSSNVCompletedHandler += value; }
            remove { finishedProcessingSSNVCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetSSNVFailuresFromBatchCompletedEventHandler GetSSNVFailuresFromBatchCompleted {
            add { getSSNVFailuresFromBatchCompletedHandler += value; }
            remove { getSSNVFailuresFromBatchCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SSNVGetPlaceInLineCompletedEventHandler SSNVGetPlaceInLineCompleted {
            // The field name keeps the event's capital S lowercased only at the first letter
            // (sSNV...). A rename must change the event, the field and both accessors together.
            add { sSNVGetPlaceInLineCompletedHandler += value; }
            remove { sSNVGetPlaceInLineCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SSNVBatchCompletedCountCompletedEventHandler SSNVBatchCompletedCountCompleted {
            add { sSNVBatchCompletedCountCompletedHandler += value; }
            remove { sSNVBatchCompletedCountCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SSNVCancelBatchCompletedEventHandler SSNVCancelBatchCompleted {
            add { sSNVCancelBatchCompletedHandler += value; }
            remove { sSNVCancelBatchCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SubmitSSNVBatchCompletedEventHandler SubmitSSNVBatchCompleted {
            add { submitSSNVBatchCompletedHandler += value; }
            remove { submitSSNVBatchCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event ProcessBriefTypicaEmployeeBatch1CompletedEventHandler ProcessBriefTypicaEmployeeBatch1Completed {
            // The trailing 1 belongs to the event name and its handler type. Keep the event, the
            // delegate type and the field name paired when renaming.
            add { processBriefTypicaEmployeeBatch1CompletedHandler += value; }
            remove { processBriefTypicaEmployeeBatch1CompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event CreateSSNVInvoiceCompletedEventHandler CreateSSNVInvoiceCompleted {
            add { createSSNVInvoiceCompletedHandler += value; }
            remove { createSSNVInvoiceCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event LogProVoyeur2CompletedEventHandler LogProVoyeur2Completed {
            // Subscribers here hear only LogProVoyeur2Completed, not LogCalculateCompleted.
            add { logProVoyeur2CompletedHandler += value; }
            remove { logProVoyeur2CompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event LogCalculateCompletedEventHandler LogCalculateCompleted {
            add { logCalculateCompletedHandler += value; }
            remove { logCalculateCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetProRegistrationInfoCompletedEventHandler GetProRegistrationInfoCompleted {
            add { getProRegistrationInfoCompletedHandler += value; }
            remove { getProRegistrationInfoCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted {
            add { getSpecialInfoCompletedHandler += value; }
            remove { getSpecialInfoCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetWSGarnishmentRegistrationInfoCompletedEventHandler GetWSGarnishmentRegistrationInfoCompleted {
            // GetWSGarnishmentRegistrationInfoCompleted and the Info2 event below are distinct
            // events with distinct delegate types and fields. Subscribing to one does not
            // subscribe to the other.
            add { getWSGarnishmentRegistrationInfoCompletedHandler += value; }
            remove { getWSGarnishmentRegistrationInfoCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetWSGarnishmentRegistrationInfo2CompletedEventHandler GetWSGarnishmentRegistrationInfo2Completed {
            add { getWSGarnishmentRegistrationInfo2CompletedHandler += value; }
            remove { getWSGarnishmentRegistrationInfo2CompletedHandler -= value; }
        }

        /// <summary>
        /// The garnishment rule events use the same accessor pattern, each backed by a field named
        /// after the event.
        /// </summary>
        public event GetGarnishmentRulesCompletedEventHandler GetGarnishmentRulesCompleted {
            add { getGarnishmentRulesCompletedHandler += value; }
            remove { getGarnishmentRulesCompletedHandler -= value; }
        }

        public event GetGarnishmentFeeRulesCompletedEventHandler GetGarnishmentFeeRulesCompleted {
            // Adding a handler here only affects fee-rule completions, not the general
            // GetGarnishmentRulesCompleted list.
            add { getGarnishmentFeeRulesCompletedHandler += value; }
            remove { getGarnishmentFeeRulesCompletedHandler -= value; }
        }

        public event GetGarnishmentFeeRules2CompletedEventHandler GetGarnishmentFeeRules2Completed {
            // FeeRules2 is separate from FeeRules above, so a caller using both operations needs a
            // handler on each.
            add { getGarnishmentFeeRules2CompletedHandler += value; }
            // As an example, subscribing A then B and then removing A leaves only B in the field.
            // Removing A again changes nothing, and removing B returns the field to null.
            remove { getGarnishmentFeeRules2CompletedHandler -= value; }
        }
    }
}
