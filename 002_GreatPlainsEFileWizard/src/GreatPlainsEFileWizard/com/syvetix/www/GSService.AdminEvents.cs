/*
 * Adds the client's completion events, one for each web call, using explicit add and remove
 * accessors. Each event keeps all of its subscribers as one multicast delegate in a field that
 * only that event writes. Adding a handler combines it into the field, and removing one strips it
 * back out. The events share no state, and the order in which they are subscribed to does not
 * matter.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Because the accessors are explicit, each subscription goes straight into the event's
        /// delegate field. That field is therefore the complete, current subscriber list.
        /// </summary>
        public event GetGSLocalTaxTableRowsCompletedEventHandler GetGSLocalTaxTableRowsCompleted {
            add {
                // Delegate.Combine returns the new handler itself when dv is null, so the first
                // subscriber becomes the field's value. Later subscribers produce a new multicast
                // delegate with the handler placed last, so handlers run in the order they were
                // added. The cast is needed because Combine returns the base Delegate type.
                this.dv = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Combine(this.dv, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of the handler. If the handler was
                // never added, dv comes back unchanged. Removing the only handler returns null.
                this.dv = ((GetGSLocalTaxTableRowsCompletedEventHandler)(System.Delegate.Remove(this.dv, value)));
            }
        }
        
        public event RequestPermissionLocalUpdateCheckCompletedEventHandler RequestPermissionLocalUpdateCheckCompleted {
            add {
                // Subscribing the same handler twice appends it twice, so it runs twice per
                // completion. A single remove then takes away only one copy.
                this.dw = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Combine(this.dw, value)));
            }
            remove {
                // Removal matches delegates by target object and method. A new delegate built from
                // the same instance method on the same object therefore unsubscribes the earlier
                // one. A separately written lambda does not.
                this.dw = ((RequestPermissionLocalUpdateCheckCompletedEventHandler)(System.Delegate.Remove(this.dw, value)));
            }
        }
        
        public event GetWSGltRegistrationInfo3CompletedEventHandler GetWSGltRegistrationInfo3Completed {
            add {
                // Adding null does nothing, because Combine(dx, null) returns dx as it was.
                this.dx = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Combine(this.dx, value)));
            }
            remove {
                // When dx is null, Remove returns null. Unsubscribing from an event with no
                // subscribers therefore leaves the field null and does not throw.
                this.dx = ((GetWSGltRegistrationInfo3CompletedEventHandler)(System.Delegate.Remove(this.dx, value)));
            }
        }
        
        public event GetWSGltRegistrationInfo2CompletedEventHandler GetWSGltRegistrationInfo2Completed {
            add {
                // Delegates are immutable. Combine builds a new object and only the reference held
                // in dy changes, so a copy of the earlier list keeps its old handlers.
                this.dy = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Combine(this.dy, value)));
            }
            remove {
                this.dy = ((GetWSGltRegistrationInfo2CompletedEventHandler)(System.Delegate.Remove(this.dy, value)));
            }
        }
        
        public event GetWSGltRegistrationInfoCompletedEventHandler GetWSGltRegistrationInfoCompleted {
            add {
                // Each event writes only its own field. If one method is subscribed to several
                // completion events and removed from one of them, the others keep it.
                this.dz = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Combine(this.dz, value)));
            }
            remove {
                this.dz = ((GetWSGltRegistrationInfoCompletedEventHandler)(System.Delegate.Remove(this.dz, value)));
            }
        }
        
        public event TKOLocalAbbrCompletedEventHandler TKOLocalAbbrCompleted {
            add {
                // The handler's delegate type fixes the callback signature, and a delegate of any
                // other type is rejected at compile time. That is also why the cast back from
                // Delegate cannot fail.
                this.ea = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Combine(this.ea, value)));
            }
            remove {
                this.ea = ((TKOLocalAbbrCompletedEventHandler)(System.Delegate.Remove(this.ea, value)));
            }
        }
        
        public event TestConnectionCompletedEventHandler TestConnectionCompleted {
            add {
                // Example: add A, then add B. The field goes from null to A to (A, B), and
                // invoking eb calls A and then B.
                this.eb = ((TestConnectionCompletedEventHandler)(System.Delegate.Combine(this.eb, value)));
            }
            remove {
                // Continuing the example: removing A from (A, B) leaves just B, and then removing
                // B sets eb back to null.
                this.eb = ((TestConnectionCompletedEventHandler)(System.Delegate.Remove(this.eb, value)));
            }
        }
        
        public event SubmitMegaVoyeurCompletedEventHandler SubmitMegaVoyeurCompleted {
            add {
                this.ec = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Combine(this.ec, value)));
            }
            remove {
                this.ec = ((SubmitMegaVoyeurCompletedEventHandler)(System.Delegate.Remove(this.ec, value)));
            }
        }
        
        public event RetrievePaymentRulesCompletedEventHandler RetrievePaymentRulesCompleted {
            add {
                // For a list A, B, A, removing A takes out the final A and leaves A, B, because
                // Remove searches from the end.
                this.ed = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Combine(this.ed, value)));
            }
            remove {
                this.ed = ((RetrievePaymentRulesCompletedEventHandler)(System.Delegate.Remove(this.ed, value)));
            }
        }
        
        public event RetrievePaymentRuleCompletedEventHandler RetrievePaymentRuleCompleted {
            add {
                // When a multicast delegate is added, its whole invocation list is appended to ee
                // in order.
                this.ee = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Combine(this.ee, value)));
            }
            remove {
                // A multicast delegate is removed only where its exact sequence of handlers
                // appears contiguously in ee. Otherwise ee is returned unchanged.
                this.ee = ((RetrievePaymentRuleCompletedEventHandler)(System.Delegate.Remove(this.ee, value)));
            }
        }
        
        public event UpdateApplicationArgumentsCompletedEventHandler UpdateApplicationArgumentsCompleted {
            add {
                this.ef = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Combine(this.ef, value)));
            }
            remove {
                this.ef = ((UpdateApplicationArgumentsCompletedEventHandler)(System.Delegate.Remove(this.ef, value)));
            }
        }
        
        public event UpdateSQLToRunCompletedEventHandler UpdateSQLToRunCompleted {
            add {
                // The accessor only stores the handler in eg and does not invoke it. Subscribing
                // has no other effect on the client.
                this.eg = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Combine(this.eg, value)));
            }
            remove {
                this.eg = ((UpdateSQLToRunCompletedEventHandler)(System.Delegate.Remove(this.eg, value)));
            }
        }
        
        public event CancelSyncCompletedEventHandler CancelSyncCompleted {
            add {
                this.eh = ((CancelSyncCompletedEventHandler)(System.Delegate.Combine(this.eh, value)));
            }
            remove {
                this.eh = ((CancelSyncCompletedEventHandler)(System.Delegate.Remove(this.eh, value)));
            }
        }
        
        public event GetValidSupportMembersToCancelSyncsCompletedEventHandler GetValidSupportMembersToCancelSyncsCompleted {
            add {
                this.ei = ((GetValidSupportMembersToCancelSyncsCompletedEventHandler)(System.Delegate.Combine(this.ei, value)));
            }
            remove {
                this.ei = ((GetValidSupportMembersToCancelSyncsCompletedEventHandler)(System.Delegate.Remove(this.ei, value)));
            }
        }
        
        public event AddValidSupportMembersToCancelsyncsCompletedEventHandler AddValidSupportMembersToCancelsyncsCompleted {
            add {
                this.ej = ((AddValidSupportMembersToCancelsyncsCompletedEventHandler)(System.Delegate.Combine(this.ej, value)));
            }
            remove {
                this.ej = ((AddValidSupportMembersToCancelsyncsCompletedEventHandler)(System.Delegate.Remove(this.ej, value)));
            }
        }
        
        public event Hello20CompletedEventHandler Hello20Completed {
            add {
                // An event can have any number of subscribers. The field ek holds them all as one
                // multicast delegate rather than as a collection.
                this.ek = ((Hello20CompletedEventHandler)(System.Delegate.Combine(this.ek, value)));
            }
            remove {
                this.ek = ((Hello20CompletedEventHandler)(System.Delegate.Remove(this.ek, value)));
            }
        }
        
        public event WebServiceVersionCompletedEventHandler WebServiceVersionCompleted {
            add {
                this.el = ((WebServiceVersionCompletedEventHandler)(System.Delegate.Combine(this.el, value)));
            }
            remove {
                this.el = ((WebServiceVersionCompletedEventHandler)(System.Delegate.Remove(this.el, value)));
            }
        }
        
        public event GetMinimumRequiredGPVersionCompletedEventHandler GetMinimumRequiredGPVersionCompleted {
            add {
                // Subscribers are ordered only by when they were added, so a handler added to em
                // after the others runs last.
                this.em = ((GetMinimumRequiredGPVersionCompletedEventHandler)(System.Delegate.Combine(this.em, value)));
            }
            remove {
                this.em = ((GetMinimumRequiredGPVersionCompletedEventHandler)(System.Delegate.Remove(this.em, value)));
            }
        }
        
        public event ThrowExceptionCompletedEventHandler ThrowExceptionCompleted {
            add {
                this.en = ((ThrowExceptionCompletedEventHandler)(System.Delegate.Combine(this.en, value)));
            }
            remove {
                this.en = ((ThrowExceptionCompletedEventHandler)(System.Delegate.Remove(this.en, value)));
            }
        }
        
        public event GetGarCalculationErrorResolutionStepsCompletedEventHandler GetGarCalculationErrorResolutionStepsCompleted {
            add {
                // When eo's list is invoked and one handler throws, the handlers after it in the
                // list do not run.
                this.eo = ((GetGarCalculationErrorResolutionStepsCompletedEventHandler)(System.Delegate.Combine(this.eo, value)));
            }
            remove {
                this.eo = ((GetGarCalculationErrorResolutionStepsCompletedEventHandler)(System.Delegate.Remove(this.eo, value)));
            }
        }
        
        public event IsInHouseCompletedEventHandler IsInHouseCompleted {
            add {
                this.ep = ((IsInHouseCompletedEventHandler)(System.Delegate.Combine(this.ep, value)));
            }
            remove {
                this.ep = ((IsInHouseCompletedEventHandler)(System.Delegate.Remove(this.ep, value)));
            }
        }
        
        public event GetAuthorizedSpecInfos2CompletedEventHandler GetAuthorizedSpecInfos2Completed {
            add {
                // Subscribing with a static method stores a delegate whose target is null. Remove
                // still matches it by method.
                this.eq = ((GetAuthorizedSpecInfos2CompletedEventHandler)(System.Delegate.Combine(this.eq, value)));
            }
            remove {
                this.eq = ((GetAuthorizedSpecInfos2CompletedEventHandler)(System.Delegate.Remove(this.eq, value)));
            }
        }
        
        public event CreateSerenicAuthorizationCompletedEventHandler CreateSerenicAuthorizationCompleted {
            add {
                this.er = ((CreateSerenicAuthorizationCompletedEventHandler)(System.Delegate.Combine(this.er, value)));
            }
            remove {
                this.er = ((CreateSerenicAuthorizationCompletedEventHandler)(System.Delegate.Remove(this.er, value)));
            }
        }
        
        public event CreateAxaptaAuthorizationCompletedEventHandler CreateAxaptaAuthorizationCompleted {
            add {
                // Add and remove both rebuild es from its current value, so the result depends on
                // call order. For example, adding X, removing X, then adding X again leaves
                // exactly one X.
                this.es = ((CreateAxaptaAuthorizationCompletedEventHandler)(System.Delegate.Combine(this.es, value)));
            }
            remove {
                this.es = ((CreateAxaptaAuthorizationCompletedEventHandler)(System.Delegate.Remove(this.es, value)));
            }
        }
        
        public event GetCanadaFormsCompletedEventHandler GetCanadaFormsCompleted {
            add {
                this.et = ((GetCanadaFormsCompletedEventHandler)(System.Delegate.Combine(this.et, value)));
            }
            remove {
                this.et = ((GetCanadaFormsCompletedEventHandler)(System.Delegate.Remove(this.et, value)));
            }
        }
        
        public event GetCanadaMetaFileCompletedEventHandler GetCanadaMetaFileCompleted {
            add {
                // Removing a handler whose target is a different instance of the same class leaves
                // eu unchanged, because target identity is part of delegate equality.
                this.eu = ((GetCanadaMetaFileCompletedEventHandler)(System.Delegate.Combine(this.eu, value)));
            }
            remove {
                // After the final remove the field is null, and the event has no subscribers until
                // the next add.
                this.eu = ((GetCanadaMetaFileCompletedEventHandler)(System.Delegate.Remove(this.eu, value)));
            }
        }
    }
}
