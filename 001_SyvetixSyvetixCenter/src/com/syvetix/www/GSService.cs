namespace Syvetix.SyvetixCenter.com.syvetix.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSSAloginCompletedEventHandler GetSSAloginCompleted {
            // Subscribing combines the handler into bb, and the handler runs when a GetSSAlogin
            // call completes. These hand-written accessors do not lock or use atomic exchange the
            // way field-like events do, so adding and removing from several threads at once can
            // lose a handler.
            add { bb += value; }
            // Removing a handler that was never added leaves bb unchanged and does not throw.
            // Removing the last handler leaves bb null.
            remove { bb -= value; }
        }
        
        /// <remarks/>
        public event GetFsetPasswordCompletedEventHandler GetFsetPasswordCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event GetFsetLoginCompletedEventHandler GetFsetLoginCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesPasswordCompletedEventHandler GetEServicesPasswordCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesLoginCompletedEventHandler GetEServicesLoginCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event GetEServicesPinCompletedEventHandler GetEServicesPinCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event RequestSSNVerificationPermissionCompletedEventHandler RequestSSNVerificationPermissionCompleted {
            // Handlers for the SSN verification events, from here through
            // SubmitSSNVBatchCompleted, are kept in separate members. A handler added to one of
            // these events never fires for another.
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event TestSSNVCompletedEventHandler TestSSNVCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event CanIProcessSSNVCompletedEventHandler CanIProcessSSNVCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        /// <remarks/>
        public event FinishedProcessingSSNVCompletedEventHandler FinishedProcessingSSNVCompleted {
            add { bk += value; }
            remove { bk -= value; }
        }
        
        /// <remarks/>
        public event GetSSNVFailuresFromBatchCompletedEventHandler GetSSNVFailuresFromBatchCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        /// <remarks/>
        public event SSNVGetPlaceInLineCompletedEventHandler SSNVGetPlaceInLineCompleted {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        /// <remarks/>
        public event SSNVBatchCompletedCountCompletedEventHandler SSNVBatchCompletedCountCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        /// <remarks/>
        public event SSNVCancelBatchCompletedEventHandler SSNVCancelBatchCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        /// <remarks/>
        public event SubmitSSNVBatchCompletedEventHandler SubmitSSNVBatchCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        /// <remarks/>
        public event ProcessBriefTypicaEmployeeBatch1CompletedEventHandler ProcessBriefTypicaEmployeeBatch1Completed {
            // The handler is stored in bq only, so it is not notified by SubmitSSNVBatchCompleted
            // or by other batch events.
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <remarks/>
        public event CreateSSNVInvoiceCompletedEventHandler CreateSSNVInvoiceCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        
        /// <remarks/>
        public event LogProVoyeur2CompletedEventHandler LogProVoyeur2Completed {
            add { bs += value; }
            remove { bs -= value; }
        }
        
        /// <remarks/>
        public event LogCalculateCompletedEventHandler LogCalculateCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        /// <remarks/>
        public event GetProRegistrationInfoCompletedEventHandler GetProRegistrationInfoCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        /// <remarks/>
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        /// <remarks/>
        public event GetWSGarnishmentRegistrationInfoCompletedEventHandler GetWSGarnishmentRegistrationInfoCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        /// <remarks/>
        public event GetWSGarnishmentRegistrationInfo2CompletedEventHandler GetWSGarnishmentRegistrationInfo2Completed {
            // This event keeps its handlers in bx, apart from
            // GetWSGarnishmentRegistrationInfoCompleted. A caller waiting for both calls must
            // subscribe to each event.
            add { bx += value; }
            remove { bx -= value; }
        }

        /// <summary>
        /// Each event's add and remove accessors update one member of the same delegate type. A
        /// handler added twice runs twice per completion, and each remove takes off only its most
        /// recent matching entry.
        /// </summary>
        public event GetGarnishmentRulesCompletedEventHandler GetGarnishmentRulesCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }

        public event GetGarnishmentFeeRulesCompletedEventHandler GetGarnishmentFeeRulesCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }

        /// <summary>
        /// This event keeps its handlers in cb, apart from GetGarnishmentFeeRulesCompleted. A
        /// handler added to only one of the two events is not called when the other call completes.
        /// </summary>
        public event GetGarnishmentFeeRules2CompletedEventHandler GetGarnishmentFeeRules2Completed {
            add { cb += value; }
            remove { cb -= value; }
        }
    }
}
