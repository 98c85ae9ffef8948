namespace Syvetix.PeldaDor {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in a backing field through explicit accessors, and every
        /// accessor below follows this same pattern. Delegate.Combine returns the other argument
        /// when one side is null, so the first subscriber needs no special case. Combine returns a
        /// new delegate rather than changing the stored one, so the field is always replaced whole.
        /// </summary>
        public event GetAllSDUInfoCompletedEventHandler GetAllSDUInfoCompleted {
            add {
                // The cast is required because Delegate.Combine returns the base Delegate type. It
                // cannot fail here, because both operands share this handler type.
                this.dj = ((GetAllSDUInfoCompletedEventHandler)(System.Delegate.Combine(this.dj, value)));
            }
            remove {
                // Delegate.Remove takes off the last matching occurrence. Once the final handler
                // is removed, it returns null and the field goes back to null. Any code that
                // raises this event must check for null before invoking it.
                this.dj = ((GetAllSDUInfoCompletedEventHandler)(System.Delegate.Remove(this.dj, value)));
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added. A handler added twice runs twice per
        /// completion and needs two removals to stop it.
        /// </summary>
        public event GetGarTableDescriptionsCompletedEventHandler GetGarTableDescriptionsCompleted {
            add {
                this.dk = ((GetGarTableDescriptionsCompletedEventHandler)(System.Delegate.Combine(this.dk, value)));
            }
            remove {
                // Removing a handler that was never added leaves the field unchanged and does not
                // throw. Removing null also leaves it unchanged.
                this.dk = ((GetGarTableDescriptionsCompletedEventHandler)(System.Delegate.Remove(this.dk, value)));
            }
        }
        
        /// <summary>
        /// The add and remove accessors take no lock. Each one reads the field, combines or
        /// removes, and then writes the field back.
        /// </summary>
        public event GetWSSolHistRegistrationInfoCompletedEventHandler GetWSSolHistRegistrationInfoCompleted {
            add {
                this.dl = ((GetWSSolHistRegistrationInfoCompletedEventHandler)(System.Delegate.Combine(this.dl, value)));
            }
            remove {
                this.dl = ((GetWSSolHistRegistrationInfoCompletedEventHandler)(System.Delegate.Remove(this.dl, value)));
            }
        }
        
        public event GetAllPSDJurisdictionsCompletedEventHandler GetAllPSDJurisdictionsCompleted {
            add {
                this.dm = ((GetAllPSDJurisdictionsCompletedEventHandler)(System.Delegate.Combine(this.dm, value)));
            }
            remove {
                this.dm = ((GetAllPSDJurisdictionsCompletedEventHandler)(System.Delegate.Remove(this.dm, value)));
            }
        }
        
        /// <summary>
        /// Like every accessor here, this one writes only its own field. The event name, the
        /// handler type and the field must stay matched when accessors are copied or edited.
        /// </summary>
        public event OfferLTInfoCompletedEventHandler OfferLTInfoCompleted {
            add {
                this.dn = ((OfferLTInfoCompletedEventHandler)(System.Delegate.Combine(this.dn, value)));
            }
            remove {
                this.dn = ((OfferLTInfoCompletedEventHandler)(System.Delegate.Remove(this.dn, value)));
            }
        }
        
        /// <summary>
        /// The field names skip from dn to dp. Each event still has exactly one field, and no two
        /// events share a field.
        /// </summary>
        public event ReportLTInfoCompletedEventHandler ReportLTInfoCompleted {
            add {
                this.dp = ((ReportLTInfoCompletedEventHandler)(System.Delegate.Combine(this.dp, value)));
            }
            remove {
                this.dp = ((ReportLTInfoCompletedEventHandler)(System.Delegate.Remove(this.dp, value)));
            }
        }
        
        public event GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler GetAllPaAct32GSLocalTaxCodeMappingsCompleted {
            add {
                this.dq = ((GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)(System.Delegate.Combine(this.dq, value)));
            }
            remove {
                this.dq = ((GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)(System.Delegate.Remove(this.dq, value)));
            }
        }
        
        /// <summary>
        /// The numbered variants of this event (3, 2 and the unnumbered one) each use their own
        /// handler type and field. A handler subscribed to one variant is not called for the
        /// others.
        /// </summary>
        public event GetAllBriefLocalCodes3CompletedEventHandler GetAllBriefLocalCodes3Completed {
            add {
                this.ds = ((GetAllBriefLocalCodes3CompletedEventHandler)(System.Delegate.Combine(this.ds, value)));
            }
            remove {
                this.ds = ((GetAllBriefLocalCodes3CompletedEventHandler)(System.Delegate.Remove(this.ds, value)));
            }
        }
        
        public event GetAllBriefLocalCodes2CompletedEventHandler GetAllBriefLocalCodes2Completed {
            add {
                this.dt = ((GetAllBriefLocalCodes2CompletedEventHandler)(System.Delegate.Combine(this.dt, value)));
            }
            remove {
                this.dt = ((GetAllBriefLocalCodes2CompletedEventHandler)(System.Delegate.Remove(this.dt, value)));
            }
        }
        
        public event GetCorrectPAEITFromPSDSCompletedEventHandler GetCorrectPAEITFromPSDSCompleted {
            add {
                this.du = ((GetCorrectPAEITFromPSDSCompletedEventHandler)(System.Delegate.Combine(this.du, value)));
            }
            remove {
                this.du = ((GetCorrectPAEITFromPSDSCompletedEventHandler)(System.Delegate.Remove(this.du, value)));
            }
        }
        
        public event GetAllBriefLocalCodesCompletedEventHandler GetAllBriefLocalCodesCompleted {
            add {
                this.dv = ((GetAllBriefLocalCodesCompletedEventHandler)(System.Delegate.Combine(this.dv, value)));
            }
            remove {
                this.dv = ((GetAllBriefLocalCodesCompletedEventHandler)(System.Delegate.Remove(this.dv, value)));
            }
        }
        
        public event AllowGSLBetaRegistrationCompletedEventHandler AllowGSLBetaRegistrationCompleted {
            add {
                this.dw = ((AllowGSLBetaRegistrationCompletedEventHandler)(System.Delegate.Combine(this.dw, value)));
            }
            remove {
                this.dw = ((AllowGSLBetaRegistrationCompletedEventHandler)(System.Delegate.Remove(this.dw, value)));
            }
        }
        
        public event GetGSLocalTaxCodeRowCompletedEventHandler GetGSLocalTaxCodeRowCompleted {
            add {
                this.dx = ((GetGSLocalTaxCodeRowCompletedEventHandler)(System.Delegate.Combine(this.dx, value)));
            }
            remove {
                this.dx = ((GetGSLocalTaxCodeRowCompletedEventHandler)(System.Delegate.Remove(this.dx, value)));
            }
        }
        
        public event GetGSLocalTaxTableRowsCompletedEventHandler GetGSLocalTaxTableRowsCompleted {
            add {
                this.dy = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Combine(this.dy, value)));
            }
            remove {
                this.dy = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Remove(this.dy, value)));
            }
        }
        
        public event RequestPermissionLocalUpdateCheckCompletedEventHandler RequestPermissionLocalUpdateCheckCompleted {
            add {
                this.dz = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Combine(this.dz, value)));
            }
            remove {
                this.dz = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Remove(this.dz, value)));
            }
        }
        
        /// <summary>
        /// The GetWSGltRegistrationInfo, ...2 and ...3 events are independent. Subscribing to one
        /// does not subscribe to the others.
        /// </summary>
        public event GetWSGltRegistrationInfo3CompletedEventHandler GetWSGltRegistrationInfo3Completed {
            add {
                this.ea = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Combine(this.ea, value)));
            }
            remove {
                this.ea = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Remove(this.ea, value)));
            }
        }
        
        public event GetWSGltRegistrationInfo2CompletedEventHandler GetWSGltRegistrationInfo2Completed {
            add {
                this.eb = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Combine(this.eb, value)));
            }
            remove {
                this.eb = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Remove(this.eb, value)));
            }
        }
        
        public event GetWSGltRegistrationInfoCompletedEventHandler GetWSGltRegistrationInfoCompleted {
            add {
                this.ec = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Combine(this.ec, value)));
            }
            remove {
                this.ec = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Remove(this.ec, value)));
            }
        }
        
        public event TKOLocalAbbrCompletedEventHandler TKOLocalAbbrCompleted {
            add {
                this.ed = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Combine(this.ed, value)));
            }
            remove {
                this.ed = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Remove(this.ed, value)));
            }
        }
        
        /// <summary>
        /// A caller that subscribes per request and never removes its handler adds another copy on
        /// every call. All copies then run on each later completion.
        /// </summary>
        public event TestConnectionCompletedEventHandler TestConnectionCompleted {
            add {
                this.ee = ((TestConnectionCompletedEventHandler)(System.Delegate.Combine(this.ee, value)));
            }
            remove {
                this.ee = ((TestConnectionCompletedEventHandler)(System.Delegate.Remove(this.ee, value)));
            }
        }
        
        public event SubmitMegaVoyeurCompletedEventHandler SubmitMegaVoyeurCompleted {
            add {
                this.ef = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Combine(this.ef, value)));
            }
            remove {
                this.ef = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Remove(this.ef, value)));
            }
        }
        
        /// <summary>
        /// RetrievePaymentRules and RetrievePaymentRule are separate events with separate fields.
        /// Removing a handler from one has no effect on the other.
        /// </summary>
        public event RetrievePaymentRulesCompletedEventHandler RetrievePaymentRulesCompleted {
            add {
                this.eg = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Combine(this.eg, value)));
            }
            remove {
                this.eg = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Remove(this.eg, value)));
            }
        }
        
        public event RetrievePaymentRuleCompletedEventHandler RetrievePaymentRuleCompleted {
            add {
                this.eh = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Combine(this.eh, value)));
            }
            remove {
                this.eh = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Remove(this.eh, value)));
            }
        }
        
        public event UpdateApplicationArgumentsCompletedEventHandler UpdateApplicationArgumentsCompleted {
            add {
                this.ei = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Combine(this.ei, value)));
            }
            remove {
                this.ei = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Remove(this.ei, value)));
            }
        }
        
        /// <summary>
        /// This is the last event in this part of the class. A new event needs its own handler type
        /// and field, and its accessors should follow the same Combine and Remove pattern with a
        /// matching cast.
        /// </summary>
        public event UpdateSQLToRunCompletedEventHandler UpdateSQLToRunCompleted {
            add {
                this.ej = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Combine(this.ej, value)));
            }
            remove {
                this.ej = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Remove(this.ej, value)));
            }
        }
    }
}
