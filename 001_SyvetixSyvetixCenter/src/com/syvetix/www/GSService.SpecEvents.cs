/*
 * Gives each completion event of the GSService SOAP client proxy its own add and remove accessors,
 * which change the event's handler list without taking a lock. Every accessor works on one private
 * delegate field. It takes a snapshot, builds a new delegate from it with Delegate.Combine or
 * Delegate.Remove, and publishes that delegate with Interlocked.CompareExchange, retrying if
 * another thread changed the field in between. The events share no state with one another and need
 * no call order, so += and -= may run on any thread at any time. Any read of a field sees a whole
 * list, either the old one or the new one.
 */
namespace Syvetix.SyvetixCenter.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Syvetix.SyvetixCenter;


    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers of GetInternetOptionsCompleted are held as one immutable multicast delegate in
        /// getInternetOptionsCompletedHandler. += and -= from outside the class run these
        /// accessors, and each change replaces that delegate with a new one instead of editing it.
        /// </summary>
        public event GetInternetOptionsCompletedEventHandler GetInternetOptionsCompleted {
            // Adding is a retry loop: build the longer list from a snapshot, publish it only if
            // the field still holds that snapshot, and otherwise start over from the newer value.
            add {
                // A plain read suffices here. If it is already stale, the first CompareExchange
                // fails and returns the fresh value, so a stale read costs one extra pass and no
                // handler is lost.
                GetInternetOptionsCompletedEventHandler current = getInternetOptionsCompletedHandler;
                GetInternetOptionsCompletedEventHandler original;
                // Example: two threads add h1 and h2 to an empty field at once. Both read null and
                // build h1 and h2. The first CompareExchange finds null, stores h1 and returns
                // null, so that thread stops. The second finds h1, stores nothing and returns h1.
                // It loops with original = h1, builds h1 + h2 and succeeds, so both handlers are
                // kept.
                do {
                    // original is both the base of the new list and the value CompareExchange must
                    // still find in the field. The swap is correct only because these are the same
                    // reference.
                    original = current;
                    // Combine appends value's invocation list after original's. With an empty
                    // field, original is null and the result is value itself; with a null value
                    // the result is original. The cast is needed because Combine returns
                    // System.Delegate.
                    GetInternetOptionsCompletedEventHandler combined = (GetInternetOptionsCompletedEventHandler)System.Delegate.Combine(original, value);
                    // CompareExchange writes combined only if the field still refers to original,
                    // and in either case returns what the field held just before the call. That
                    // result becomes current, both for the loop test and for the next snapshot. As
                    // an interlocked operation it is also a full memory fence, so the new delegate
                    // is published whole.
                    current = System.Threading.Interlocked.CompareExchange(ref getInternetOptionsCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            // Removal mirrors the add loop, with Delegate.Remove building the shorter list.
            remove {
                GetInternetOptionsCompletedEventHandler current = getInternetOptionsCompletedHandler;
                GetInternetOptionsCompletedEventHandler original;
                do {
                    original = current;
                    // Remove takes out the last occurrence of value's invocation list. Example:
                    // with h1, h2, h1 subscribed, removing h1 leaves h1, h2. An absent or null
                    // value gives back original unchanged. Removing the only handler yields null,
                    // which returns the field to its empty state.
                    GetInternetOptionsCompletedEventHandler combined = (GetInternetOptionsCompletedEventHandler)System.Delegate.Remove(original, value);
                    // The loop test below casts both sides to object so that it compares
                    // references, as CompareExchange does. Delegate == compares targets and
                    // methods instead. An equal but distinct delegate stored by another thread
                    // would then end the loop even though this swap never happened, and the change
                    // would be dropped.
                    current = System.Threading.Interlocked.CompareExchange(ref getInternetOptionsCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetEFileOptionsInternetBulkCompleted has its own backing field, so its accessors never
        /// contend with those of the other events here.
        /// </summary>
        public event GetEFileOptionsInternetBulkCompletedEventHandler GetEFileOptionsInternetBulkCompleted {
            // Combine does not check for duplicates. Subscribing the same handler twice lists it
            // twice, it then runs twice per invocation, and one -= removes just one copy.
            add {
                GetEFileOptionsInternetBulkCompletedEventHandler current = getEFileOptionsInternetBulkCompletedHandler;
                GetEFileOptionsInternetBulkCompletedEventHandler original;
                do {
                    // Delegates are immutable, so finding the same reference in the field means
                    // finding the same list. The swap therefore stays correct even if other
                    // threads replaced the field and then put that exact instance back.
                    original = current;
                    GetEFileOptionsInternetBulkCompletedEventHandler combined = (GetEFileOptionsInternetBulkCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Every failed CompareExchange means another thread's swap on this field
                    // succeeded. The loop as a whole always makes progress, though one thread may
                    // retry several times under heavy contention.
                    current = System.Threading.Interlocked.CompareExchange(ref getEFileOptionsInternetBulkCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            // Removing a handler that was never added still completes. Remove returns the same
            // reference, CompareExchange writes it back over itself, and the loop ends after one
            // uncontested pass.
            remove {
                GetEFileOptionsInternetBulkCompletedEventHandler current = getEFileOptionsInternetBulkCompletedHandler;
                GetEFileOptionsInternetBulkCompletedEventHandler original;
                do {
                    original = current;
                    // When value is itself multicast, Remove takes it out only where its whole
                    // invocation list appears as one contiguous run in original; otherwise nothing
                    // is removed.
                    GetEFileOptionsInternetBulkCompletedEventHandler combined = (GetEFileOptionsInternetBulkCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEFileOptionsInternetBulkCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Invoking the stored delegate calls GetTCCInfoCompleted handlers in the order they were
        /// added, because each successful add appends to the end of the list read from the field.
        /// </summary>
        public event GetTCCInfoCompletedEventHandler GetTCCInfoCompleted {
            add {
                GetTCCInfoCompletedEventHandler current = getTCCInfoCompletedHandler;
                GetTCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // combined is complete before CompareExchange publishes it, so no reader of
                    // the field sees a partly built list.
                    GetTCCInfoCompletedEventHandler combined = (GetTCCInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            // If another thread added or removed a handler after this snapshot, the removal is
            // redone against the newer list, so that thread's change is kept as well.
            remove {
                GetTCCInfoCompletedEventHandler current = getTCCInfoCompletedHandler;
                GetTCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // Once the last handler is gone, the field holds null rather than an empty
                    // delegate, so any code reading it must allow for null.
                    GetTCCInfoCompletedEventHandler combined = (GetTCCInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// The GetFireTCCCompleted accessors take no lock, so a caller that already holds its own
        /// locks while subscribing waits on nothing here.
        /// </summary>
        public event GetFireTCCCompletedEventHandler GetFireTCCCompleted {
            add {
                GetFireTCCCompletedEventHandler current = getFireTCCCompletedHandler;
                GetFireTCCCompletedEventHandler original;
                do {
                    original = current;
                    // Both operands have this event's handler type, so the cast matches what
                    // Combine returns. If original and value are both null, combined is null and
                    // the field stays empty.
                    GetFireTCCCompletedEventHandler combined = (GetFireTCCCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFireTCCCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetFireTCCCompletedEventHandler current = getFireTCCCompletedHandler;
                GetFireTCCCompletedEventHandler original;
                do {
                    original = current;
                    // A pass that loses the race discards its reduced delegate; nothing reaches
                    // the field until CompareExchange succeeds.
                    GetFireTCCCompletedEventHandler combined = (GetFireTCCCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFireTCCCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// A multicast delegate already being invoked keeps its own fixed list. Subscribing to or
        /// unsubscribing from Get8027TCCInfoCompleted inside a handler therefore affects only later
        /// invocations.
        /// </summary>
        public event Get8027TCCInfoCompletedEventHandler Get8027TCCInfoCompleted {
            add {
                Get8027TCCInfoCompletedEventHandler current = get8027TCCInfoCompletedHandler;
                Get8027TCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // When both original and value are non-null, each pass allocates a new
                    // delegate. Contention therefore costs extra allocations and retries, but
                    // never blocking.
                    Get8027TCCInfoCompletedEventHandler combined = (Get8027TCCInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref get8027TCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                Get8027TCCInfoCompletedEventHandler current = get8027TCCInfoCompletedHandler;
                Get8027TCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // Remove matches handlers by target and method rather than by reference, so a
                    // freshly created delegate for the same method on the same object removes one
                    // created earlier.
                    Get8027TCCInfoCompletedEventHandler combined = (Get8027TCCInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref get8027TCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Get1042TCCInfoCompleted keeps the same snapshot, build and swap scheme on
        /// get1042TCCInfoCompletedHandler.
        /// </summary>
        public event Get1042TCCInfoCompletedEventHandler Get1042TCCInfoCompleted {
            add {
                Get1042TCCInfoCompletedEventHandler current = get1042TCCInfoCompletedHandler;
                Get1042TCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // Adding a multicast value appends all of its handlers, in their own order,
                    // after the existing ones.
                    Get1042TCCInfoCompletedEventHandler combined = (Get1042TCCInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref get1042TCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                Get1042TCCInfoCompletedEventHandler current = get1042TCCInfoCompletedHandler;
                Get1042TCCInfoCompletedEventHandler original;
                do {
                    original = current;
                    // A separately written lambda with the same body is a different method, so -=
                    // with it removes nothing. Keep the delegate passed to += if it must be
                    // removed later.
                    Get1042TCCInfoCompletedEventHandler combined = (Get1042TCCInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref get1042TCCInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Handlers for GetAuthorizedSpecInfosCompleted are added and removed with the same
        /// lock-free loops on their own field.
        /// </summary>
        public event GetAuthorizedSpecInfosCompletedEventHandler GetAuthorizedSpecInfosCompleted {
            add {
                GetAuthorizedSpecInfosCompletedEventHandler current = getAuthorizedSpecInfosCompletedHandler;
                GetAuthorizedSpecInfosCompletedEventHandler original;
                do {
                    original = current;
                    GetAuthorizedSpecInfosCompletedEventHandler combined = (GetAuthorizedSpecInfosCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Under contention, the final order is the order in which swaps succeed, not
                    // the order in which the += calls began. A thread that has to retry lands
                    // after the winner.
                    current = System.Threading.Interlocked.CompareExchange(ref getAuthorizedSpecInfosCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetAuthorizedSpecInfosCompletedEventHandler current = getAuthorizedSpecInfosCompletedHandler;
                GetAuthorizedSpecInfosCompletedEventHandler original;
                do {
                    original = current;
                    // Handlers can be removed in any order, because Remove searches the whole list
                    // and not just its end.
                    GetAuthorizedSpecInfosCompletedEventHandler combined = (GetAuthorizedSpecInfosCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getAuthorizedSpecInfosCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetFormSpecGroupCompleted uses the same add and remove loops, bound to
        /// getFormSpecGroupCompletedHandler.
        /// </summary>
        public event GetFormSpecGroupCompletedEventHandler GetFormSpecGroupCompleted {
            add {
                GetFormSpecGroupCompletedEventHandler current = getFormSpecGroupCompletedHandler;
                GetFormSpecGroupCompletedEventHandler original;
                do {
                    original = current;
                    GetFormSpecGroupCompletedEventHandler combined = (GetFormSpecGroupCompletedEventHandler)System.Delegate.Combine(original, value);
                    // If the field changed between the read above and this swap, nothing is
                    // written and the returned value seeds the next attempt.
                    current = System.Threading.Interlocked.CompareExchange(ref getFormSpecGroupCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetFormSpecGroupCompletedEventHandler current = getFormSpecGroupCompletedHandler;
                GetFormSpecGroupCompletedEventHandler original;
                do {
                    original = current;
                    // Example: after subscribing h1 and h2 and then unsubscribing h1, the field
                    // holds a delegate for h2 alone.
                    GetFormSpecGroupCompletedEventHandler combined = (GetFormSpecGroupCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFormSpecGroupCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// Subscriptions to GetFormSpecInfoWSCompleted are kept in
        /// getFormSpecInfoWSCompletedHandler, and these accessors change them only by swapping in
        /// whole new delegates.
        /// </summary>
        public event GetFormSpecInfoWSCompletedEventHandler GetFormSpecInfoWSCompleted {
            add {
                GetFormSpecInfoWSCompletedEventHandler current = getFormSpecInfoWSCompletedHandler;
                GetFormSpecInfoWSCompletedEventHandler original;
                do {
                    original = current;
                    // When the field was empty, no new delegate is built; combined is the very
                    // instance passed in as value.
                    GetFormSpecInfoWSCompletedEventHandler combined = (GetFormSpecInfoWSCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFormSpecInfoWSCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetFormSpecInfoWSCompletedEventHandler current = getFormSpecInfoWSCompletedHandler;
                GetFormSpecInfoWSCompletedEventHandler original;
                do {
                    original = current;
                    // Remove on an empty (null) field returns null, so unsubscribing from an event
                    // with no handlers leaves it empty and does not throw.
                    GetFormSpecInfoWSCompletedEventHandler combined = (GetFormSpecInfoWSCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFormSpecInfoWSCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetSpecInfoCompleted uses the same pair of lock-free loops on its own field.
        /// </summary>
        public event GetSpecInfoCompletedEventHandler GetSpecInfoCompleted {
            add {
                GetSpecInfoCompletedEventHandler current = getSpecInfoCompletedHandler;
                GetSpecInfoCompletedEventHandler original;
                do {
                    original = current;
                    // The snapshot original is never modified, because Combine returns a new
                    // delegate, so a failed swap leaves nothing to undo.
                    GetSpecInfoCompletedEventHandler combined = (GetSpecInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getSpecInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetSpecInfoCompletedEventHandler current = getSpecInfoCompletedHandler;
                GetSpecInfoCompletedEventHandler original;
                do {
                    original = current;
                    // Example: with h1 subscribed once and h2 twice, removing h2 leaves h1, h2,
                    // because only the last matching entry is removed.
                    GetSpecInfoCompletedEventHandler combined = (GetSpecInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getSpecInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetAvailableSubmitterInfosCompleted follows the same pattern on
        /// getAvailableSubmitterInfosCompletedHandler.
        /// </summary>
        public event GetAvailableSubmitterInfosCompletedEventHandler GetAvailableSubmitterInfosCompleted {
            add {
                GetAvailableSubmitterInfosCompletedEventHandler current = getAvailableSubmitterInfosCompletedHandler;
                GetAvailableSubmitterInfosCompletedEventHandler original;
                do {
                    original = current;
                    GetAvailableSubmitterInfosCompletedEventHandler combined = (GetAvailableSubmitterInfosCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The loop ends once the returned value is the very snapshot this pass was
                    // built from, which is exactly when the write took place.
                    current = System.Threading.Interlocked.CompareExchange(ref getAvailableSubmitterInfosCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetAvailableSubmitterInfosCompletedEventHandler current = getAvailableSubmitterInfosCompletedHandler;
                GetAvailableSubmitterInfosCompletedEventHandler original;
                do {
                    original = current;
                    // If a concurrent add put the same handler in again after this snapshot, the
                    // retry removes the last copy in the newer list, which may be the one just
                    // added.
                    GetAvailableSubmitterInfosCompletedEventHandler combined = (GetAvailableSubmitterInfosCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getAvailableSubmitterInfosCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetAgencyInfoFromSpecAndFormatCompleted keeps its handlers in its own field, updated
        /// through the same loops.
        /// </summary>
        public event GetAgencyInfoFromSpecAndFormatCompletedEventHandler GetAgencyInfoFromSpecAndFormatCompleted {
            add {
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler current = getAgencyInfoFromSpecAndFormatCompletedHandler;
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler original;
                do {
                    original = current;
                    // value is typed as this event's handler, so Combine is never handed a
                    // delegate of another type here.
                    GetAgencyInfoFromSpecAndFormatCompletedEventHandler combined = (GetAgencyInfoFromSpecAndFormatCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getAgencyInfoFromSpecAndFormatCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler current = getAgencyInfoFromSpecAndFormatCompletedHandler;
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler original;
                do {
                    original = current;
                    // Unsubscribing a handler that another thread has just removed finds nothing,
                    // returns the list unchanged and ends without error.
                    GetAgencyInfoFromSpecAndFormatCompletedEventHandler combined = (GetAgencyInfoFromSpecAndFormatCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getAgencyInfoFromSpecAndFormatCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetEPayInformationCompleted applies the same lock-free add and remove.
        /// </summary>
        public event GetEPayInformationCompletedEventHandler GetEPayInformationCompleted {
            add {
                GetEPayInformationCompletedEventHandler current = getEPayInformationCompletedHandler;
                GetEPayInformationCompletedEventHandler original;
                do {
                    original = current;
                    // Concurrent += calls on this event all end up in the list, because any call
                    // that loses a swap rebuilds from the list that now includes the winner.
                    GetEPayInformationCompletedEventHandler combined = (GetEPayInformationCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetEPayInformationCompletedEventHandler current = getEPayInformationCompletedHandler;
                GetEPayInformationCompletedEventHandler original;
                do {
                    original = current;
                    // The reduced list is built from a snapshot, so a handler added by another
                    // thread between the read and the swap forces a retry instead of being
                    // dropped.
                    GetEPayInformationCompletedEventHandler combined = (GetEPayInformationCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetEPayFrequencyInformationCompleted, like the events above, has its own field and its
        /// own loops.
        /// </summary>
        public event GetEPayFrequencyInformationCompletedEventHandler GetEPayFrequencyInformationCompleted {
            add {
                GetEPayFrequencyInformationCompletedEventHandler current = getEPayFrequencyInformationCompletedHandler;
                GetEPayFrequencyInformationCompletedEventHandler original;
                do {
                    original = current;
                    // Each attempt touches the shared field with a single interlocked operation.
                    // After the first plain read, every later snapshot comes from
                    // CompareExchange's return value.
                    GetEPayFrequencyInformationCompletedEventHandler combined = (GetEPayFrequencyInformationCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayFrequencyInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetEPayFrequencyInformationCompletedEventHandler current = getEPayFrequencyInformationCompletedHandler;
                GetEPayFrequencyInformationCompletedEventHandler original;
                do {
                    original = current;
                    // Remove returns original itself when value does not occur in it, so a -= that
                    // matches nothing leaves the same instance in the field.
                    GetEPayFrequencyInformationCompletedEventHandler combined = (GetEPayFrequencyInformationCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayFrequencyInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetTaxTypeCodeCompleted uses the same pattern on getTaxTypeCodeCompletedHandler.
        /// </summary>
        public event GetTaxTypeCodeCompletedEventHandler GetTaxTypeCodeCompleted {
            add {
                GetTaxTypeCodeCompletedEventHandler current = getTaxTypeCodeCompletedHandler;
                GetTaxTypeCodeCompletedEventHandler original;
                do {
                    original = current;
                    // Nothing here limits the number of handlers; each add lengthens the
                    // invocation list by the length of value's list.
                    GetTaxTypeCodeCompletedEventHandler combined = (GetTaxTypeCodeCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTaxTypeCodeCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetTaxTypeCodeCompletedEventHandler current = getTaxTypeCodeCompletedHandler;
                GetTaxTypeCodeCompletedEventHandler original;
                do {
                    original = current;
                    // An unsubscribe that races a subscribe of a different handler keeps both
                    // changes, whichever swap lands first.
                    GetTaxTypeCodeCompletedEventHandler combined = (GetTaxTypeCodeCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTaxTypeCodeCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetTXPFormatCompleted follows the same snapshot, build and swap scheme.
        /// </summary>
        public event GetTXPFormatCompletedEventHandler GetTXPFormatCompleted {
            add {
                GetTXPFormatCompletedEventHandler current = getTXPFormatCompletedHandler;
                GetTXPFormatCompletedEventHandler original;
                do {
                    original = current;
                    // A thread retries only when this field has changed since its snapshot, so
                    // updates to other events never cause a retry here.
                    GetTXPFormatCompletedEventHandler combined = (GetTXPFormatCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTXPFormatCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetTXPFormatCompletedEventHandler current = getTXPFormatCompletedHandler;
                GetTXPFormatCompletedEventHandler original;
                do {
                    original = current;
                    // Unsubscribing from inside a handler while a multicast invocation of this
                    // event is under way takes effect for later invocations only. The invocation
                    // in progress still calls the removed handler if it has not reached it yet.
                    GetTXPFormatCompletedEventHandler combined = (GetTXPFormatCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTXPFormatCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetTaxPayerIDTypeCompleted keeps its handlers in getTaxPayerIDTypeCompletedHandler under
        /// the same scheme.
        /// </summary>
        public event GetTaxPayerIDTypeCompletedEventHandler GetTaxPayerIDTypeCompleted {
            add {
                GetTaxPayerIDTypeCompletedEventHandler current = getTaxPayerIDTypeCompletedHandler;
                GetTaxPayerIDTypeCompletedEventHandler original;
                do {
                    original = current;
                    // Example: with h1 subscribed, adding h2 builds a new delegate listing h1 then
                    // h2, and the h1 delegate that was in the field is left as it was.
                    GetTaxPayerIDTypeCompletedEventHandler combined = (GetTaxPayerIDTypeCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTaxPayerIDTypeCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetTaxPayerIDTypeCompletedEventHandler current = getTaxPayerIDTypeCompletedHandler;
                GetTaxPayerIDTypeCompletedEventHandler original;
                do {
                    original = current;
                    // The accessor returns once its own change is in the field. It neither waits
                    // for nor notifies any code that invokes the event.
                    GetTaxPayerIDTypeCompletedEventHandler combined = (GetTaxPayerIDTypeCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTaxPayerIDTypeCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetDestinationBankInfoCompleted uses the same lock-free loops on its own field.
        /// </summary>
        public event GetDestinationBankInfoCompletedEventHandler GetDestinationBankInfoCompleted {
            add {
                GetDestinationBankInfoCompletedEventHandler current = getDestinationBankInfoCompletedHandler;
                GetDestinationBankInfoCompletedEventHandler original;
                do {
                    original = current;
                    // Combine's result depends only on original and value, so recomputing it on
                    // each retry gives a consistent list for that pass's snapshot.
                    GetDestinationBankInfoCompletedEventHandler combined = (GetDestinationBankInfoCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getDestinationBankInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetDestinationBankInfoCompletedEventHandler current = getDestinationBankInfoCompletedHandler;
                GetDestinationBankInfoCompletedEventHandler original;
                do {
                    original = current;
                    // If the field went from empty to holding this very handler while the pass
                    // ran, the retry removes it. A -= that races the matching += can therefore end
                    // with the list empty.
                    GetDestinationBankInfoCompletedEventHandler combined = (GetDestinationBankInfoCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getDestinationBankInfoCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetAcceptedPaymentInformationCompleted follows the same add and remove scheme.
        /// </summary>
        public event GetAcceptedPaymentInformationCompletedEventHandler GetAcceptedPaymentInformationCompleted {
            add {
                GetAcceptedPaymentInformationCompletedEventHandler current = getAcceptedPaymentInformationCompletedHandler;
                GetAcceptedPaymentInformationCompletedEventHandler original;
                do {
                    original = current;
                    GetAcceptedPaymentInformationCompletedEventHandler combined = (GetAcceptedPaymentInformationCompletedEventHandler)System.Delegate.Combine(original, value);
                    // One interlocked call both attempts the write and supplies the next snapshot,
                    // which is why the loop tests its returned value rather than a success flag.
                    current = System.Threading.Interlocked.CompareExchange(ref getAcceptedPaymentInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetAcceptedPaymentInformationCompletedEventHandler current = getAcceptedPaymentInformationCompletedHandler;
                GetAcceptedPaymentInformationCompletedEventHandler original;
                do {
                    original = current;
                    // Removing a handler this event never had leaves
                    // getAcceptedPaymentInformationCompletedHandler holding the same delegate
                    // instance as before.
                    GetAcceptedPaymentInformationCompletedEventHandler combined = (GetAcceptedPaymentInformationCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getAcceptedPaymentInformationCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// IsEPayAcceptedCompleted keeps its handlers in isEPayAcceptedCompletedHandler, with the
        /// same lock-free add and remove.
        /// </summary>
        public event IsEPayAcceptedCompletedEventHandler IsEPayAcceptedCompleted {
            add {
                IsEPayAcceptedCompletedEventHandler current = isEPayAcceptedCompletedHandler;
                IsEPayAcceptedCompletedEventHandler original;
                do {
                    original = current;
                    // Example: adding h1, then h2, then h1 again yields h1, h2, h1, and invoking
                    // that list calls h1 twice.
                    IsEPayAcceptedCompletedEventHandler combined = (IsEPayAcceptedCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref isEPayAcceptedCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                IsEPayAcceptedCompletedEventHandler current = isEPayAcceptedCompletedHandler;
                IsEPayAcceptedCompletedEventHandler original;
                do {
                    original = current;
                    // Example: one -= of h1 on that list leaves h1, h2, and a second -= leaves h2.
                    IsEPayAcceptedCompletedEventHandler combined = (IsEPayAcceptedCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref isEPayAcceptedCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetEPayMailingLabelCompleted follows the same scheme on its own field.
        /// </summary>
        public event GetEPayMailingLabelCompletedEventHandler GetEPayMailingLabelCompleted {
            add {
                GetEPayMailingLabelCompletedEventHandler current = getEPayMailingLabelCompletedHandler;
                GetEPayMailingLabelCompletedEventHandler original;
                do {
                    original = current;
                    // The only work between the snapshot and the swap is the Combine call, which
                    // keeps the window for a conflicting write short.
                    GetEPayMailingLabelCompletedEventHandler combined = (GetEPayMailingLabelCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayMailingLabelCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetEPayMailingLabelCompletedEventHandler current = getEPayMailingLabelCompletedHandler;
                GetEPayMailingLabelCompletedEventHandler original;
                do {
                    original = current;
                    // Example: removing a multicast value of h1, h3 from h1, h2, h3 removes
                    // nothing, because the pair does not appear as one contiguous run.
                    GetEPayMailingLabelCompletedEventHandler combined = (GetEPayMailingLabelCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayMailingLabelCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetEPayVoucherLinkCompleted uses the same lock-free pattern as the events above.
        /// </summary>
        public event GetEPayVoucherLinkCompletedEventHandler GetEPayVoucherLinkCompleted {
            add {
                GetEPayVoucherLinkCompletedEventHandler current = getEPayVoucherLinkCompletedHandler;
                GetEPayVoucherLinkCompletedEventHandler original;
                do {
                    original = current;
                    // Once CompareExchange succeeds, any later read of
                    // getEPayVoucherLinkCompletedHandler sees the added handler.
                    GetEPayVoucherLinkCompletedEventHandler combined = (GetEPayVoucherLinkCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayVoucherLinkCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetEPayVoucherLinkCompletedEventHandler current = getEPayVoucherLinkCompletedHandler;
                GetEPayVoucherLinkCompletedEventHandler original;
                do {
                    original = current;
                    // Example: removing a multicast value of h2, h3 from h1, h2, h3 does match,
                    // because the pair appears as one run, and it leaves h1.
                    GetEPayVoucherLinkCompletedEventHandler combined = (GetEPayVoucherLinkCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getEPayVoucherLinkCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetUpdateBlockingLevelCompleted and GetUpdateBlockingLevel2Completed are separate events
        /// with separate fields, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event GetUpdateBlockingLevelCompletedEventHandler GetUpdateBlockingLevelCompleted {
            add {
                GetUpdateBlockingLevelCompletedEventHandler current = getUpdateBlockingLevelCompletedHandler;
                GetUpdateBlockingLevelCompletedEventHandler original;
                do {
                    original = current;
                    // Once stored, the field keeps value's target object reachable until that
                    // handler is removed.
                    GetUpdateBlockingLevelCompletedEventHandler combined = (GetUpdateBlockingLevelCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdateBlockingLevelCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetUpdateBlockingLevelCompletedEventHandler current = getUpdateBlockingLevelCompletedHandler;
                GetUpdateBlockingLevelCompletedEventHandler original;
                do {
                    original = current;
                    // Removal drops the list's reference to the handler, so after the last
                    // matching -= this event no longer keeps its target alive.
                    GetUpdateBlockingLevelCompletedEventHandler combined = (GetUpdateBlockingLevelCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdateBlockingLevelCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetUpdateBlockingLevel2Completed has its own field and the same add and remove loops.
        /// </summary>
        public event GetUpdateBlockingLevel2CompletedEventHandler GetUpdateBlockingLevel2Completed {
            add {
                GetUpdateBlockingLevel2CompletedEventHandler current = getUpdateBlockingLevel2CompletedHandler;
                GetUpdateBlockingLevel2CompletedEventHandler original;
                do {
                    original = current;
                    // Example: if another thread swapped in h1 just before this pass,
                    // CompareExchange returns h1 and the retry appends value after it.
                    GetUpdateBlockingLevel2CompletedEventHandler combined = (GetUpdateBlockingLevel2CompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdateBlockingLevel2CompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetUpdateBlockingLevel2CompletedEventHandler current = getUpdateBlockingLevel2CompletedHandler;
                GetUpdateBlockingLevel2CompletedEventHandler original;
                do {
                    original = current;
                    // Example: if another thread emptied the field first, CompareExchange returns
                    // null, and the retry computes Remove(null, value), which is null, and stores
                    // it.
                    GetUpdateBlockingLevel2CompletedEventHandler combined = (GetUpdateBlockingLevel2CompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdateBlockingLevel2CompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetUpdatedFileCompleted applies the same snapshot, build and swap scheme to
        /// getUpdatedFileCompletedHandler.
        /// </summary>
        public event GetUpdatedFileCompletedEventHandler GetUpdatedFileCompleted {
            add {
                GetUpdatedFileCompletedEventHandler current = getUpdatedFileCompletedHandler;
                GetUpdatedFileCompletedEventHandler original;
                do {
                    original = current;
                    // Subscribing and then unsubscribing the same handler returns the list to the
                    // same set of handlers, though not necessarily to the same delegate instance.
                    GetUpdatedFileCompletedEventHandler combined = (GetUpdatedFileCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdatedFileCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetUpdatedFileCompletedEventHandler current = getUpdatedFileCompletedHandler;
                GetUpdatedFileCompletedEventHandler original;
                do {
                    original = current;
                    // Each -= removes at most one matching entry per call, however many copies of
                    // value the list holds.
                    GetUpdatedFileCompletedEventHandler combined = (GetUpdatedFileCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUpdatedFileCompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
        
        /// <summary>
        /// GetFileInfos2Completed, the last event here, follows the same lock-free add and remove
        /// on its own field.
        /// </summary>
        public event GetFileInfos2CompletedEventHandler GetFileInfos2Completed {
            add {
                GetFileInfos2CompletedEventHandler current = getFileInfos2CompletedHandler;
                GetFileInfos2CompletedEventHandler original;
                do {
                    original = current;
                    // Combine builds the new list and leaves both original and value untouched,
                    // whether or not this pass's swap later succeeds.
                    GetFileInfos2CompletedEventHandler combined = (GetFileInfos2CompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFileInfos2CompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
            remove {
                GetFileInfos2CompletedEventHandler current = getFileInfos2CompletedHandler;
                GetFileInfos2CompletedEventHandler original;
                do {
                    original = current;
                    // When value holds the whole list, Remove yields null and the field returns to
                    // empty, just as after removing a single last handler.
                    GetFileInfos2CompletedEventHandler combined = (GetFileInfos2CompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getFileInfos2CompletedHandler, combined, original);
                }
                while (((object)current != (object)original));
            }
        }
    }
}
