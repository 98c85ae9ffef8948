/*
 * Adds subscription accessors for a set of completion events on the GSService SOAP client, and
 * keeps each event's handlers in its own delegate field. Every add accessor builds a new
 * invocation list with Delegate.Combine, and every remove accessor builds one with
 * Delegate.Remove. Each then publishes the new list with Interlocked.CompareExchange and retries
 * if another thread changed the field in between. No lock is taken, so handlers can be added and
 * removed from any thread in any order. Each accessor pair touches only its own field, so the
 * events share no state with one another.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions for GetSpecGroupsCompleted are held as one multicast delegate in fw.
        /// Delegates are immutable, so the accessors below replace that delegate as a whole rather
        /// than editing it.
        /// </summary>
        public event GetSpecGroupsCompletedEventHandler GetSpecGroupsCompleted {
            // Appends value to the end of the list in fw, so handlers run in the order they were
            // added. Adding the same handler twice leaves it in the list twice. Adding null leaves
            // the list as it was, because Combine returns the other operand when one side is null.
            add {
                // The field is read once, before the loop. On a retry this local is replaced by
                // the value CompareExchange found, so fw is not read directly again.
                GetSpecGroupsCompletedEventHandler handler = this.fw;
                GetSpecGroupsCompletedEventHandler handler2;
                do {
                    // handler2 is the list this pass assumes is current. The new list is built
                    // from it, and the swap below stores the new list only if fw still holds
                    // handler2.
                    handler2 = handler;
                    // Combine returns a plain Delegate, hence the cast. When fw is empty (null),
                    // the result is just value. When fw holds A, the result is A followed by
                    // value.
                    GetSpecGroupsCompletedEventHandler handler3 = ((GetSpecGroupsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 into fw only if fw still holds handler2, and
                    // it returns whatever fw held. Example: two threads both read A, and one adds
                    // B while the other adds C. The first swap stores A+B. The second swap finds
                    // A+B instead of A and gets it back, so its thread loops, builds A+B+C and
                    // stores that. Neither subscription is lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fw, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal mirrors the add path. Delegate.Remove drops the last occurrence of value's
            // list. It returns the list unchanged when value is absent or null, and returns null
            // when the last handler is removed.
            remove {
                GetSpecGroupsCompletedEventHandler handler = this.fw;
                GetSpecGroupsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: fw holds A+B+A and value is A. Remove yields A+B, because the later
                    // A is the one dropped. Removing the only handler A yields null, which returns
                    // fw to its empty state.
                    GetSpecGroupsCompletedEventHandler handler3 = ((GetSpecGroupsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If value was never subscribed, handler3 is handler2 itself. When no other
                    // thread intervened, the swap writes back the same list and the loop ends on
                    // its first pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fw, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// IsThirdPartyPaystubClientCompleted keeps its handlers in fx, using the same
        /// compare-and-swap scheme as the event above. Because no field is shared, contention on
        /// another event never forces a retry here.
        /// </summary>
        public event IsThirdPartyPaystubClientCompletedEventHandler IsThirdPartyPaystubClientCompleted {
            add {
                IsThirdPartyPaystubClientCompletedEventHandler handler = this.fx;
                IsThirdPartyPaystubClientCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsThirdPartyPaystubClientCompletedEventHandler handler3 = ((IsThirdPartyPaystubClientCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Without contention this loop runs once. A retry happens when fx was changed
                    // between the read and the swap; the returned value then becomes the base for
                    // the next pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fx, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                IsThirdPartyPaystubClientCompletedEventHandler handler = this.fx;
                IsThirdPartyPaystubClientCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    IsThirdPartyPaystubClientCompletedEventHandler handler3 = ((IsThirdPartyPaystubClientCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // When unsubscribing from an empty fx, both operands give null, so the swap
                    // stores null again and the loop exits immediately.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fx, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// UsesGenericConnectorIntegrationCompleted stores its handler list in fy.
        /// </summary>
        public event UsesGenericConnectorIntegrationCompletedEventHandler UsesGenericConnectorIntegrationCompleted {
            add {
                UsesGenericConnectorIntegrationCompletedEventHandler handler = this.fy;
                UsesGenericConnectorIntegrationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Combining into an fy that is still null simply yields value, so the first
                    // subscriber needs no special case.
                    UsesGenericConnectorIntegrationCompletedEventHandler handler3 = ((UsesGenericConnectorIntegrationCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fy, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                UsesGenericConnectorIntegrationCompletedEventHandler handler = this.fy;
                UsesGenericConnectorIntegrationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A handler that was added twice is removed one copy at a time. A second
                    // remove is needed to take out the remaining copy.
                    UsesGenericConnectorIntegrationCompletedEventHandler handler3 = ((UsesGenericConnectorIntegrationCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fy, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// FederalConfiguration3Completed is backed by fz.
        /// </summary>
        public event FederalConfiguration3CompletedEventHandler FederalConfiguration3Completed {
            add {
                FederalConfiguration3CompletedEventHandler handler = this.fz;
                FederalConfiguration3CompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    FederalConfiguration3CompletedEventHandler handler3 = ((FederalConfiguration3CompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A thread that loses the race here does not wait on a lock. It is handed the
                    // newer fz value, rebuilds its list from that value and tries again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fz, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                FederalConfiguration3CompletedEventHandler handler = this.fz;
                FederalConfiguration3CompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    FederalConfiguration3CompletedEventHandler handler3 = ((FederalConfiguration3CompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Because Remove builds a new list instead of changing the old one, code that
                    // already copied fz keeps the old list, including the handler just removed.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fz, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// FederalConfigurationCompleted uses ga and is separate from
        /// FederalConfiguration3Completed. A handler added to one is not in the other's list.
        /// </summary>
        public event FederalConfigurationCompletedEventHandler FederalConfigurationCompleted {
            add {
                FederalConfigurationCompletedEventHandler handler = this.ga;
                FederalConfigurationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // If value is itself a multicast delegate such as B+C, its whole list is
                    // appended. For example, A combined with B+C gives A+B+C.
                    FederalConfigurationCompletedEventHandler handler3 = ((FederalConfigurationCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ga, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                FederalConfigurationCompletedEventHandler handler = this.ga;
                FederalConfigurationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A multicast value is removed only where its list appears as one contiguous
                    // run. With A+B+C in ga, removing B+C leaves A, while removing A+C changes
                    // nothing.
                    FederalConfigurationCompletedEventHandler handler3 = ((FederalConfigurationCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ga, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetEFileOptionsMediaBulkCompleted keeps its subscribers in gb.
        /// </summary>
        public event GetEFileOptionsMediaBulkCompletedEventHandler GetEFileOptionsMediaBulkCompleted {
            add {
                GetEFileOptionsMediaBulkCompletedEventHandler handler = this.gb;
                GetEFileOptionsMediaBulkCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetEFileOptionsMediaBulkCompletedEventHandler handler3 = ((GetEFileOptionsMediaBulkCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // handler3 is built fresh on every pass from the latest snapshot, so a list
                    // built from a stale gb value is discarded rather than stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gb, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetEFileOptionsMediaBulkCompletedEventHandler handler = this.gb;
                GetEFileOptionsMediaBulkCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetEFileOptionsMediaBulkCompletedEventHandler handler3 = ((GetEFileOptionsMediaBulkCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The loop condition compares the value returned by the swap with the
                    // snapshot. The loop ends once the swap has found gb unchanged.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gb, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetInternetOptionsCompleted keeps its subscribers in gc.
        /// </summary>
        public event GetInternetOptionsCompletedEventHandler GetInternetOptionsCompleted {
            add {
                GetInternetOptionsCompletedEventHandler handler = this.gc;
                GetInternetOptionsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetInternetOptionsCompletedEventHandler handler3 = ((GetInternetOptionsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The write to gc is a single atomic reference exchange. Other threads see
                    // either the old list or the new one, never a mix.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gc, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetInternetOptionsCompletedEventHandler handler = this.gc;
                GetInternetOptionsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetInternetOptionsCompletedEventHandler handler3 = ((GetInternetOptionsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Removing while another thread adds is handled by the retry. The second
                    // writer rebuilds its list from the first writer's result, so both changes end
                    // up in gc.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gc, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetEFileOptionsInternetBulkCompleted uses gd. This event is separate from
        /// GetEFileOptionsMediaBulkCompleted, which uses gb.
        /// </summary>
        public event GetEFileOptionsInternetBulkCompletedEventHandler GetEFileOptionsInternetBulkCompleted {
            add {
                GetEFileOptionsInternetBulkCompletedEventHandler handler = this.gd;
                GetEFileOptionsInternetBulkCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gd holds X and value is Y, so the new list is X+Y, which is stored
                    // if gd is still X when the swap runs.
                    GetEFileOptionsInternetBulkCompletedEventHandler handler3 = ((GetEFileOptionsInternetBulkCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gd, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetEFileOptionsInternetBulkCompletedEventHandler handler = this.gd;
                GetEFileOptionsInternetBulkCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gd holds X+Y and value is X, so the new list is Y. If value were Z,
                    // the list would come back as X+Y unchanged.
                    GetEFileOptionsInternetBulkCompletedEventHandler handler3 = ((GetEFileOptionsInternetBulkCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gd, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetTCCInfoCompleted stores its handlers in ge.
        /// </summary>
        public event GetTCCInfoCompletedEventHandler GetTCCInfoCompleted {
            add {
                GetTCCInfoCompletedEventHandler handler = this.ge;
                GetTCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTCCInfoCompletedEventHandler handler3 = ((GetTCCInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // With many threads adding at once, each pass of the loop lets at least one
                    // writer succeed. Each remaining writer retries against the updated ge.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ge, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetTCCInfoCompletedEventHandler handler = this.ge;
                GetTCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTCCInfoCompletedEventHandler handler3 = ((GetTCCInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // After the last handler is removed, ge holds null, and a later add starts a
                    // new list from value alone.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ge, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetFireTCCCompleted stores its handlers in gf.
        /// </summary>
        public event GetFireTCCCompletedEventHandler GetFireTCCCompleted {
            add {
                GetFireTCCCompletedEventHandler handler = this.gf;
                GetFireTCCCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // The cast back to GetFireTCCCompletedEventHandler is safe here because both
                    // operands of Combine have that type.
                    GetFireTCCCompletedEventHandler handler3 = ((GetFireTCCCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gf, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetFireTCCCompletedEventHandler handler = this.gf;
                GetFireTCCCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove on gf compares handlers by target and method. A separately created
                    // delegate for the same method and object therefore removes a matching earlier
                    // subscription.
                    GetFireTCCCompletedEventHandler handler3 = ((GetFireTCCCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gf, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Get8027TCCInfoCompleted keeps its list in gg. It uses the same add and remove pattern,
        /// with only the field and delegate type changed.
        /// </summary>
        public event Get8027TCCInfoCompletedEventHandler Get8027TCCInfoCompleted {
            add {
                Get8027TCCInfoCompletedEventHandler handler = this.gg;
                Get8027TCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    Get8027TCCInfoCompletedEventHandler handler3 = ((Get8027TCCInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The swap publishes the new list in gg. If it returns a different list, this
                    // thread's add has not taken effect yet and the loop runs again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gg, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                Get8027TCCInfoCompletedEventHandler handler = this.gg;
                Get8027TCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    Get8027TCCInfoCompletedEventHandler handler3 = ((Get8027TCCInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Only the copy stored by a successful swap counts. A list built on a failed
                    // pass is dropped without being seen by anyone.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gg, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// Get1042TCCInfoCompleted keeps its list in gh.
        /// </summary>
        public event Get1042TCCInfoCompletedEventHandler Get1042TCCInfoCompleted {
            add {
                Get1042TCCInfoCompletedEventHandler handler = this.gh;
                Get1042TCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gh is null and value is H, so the list becomes H. A second add of H
                    // gives H+H.
                    Get1042TCCInfoCompletedEventHandler handler3 = ((Get1042TCCInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gh, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                Get1042TCCInfoCompletedEventHandler handler = this.gh;
                Get1042TCCInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Continuing the example, removing H from H+H leaves H, and removing H again
                    // brings gh back to null.
                    Get1042TCCInfoCompletedEventHandler handler3 = ((Get1042TCCInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gh, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetAuthorizedSpecInfosCompleted stores its subscribers in gi.
        /// </summary>
        public event GetAuthorizedSpecInfosCompletedEventHandler GetAuthorizedSpecInfosCompleted {
            add {
                GetAuthorizedSpecInfosCompletedEventHandler handler = this.gi;
                GetAuthorizedSpecInfosCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAuthorizedSpecInfosCompletedEventHandler handler3 = ((GetAuthorizedSpecInfosCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop has no retry limit. It keeps going until a swap finds gi unchanged,
                    // which under steady contention can take several passes.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gi, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetAuthorizedSpecInfosCompletedEventHandler handler = this.gi;
                GetAuthorizedSpecInfosCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAuthorizedSpecInfosCompletedEventHandler handler3 = ((GetAuthorizedSpecInfosCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Unsubscribing uses the same retry loop. A concurrent add that lands first is
                    // kept, because this pass then rebuilds its list from the newer gi.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gi, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetFormSpecGroupCompleted stores its subscribers in gj.
        /// </summary>
        public event GetFormSpecGroupCompletedEventHandler GetFormSpecGroupCompleted {
            add {
                GetFormSpecGroupCompletedEventHandler handler = this.gj;
                GetFormSpecGroupCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Combine puts value after the existing entries of gj, so earlier subscribers
                    // keep their earlier place in the call order.
                    GetFormSpecGroupCompletedEventHandler handler3 = ((GetFormSpecGroupCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gj, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetFormSpecGroupCompletedEventHandler handler = this.gj;
                GetFormSpecGroupCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove keeps the relative order of the handlers that remain in gj. For
                    // example, removing B from A+B+C gives A+C.
                    GetFormSpecGroupCompletedEventHandler handler3 = ((GetFormSpecGroupCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gj, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetFormSpecInfoWSCompleted is backed by gk.
        /// </summary>
        public event GetFormSpecInfoWSCompletedEventHandler GetFormSpecInfoWSCompleted {
            add {
                GetFormSpecInfoWSCompletedEventHandler handler = this.gk;
                GetFormSpecInfoWSCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetFormSpecInfoWSCompletedEventHandler handler3 = ((GetFormSpecInfoWSCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Example of a retry: this thread reads gk as A, another thread clears gk to
                    // null, and the swap returns null. The next pass then stores value alone.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gk, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetFormSpecInfoWSCompletedEventHandler handler = this.gk;
                GetFormSpecInfoWSCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetFormSpecInfoWSCompletedEventHandler handler3 = ((GetFormSpecInfoWSCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // If another thread has already removed the same handler, this pass finds it
                    // absent and writes gk back unchanged.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gk, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetSpecInfoCompleted is backed by gl.
        /// </summary>
        public event GetSpecInfoCompletedEventHandler GetSpecInfoCompleted {
            add {
                GetSpecInfoCompletedEventHandler handler = this.gl;
                GetSpecInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A null value leaves gl as it is, because Combine returns the existing list
                    // when the second operand is null.
                    GetSpecInfoCompletedEventHandler handler3 = ((GetSpecInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gl, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetSpecInfoCompletedEventHandler handler = this.gl;
                GetSpecInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // A null value also leaves gl as it is on removal, because Remove returns the
                    // source list when there is nothing to take out.
                    GetSpecInfoCompletedEventHandler handler3 = ((GetSpecInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gl, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetAvailableSubmitterInfosCompleted uses gn for its handler list.
        /// </summary>
        public event GetAvailableSubmitterInfosCompletedEventHandler GetAvailableSubmitterInfosCompleted {
            add {
                GetAvailableSubmitterInfosCompletedEventHandler handler = this.gn;
                GetAvailableSubmitterInfosCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAvailableSubmitterInfosCompletedEventHandler handler3 = ((GetAvailableSubmitterInfosCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The swap compares gn against the snapshot before writing, so an add that
                    // raced with a remove cannot overwrite the remove's result.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gn, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetAvailableSubmitterInfosCompletedEventHandler handler = this.gn;
                GetAvailableSubmitterInfosCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAvailableSubmitterInfosCompletedEventHandler handler3 = ((GetAvailableSubmitterInfosCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The accessor returns only after its own change is stored in gn, so a caller
                    // that unsubscribes and then reads gn no longer finds the handler there.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gn, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetAgencyInfoFromSpecAndFormatCompleted keeps its subscribers in go.
        /// </summary>
        public event GetAgencyInfoFromSpecAndFormatCompletedEventHandler GetAgencyInfoFromSpecAndFormatCompleted {
            add {
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler = this.go;
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: go holds P+Q and value is R, so the pass builds P+Q+R and leaves
                    // the old P+Q list untouched.
                    GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler3 = ((GetAgencyInfoFromSpecAndFormatCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.go, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler = this.go;
                GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: go holds P+Q+R and value is Q+R, so the pass builds P, because Q+R
                    // appears as one contiguous run at the end.
                    GetAgencyInfoFromSpecAndFormatCompletedEventHandler handler3 = ((GetAgencyInfoFromSpecAndFormatCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.go, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetEPayInformationCompletedEventHandler subscribers are kept in gq.
        /// </summary>
        public event GetEPayInformationCompletedEventHandler GetEPayInformationCompleted {
            add {
                GetEPayInformationCompletedEventHandler handler = this.gq;
                GetEPayInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetEPayInformationCompletedEventHandler handler3 = ((GetEPayInformationCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The snapshot held in handler2 is the comparand. If gq was replaced by a
                    // different list in the meantime, this pass's handler3 is discarded.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gq, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetEPayInformationCompletedEventHandler handler = this.gq;
                GetEPayInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetEPayInformationCompletedEventHandler handler3 = ((GetEPayInformationCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A failed swap hands back the current gq, so the next pass removes value from
                    // the list that is actually stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gq, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetEPayFrequencyInformationCompleted keeps its subscribers in gr. These are distinct
        /// from the GetEPayInformationCompleted subscribers in gq.
        /// </summary>
        public event GetEPayFrequencyInformationCompletedEventHandler GetEPayFrequencyInformationCompleted {
            add {
                GetEPayFrequencyInformationCompletedEventHandler handler = this.gr;
                GetEPayFrequencyInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Each pass allocates a new delegate for the combined list, so frequent
                    // subscribe calls create a new list object each time.
                    GetEPayFrequencyInformationCompletedEventHandler handler3 = ((GetEPayFrequencyInformationCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gr, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetEPayFrequencyInformationCompletedEventHandler handler = this.gr;
                GetEPayFrequencyInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // When value is not in gr, no new list is produced, because Remove returns the
                    // same gr snapshot.
                    GetEPayFrequencyInformationCompletedEventHandler handler3 = ((GetEPayFrequencyInformationCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gr, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetTaxTypeCodeCompleted keeps its subscribers in gs.
        /// </summary>
        public event GetTaxTypeCodeCompletedEventHandler GetTaxTypeCodeCompleted {
            add {
                GetTaxTypeCodeCompletedEventHandler handler = this.gs;
                GetTaxTypeCodeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTaxTypeCodeCompletedEventHandler handler3 = ((GetTaxTypeCodeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop ends as soon as the value returned from gs matches the snapshot
                    // that this pass built upon.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gs, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetTaxTypeCodeCompletedEventHandler handler = this.gs;
                GetTaxTypeCodeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTaxTypeCodeCompletedEventHandler handler3 = ((GetTaxTypeCodeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A remove that raced with another remove of a different handler is retried on
                    // the newer gs list, so both removals take effect.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gs, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetTXPFormatCompleted keeps its subscribers in gt.
        /// </summary>
        public event GetTXPFormatCompletedEventHandler GetTXPFormatCompleted {
            add {
                GetTXPFormatCompletedEventHandler handler = this.gt;
                GetTXPFormatCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gt holds T, and two adds of U and V run concurrently. The result is
                    // T+U+V or T+V+U, depending on which swap lands first.
                    GetTXPFormatCompletedEventHandler handler3 = ((GetTXPFormatCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gt, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetTXPFormatCompletedEventHandler handler = this.gt;
                GetTXPFormatCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Remove works on the snapshot from gt, not on a live list. The change becomes
                    // visible to other threads only when the swap below succeeds.
                    GetTXPFormatCompletedEventHandler handler3 = ((GetTXPFormatCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gt, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetTaxPayerIDTypeCompleted keeps its subscribers in gu.
        /// </summary>
        public event GetTaxPayerIDTypeCompletedEventHandler GetTaxPayerIDTypeCompleted {
            add {
                GetTaxPayerIDTypeCompletedEventHandler handler = this.gu;
                GetTaxPayerIDTypeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTaxPayerIDTypeCompletedEventHandler handler3 = ((GetTaxPayerIDTypeCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Publishing through CompareExchange means gu holds either the list from
                    // before this add or the list that includes value, and no other state in
                    // between.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gu, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetTaxPayerIDTypeCompletedEventHandler handler = this.gu;
                GetTaxPayerIDTypeCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetTaxPayerIDTypeCompletedEventHandler handler3 = ((GetTaxPayerIDTypeCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // An exception thrown by Remove would leave gu untouched, because the swap
                    // only runs after the new list has been built.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gu, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetDestinationBankInfoCompleted keeps its subscribers in gv.
        /// </summary>
        public event GetDestinationBankInfoCompletedEventHandler GetDestinationBankInfoCompleted {
            add {
                GetDestinationBankInfoCompletedEventHandler handler = this.gv;
                GetDestinationBankInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gv is null and value is D, so handler3 is D itself. The swap stores
                    // D when gv is still null.
                    GetDestinationBankInfoCompletedEventHandler handler3 = ((GetDestinationBankInfoCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gv, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetDestinationBankInfoCompletedEventHandler handler = this.gv;
                GetDestinationBankInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gv holds D and value is D, so handler3 is null. The swap empties gv
                    // when no other thread has changed it.
                    GetDestinationBankInfoCompletedEventHandler handler3 = ((GetDestinationBankInfoCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gv, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// GetAcceptedPaymentInformationCompleted keeps its subscribers in gw.
        /// </summary>
        public event GetAcceptedPaymentInformationCompletedEventHandler GetAcceptedPaymentInformationCompleted {
            add {
                GetAcceptedPaymentInformationCompletedEventHandler handler = this.gw;
                GetAcceptedPaymentInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAcceptedPaymentInformationCompletedEventHandler handler3 = ((GetAcceptedPaymentInformationCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The reference returned by the swap is what gw held at that moment. If it
                    // matches the snapshot, the add is complete.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gw, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                GetAcceptedPaymentInformationCompletedEventHandler handler = this.gw;
                GetAcceptedPaymentInformationCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetAcceptedPaymentInformationCompletedEventHandler handler3 = ((GetAcceptedPaymentInformationCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // A removal from gw follows the same publish-or-retry cycle, so it never
                    // overwrites a subscription made by another thread during the same window.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gw, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// IsEPayAcceptedCompleted keeps its subscribers in gx and is the last event declared in
        /// this part of GSService.
        /// </summary>
        public event IsEPayAcceptedCompletedEventHandler IsEPayAcceptedCompleted {
            add {
                IsEPayAcceptedCompletedEventHandler handler = this.gx;
                IsEPayAcceptedCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Example: gx holds E and F is added twice. The list goes from E to E+F to
                    // E+F+F, each step stored by its own successful swap.
                    IsEPayAcceptedCompletedEventHandler handler3 = ((IsEPayAcceptedCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gx, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                IsEPayAcceptedCompletedEventHandler handler = this.gx;
                IsEPayAcceptedCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Continuing the example, removing F from E+F+F gives E+F, because only the
                    // last matching entry is dropped on each removal.
                    IsEPayAcceptedCompletedEventHandler handler3 = ((IsEPayAcceptedCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gx, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
    }
}
