/*
 * Defines a partial SOAP-over-HTTP client class, derived from SoapHttpClientProtocol, whose part
 * here holds twenty-five public events, each with explicit add and remove accessors. Each event
 * keeps its subscribers in its own handler field. Subscribing merges a handler into that field's
 * invocation list with Delegate.Combine, and unsubscribing takes it out with Delegate.Remove. The
 * accessors share no state, so adding or removing a handler on one event never changes another,
 * and handlers can be attached or detached in any order. A field holds null until its first
 * handler is added and again after its last one is removed.
 */
namespace Syvetix.PeldaDor {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing appends the handler to the end of getAllSDUInfoCompletedHandler's invocation
        /// list, so handlers run in the order they were added. When the field is still null,
        /// Combine simply returns the new handler.
        /// </summary>
        public event GetAllSDUInfoCompletedEventHandler GetAllSDUInfoCompleted {
            add {
                // The cast is required because Delegate.Combine returns the base Delegate type.
                // Adding a null value returns the current list unchanged, so a null subscription
                // has no effect.
                this.getAllSDUInfoCompletedHandler = ((GetAllSDUInfoCompletedEventHandler)(System.Delegate.Combine(this.getAllSDUInfoCompletedHandler, value)));
            }
            remove {
                // Delegate.Remove takes out only the last matching occurrence. Removing a handler
                // that was never added leaves the field as it was, and removing the only handler
                // sets the field to null.
                this.getAllSDUInfoCompletedHandler = ((GetAllSDUInfoCompletedEventHandler)(System.Delegate.Remove(this.getAllSDUInfoCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Adding the same handler twice, h and then h, gives the list [h, h], so h runs twice each
        /// time the list is invoked. One unsubscription then leaves [h].
        /// </summary>
        public event GetGarTableDescriptionsCompletedEventHandler GetGarTableDescriptionsCompleted {
            add {
                // Combine builds a new delegate instead of changing the old one, so a copy of the
                // field taken before this assignment still holds the earlier list.
                this.getGarTableDescriptionsCompletedHandler = ((GetGarTableDescriptionsCompletedEventHandler)(System.Delegate.Combine(this.getGarTableDescriptionsCompletedHandler, value)));
            }
            remove {
                this.getGarTableDescriptionsCompletedHandler = ((GetGarTableDescriptionsCompletedEventHandler)(System.Delegate.Remove(this.getGarTableDescriptionsCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Uses the same add and remove pattern as the events above, backed by
        /// getWSSolHistRegistrationInfoCompletedHandler.
        /// </summary>
        public event GetWSSolHistRegistrationInfoCompletedEventHandler GetWSSolHistRegistrationInfoCompleted {
            add {
                this.getWSSolHistRegistrationInfoCompletedHandler = ((GetWSSolHistRegistrationInfoCompletedEventHandler)(System.Delegate.Combine(this.getWSSolHistRegistrationInfoCompletedHandler, value)));
            }
            remove {
                // Example: with the handlers [a, b, a], removing a gives [a, b], because the
                // search for a match starts at the end of the list.
                this.getWSSolHistRegistrationInfoCompletedHandler = ((GetWSSolHistRegistrationInfoCompletedEventHandler)(System.Delegate.Remove(this.getWSSolHistRegistrationInfoCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// This accessor touches only its own field, so GetAllPSDJurisdictionsCompleted subscribers
        /// are kept apart from every other event's subscribers.
        /// </summary>
        public event GetAllPSDJurisdictionsCompletedEventHandler GetAllPSDJurisdictionsCompleted {
            add {
                this.getAllPSDJurisdictionsCompletedHandler = ((GetAllPSDJurisdictionsCompletedEventHandler)(System.Delegate.Combine(this.getAllPSDJurisdictionsCompletedHandler, value)));
            }
            remove {
                // Removal matches a handler by its target object and method. A new delegate built
                // from the same instance method therefore removes the one that was added earlier.
                this.getAllPSDJurisdictionsCompletedHandler = ((GetAllPSDJurisdictionsCompletedEventHandler)(System.Delegate.Remove(this.getAllPSDJurisdictionsCompletedHandler, value)));
            }
        }
        
        public event OfferLTInfoCompletedEventHandler OfferLTInfoCompleted {
            add {
                // This explicit add accessor replaces the one the compiler would generate. The
                // single field assignment here is the whole of the subscription logic.
                this.offerLTInfoCompletedHandler = ((OfferLTInfoCompletedEventHandler)(System.Delegate.Combine(this.offerLTInfoCompletedHandler, value)));
            }
            remove {
                // Passing null as value makes Delegate.Remove return the current list, so existing
                // subscriptions stay as they are.
                this.offerLTInfoCompletedHandler = ((OfferLTInfoCompletedEventHandler)(System.Delegate.Remove(this.offerLTInfoCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by reportLTInfoCompletedHandler, which stays null until the first handler is
        /// added.
        /// </summary>
        public event ReportLTInfoCompletedEventHandler ReportLTInfoCompleted {
            add {
                this.reportLTInfoCompletedHandler = ((ReportLTInfoCompletedEventHandler)(System.Delegate.Combine(this.reportLTInfoCompletedHandler, value)));
            }
            remove {
                // If the list is [x, y] and y is removed, the result is a delegate holding only x,
                // not null. The field becomes null only when no handlers remain.
                this.reportLTInfoCompletedHandler = ((ReportLTInfoCompletedEventHandler)(System.Delegate.Remove(this.reportLTInfoCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The delegate type GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler decides which
        /// handler signatures can subscribe. Apart from that, the accessors follow the same
        /// pattern.
        /// </summary>
        public event GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler GetAllPaAct32GSLocalTaxCodeMappingsCompleted {
            add {
                this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler = ((GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)(System.Delegate.Combine(this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler, value)));
            }
            remove {
                this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler = ((GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)(System.Delegate.Remove(this.getAllPaAct32GSLocalTaxCodeMappingsCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// GetAllBriefLocalCodes3Completed, GetAllBriefLocalCodes2Completed and
        /// GetAllBriefLocalCodesCompleted are three separate events with separate fields. A handler
        /// added to one is not added to the others.
        /// </summary>
        public event GetAllBriefLocalCodes3CompletedEventHandler GetAllBriefLocalCodes3Completed {
            add {
                this.getAllBriefLocalCodes3CompletedHandler = ((GetAllBriefLocalCodes3CompletedEventHandler)(System.Delegate.Combine(this.getAllBriefLocalCodes3CompletedHandler, value)));
            }
            remove {
                // Removing from a field that is still null returns null, so unsubscribing before
                // any subscription does nothing.
                this.getAllBriefLocalCodes3CompletedHandler = ((GetAllBriefLocalCodes3CompletedEventHandler)(System.Delegate.Remove(this.getAllBriefLocalCodes3CompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Stored in getAllBriefLocalCodes2CompletedHandler, which is kept apart from the fields
        /// for the numbered and unnumbered variants.
        /// </summary>
        public event GetAllBriefLocalCodes2CompletedEventHandler GetAllBriefLocalCodes2Completed {
            add {
                this.getAllBriefLocalCodes2CompletedHandler = ((GetAllBriefLocalCodes2CompletedEventHandler)(System.Delegate.Combine(this.getAllBriefLocalCodes2CompletedHandler, value)));
            }
            remove {
                this.getAllBriefLocalCodes2CompletedHandler = ((GetAllBriefLocalCodes2CompletedEventHandler)(System.Delegate.Remove(this.getAllBriefLocalCodes2CompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by getCorrectPAEITFromPSDSCompletedHandler. The Combine result is cast back to
        /// the event's own delegate type before it is stored.
        /// </summary>
        public event GetCorrectPAEITFromPSDSCompletedEventHandler GetCorrectPAEITFromPSDSCompleted {
            add {
                this.getCorrectPAEITFromPSDSCompletedHandler = ((GetCorrectPAEITFromPSDSCompletedEventHandler)(System.Delegate.Combine(this.getCorrectPAEITFromPSDSCompletedHandler, value)));
            }
            remove {
                this.getCorrectPAEITFromPSDSCompletedHandler = ((GetCorrectPAEITFromPSDSCompletedEventHandler)(System.Delegate.Remove(this.getCorrectPAEITFromPSDSCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The unnumbered GetAllBriefLocalCodesCompleted has its own field,
        /// getAllBriefLocalCodesCompletedHandler, separate from those of the 2 and 3 variants.
        /// </summary>
        public event GetAllBriefLocalCodesCompletedEventHandler GetAllBriefLocalCodesCompleted {
            add {
                this.getAllBriefLocalCodesCompletedHandler = ((GetAllBriefLocalCodesCompletedEventHandler)(System.Delegate.Combine(this.getAllBriefLocalCodesCompletedHandler, value)));
            }
            remove {
                this.getAllBriefLocalCodesCompletedHandler = ((GetAllBriefLocalCodesCompletedEventHandler)(System.Delegate.Remove(this.getAllBriefLocalCodesCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Handlers added here are kept in allowGSLBetaRegistrationCompletedHandler in the order
        /// they arrive.
        /// </summary>
        public event AllowGSLBetaRegistrationCompletedEventHandler AllowGSLBetaRegistrationCompleted {
            add {
                this.allowGSLBetaRegistrationCompletedHandler = ((AllowGSLBetaRegistrationCompletedEventHandler)(System.Delegate.Combine(this.allowGSLBetaRegistrationCompletedHandler, value)));
            }
            remove {
                this.allowGSLBetaRegistrationCompletedHandler = ((AllowGSLBetaRegistrationCompletedEventHandler)(System.Delegate.Remove(this.allowGSLBetaRegistrationCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// GetGSLocalTaxCodeRowCompleted and GetGSLocalTaxTableRowsCompleted are distinct events,
        /// and each has its own handler field.
        /// </summary>
        public event GetGSLocalTaxCodeRowCompletedEventHandler GetGSLocalTaxCodeRowCompleted {
            add {
                this.getGSLocalTaxCodeRowCompletedHandler = ((GetGSLocalTaxCodeRowCompletedEventHandler)(System.Delegate.Combine(this.getGSLocalTaxCodeRowCompletedHandler, value)));
            }
            remove {
                this.getGSLocalTaxCodeRowCompletedHandler = ((GetGSLocalTaxCodeRowCompletedEventHandler)(System.Delegate.Remove(this.getGSLocalTaxCodeRowCompletedHandler, value)));
            }
        }
        
        public event GetGSLocalTaxTableRowsCompletedEventHandler GetGSLocalTaxTableRowsCompleted {
            add {
                this.getGSLocalTaxTableRowsCompletedHandler = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Combine(this.getGSLocalTaxTableRowsCompletedHandler, value)));
            }
            remove {
                // Removing one handler from the list [p, q, r] leaves the other two in their
                // original order; for example, removing q gives [p, r].
                this.getGSLocalTaxTableRowsCompletedHandler = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Remove(this.getGSLocalTaxTableRowsCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by requestPermissionLocalUpdateCheckCompletedHandler, following the same combine
        /// and remove rules as the other events.
        /// </summary>
        public event RequestPermissionLocalUpdateCheckCompletedEventHandler RequestPermissionLocalUpdateCheckCompleted {
            add {
                this.requestPermissionLocalUpdateCheckCompletedHandler = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Combine(this.requestPermissionLocalUpdateCheckCompletedHandler, value)));
            }
            remove {
                this.requestPermissionLocalUpdateCheckCompletedHandler = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Remove(this.requestPermissionLocalUpdateCheckCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The three GetWSGltRegistrationInfo events, plain, 2 and 3, are independent. Each needs
        /// its own subscription, and unsubscribing from one leaves the others untouched.
        /// </summary>
        public event GetWSGltRegistrationInfo3CompletedEventHandler GetWSGltRegistrationInfo3Completed {
            add {
                this.getWSGltRegistrationInfo3CompletedHandler = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Combine(this.getWSGltRegistrationInfo3CompletedHandler, value)));
            }
            remove {
                this.getWSGltRegistrationInfo3CompletedHandler = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Remove(this.getWSGltRegistrationInfo3CompletedHandler, value)));
            }
        }
        
        public event GetWSGltRegistrationInfo2CompletedEventHandler GetWSGltRegistrationInfo2Completed {
            add {
                this.getWSGltRegistrationInfo2CompletedHandler = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Combine(this.getWSGltRegistrationInfo2CompletedHandler, value)));
            }
            remove {
                this.getWSGltRegistrationInfo2CompletedHandler = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Remove(this.getWSGltRegistrationInfo2CompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Stored in getWSGltRegistrationInfoCompletedHandler, which is separate from the fields of
        /// the numbered variants.
        /// </summary>
        public event GetWSGltRegistrationInfoCompletedEventHandler GetWSGltRegistrationInfoCompleted {
            add {
                this.getWSGltRegistrationInfoCompletedHandler = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Combine(this.getWSGltRegistrationInfoCompletedHandler, value)));
            }
            remove {
                this.getWSGltRegistrationInfoCompletedHandler = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Remove(this.getWSGltRegistrationInfoCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Only the first letter is lowercased in the backing field name,
        /// tKOLocalAbbrCompletedHandler.
        /// </summary>
        public event TKOLocalAbbrCompletedEventHandler TKOLocalAbbrCompleted {
            add {
                this.tKOLocalAbbrCompletedHandler = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Combine(this.tKOLocalAbbrCompletedHandler, value)));
            }
            remove {
                this.tKOLocalAbbrCompletedHandler = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Remove(this.tKOLocalAbbrCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by testConnectionCompletedHandler. Subscribing several times with the same
        /// handler adds it once per call.
        /// </summary>
        public event TestConnectionCompletedEventHandler TestConnectionCompleted {
            add {
                this.testConnectionCompletedHandler = ((TestConnectionCompletedEventHandler)(System.Delegate.Combine(this.testConnectionCompletedHandler, value)));
            }
            remove {
                this.testConnectionCompletedHandler = ((TestConnectionCompletedEventHandler)(System.Delegate.Remove(this.testConnectionCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Handlers are kept in submitMegaVoyeurCompletedHandler, and each subscription adds one
        /// entry to the end of the list.
        /// </summary>
        public event SubmitMegaVoyeurCompletedEventHandler SubmitMegaVoyeurCompleted {
            add {
                this.submitMegaVoyeurCompletedHandler = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Combine(this.submitMegaVoyeurCompletedHandler, value)));
            }
            remove {
                this.submitMegaVoyeurCompletedHandler = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Remove(this.submitMegaVoyeurCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// RetrievePaymentRulesCompleted and RetrievePaymentRuleCompleted differ by a single letter
        /// but use separate fields. A handler added to one is never added to the other.
        /// </summary>
        public event RetrievePaymentRulesCompletedEventHandler RetrievePaymentRulesCompleted {
            add {
                this.retrievePaymentRulesCompletedHandler = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Combine(this.retrievePaymentRulesCompletedHandler, value)));
            }
            remove {
                this.retrievePaymentRulesCompletedHandler = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Remove(this.retrievePaymentRulesCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by retrievePaymentRuleCompletedHandler, the singular counterpart of the field
        /// above.
        /// </summary>
        public event RetrievePaymentRuleCompletedEventHandler RetrievePaymentRuleCompleted {
            add {
                this.retrievePaymentRuleCompletedHandler = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Combine(this.retrievePaymentRuleCompletedHandler, value)));
            }
            remove {
                this.retrievePaymentRuleCompletedHandler = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Remove(this.retrievePaymentRuleCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers are kept in updateApplicationArgumentsCompletedHandler, with the same
        /// duplicate and null rules as every other event here.
        /// </summary>
        public event UpdateApplicationArgumentsCompletedEventHandler UpdateApplicationArgumentsCompleted {
            add {
                this.updateApplicationArgumentsCompletedHandler = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Combine(this.updateApplicationArgumentsCompletedHandler, value)));
            }
            remove {
                this.updateApplicationArgumentsCompletedHandler = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Remove(this.updateApplicationArgumentsCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The last event in the class follows the same rules. Its subscribers are kept in
        /// updateSQLToRunCompletedHandler, and the field returns to null when its final handler is
        /// removed.
        /// </summary>
        public event UpdateSQLToRunCompletedEventHandler UpdateSQLToRunCompleted {
            add {
                this.updateSQLToRunCompletedHandler = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Combine(this.updateSQLToRunCompletedHandler, value)));
            }
            remove {
                this.updateSQLToRunCompletedHandler = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Remove(this.updateSQLToRunCompletedHandler, value)));
            }
        }
    }
}
