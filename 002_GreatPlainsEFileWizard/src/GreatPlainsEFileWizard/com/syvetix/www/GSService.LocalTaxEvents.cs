/*
 * Adds the completion events for the SOAP client proxy's asynchronous operations, each with
 * explicit add and remove accessors instead of compiler-generated ones. Every accessor reads the
 * event's own delegate field and builds a new invocation list with Delegate.Combine or
 * Delegate.Remove. It then publishes the list with Interlocked.CompareExchange, retrying whenever
 * another thread changed the field in between. No lock is taken, so handlers can be attached and
 * detached from several threads at once without one update overwriting another. The events share
 * no state, and no call order is required between them.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers for GetWSGarnishmentRegistrationInfo2Completed live in one delegate field
        /// that is only changed through the compare-and-swap loops below. Every other event in this
        /// class repeats the same pattern with its own field and handler type.
        /// </summary>
        public event GetWSGarnishmentRegistrationInfo2CompletedEventHandler GetWSGarnishmentRegistrationInfo2Completed {
            // Combine with a null current list returns value itself, so the first subscriber
            // becomes the whole list. Combining with a null value returns the current list as it
            // was.
            add {
                // Both locals are declared together. seen holds the last value observed in the
                // field, and expected holds the value this attempt builds on.
                GetWSGarnishmentRegistrationInfo2CompletedEventHandler seen = ct, expected;
                // The loop ends once CompareExchange returns the same instance as expected. Both
                // sides are cast to object so the test is reference identity; delegate equality
                // could also match a different list with the same targets and end the loop
                // falsely.
                do {
                    // Each attempt starts from the most recent observation, so a retry builds on
                    // the list another thread just published rather than on the stale first
                    // snapshot.
                    expected = seen;
                    // CompareExchange stores the new list only if the field still holds expected,
                    // and it returns what the field held either way. Example: the snapshot is [A],
                    // another thread adds B first, and the field becomes [A, B]. The call returns
                    // [A, B] and writes nothing, so the next pass combines onto [A, B] and gives
                    // [A, B, C].
                    seen = System.Threading.Interlocked.CompareExchange(ref ct, (GetWSGarnishmentRegistrationInfo2CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal runs the same retry loop, so a concurrent add and remove on this event
            // cannot overwrite each other's result.
            remove {
                GetWSGarnishmentRegistrationInfo2CompletedEventHandler seen = ct, expected;
                do {
                    expected = seen;
                    // Remove takes out the last occurrence of value's invocation list, so removing
                    // A from [A, B, A] leaves [A, B]. If value is absent, the current list comes
                    // back unchanged. Removing the only handler yields null, which leaves the
                    // event with no subscribers.
                    seen = System.Threading.Interlocked.CompareExchange(ref ct, (GetWSGarnishmentRegistrationInfo2CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGarnishmentRulesCompleted uses the same lock-free scheme with its own field, so
        /// contention on one event never forces retries on another.
        /// </summary>
        public event GetGarnishmentRulesCompletedEventHandler GetGarnishmentRulesCompleted {
            add {
                // The first read of the field is not synchronized. A stale value costs at most an
                // extra pass, because CompareExchange compares against the live field.
                GetGarnishmentRulesCompletedEventHandler seen = cu, expected;
                do {
                    expected = seen;
                    // Delegates are immutable, so Combine allocates a new list. A thread reading
                    // the field sees either the old list or the new one, never a half-built one.
                    seen = System.Threading.Interlocked.CompareExchange(ref cu, (GetGarnishmentRulesCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGarnishmentRulesCompletedEventHandler seen = cu, expected;
                do {
                    expected = seen;
                    // A handler subscribed twice appears twice in the list, so it must be removed
                    // twice before it stops being called.
                    seen = System.Threading.Interlocked.CompareExchange(ref cu, (GetGarnishmentRulesCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGarnishmentFeeRulesCompleted keeps its subscribers in a field of its own, updated by
        /// the same add and remove loops.
        /// </summary>
        public event GetGarnishmentFeeRulesCompletedEventHandler GetGarnishmentFeeRulesCompleted {
            add {
                GetGarnishmentFeeRulesCompletedEventHandler seen = cv, expected;
                do {
                    expected = seen;
                    // The cast back to the handler type is needed because Combine and Remove
                    // return the base Delegate type. Combining delegates of different types throws
                    // instead of producing a mixed list.
                    seen = System.Threading.Interlocked.CompareExchange(ref cv, (GetGarnishmentFeeRulesCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGarnishmentFeeRulesCompletedEventHandler seen = cv, expected;
                do {
                    expected = seen;
                    // Passing a null value to remove returns the current list. Detaching null
                    // therefore changes nothing and finishes in one pass.
                    seen = System.Threading.Interlocked.CompareExchange(ref cv, (GetGarnishmentFeeRulesCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGarnishmentFeeRules2Completed has a separate field and handler type, so handlers
        /// attached to GetGarnishmentFeeRulesCompleted are not called for it.
        /// </summary>
        public event GetGarnishmentFeeRules2CompletedEventHandler GetGarnishmentFeeRules2Completed {
            add {
                GetGarnishmentFeeRules2CompletedEventHandler seen = cw, expected;
                do {
                    expected = seen;
                    // Under contention this loop may repeat. Each failed pass means another
                    // thread's update succeeded, so the threads as a group keep making progress.
                    seen = System.Threading.Interlocked.CompareExchange(ref cw, (GetGarnishmentFeeRules2CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGarnishmentFeeRules2CompletedEventHandler seen = cw, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cw, (GetGarnishmentFeeRules2CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetDailyFreqCompleted follows the identical pattern. A change to the loop shape belongs
        /// in every accessor alike, so that all events behave the same.
        /// </summary>
        public event GetDailyFreqCompletedEventHandler GetDailyFreqCompleted {
            add {
                GetDailyFreqCompletedEventHandler seen = cx, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cx, (GetDailyFreqCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetDailyFreqCompletedEventHandler seen = cx, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cx, (GetDailyFreqCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GarnishmentSetup2Completed keeps handlers in subscription order, because Combine appends
        /// value after the existing list.
        /// </summary>
        public event GarnishmentSetup2CompletedEventHandler GarnishmentSetup2Completed {
            add {
                GarnishmentSetup2CompletedEventHandler seen = cy, expected;
                do {
                    expected = seen;
                    // When there are no subscribers, expected is null and the stored list becomes
                    // value alone.
                    seen = System.Threading.Interlocked.CompareExchange(ref cy, (GarnishmentSetup2CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GarnishmentSetup2CompletedEventHandler seen = cy, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cy, (GarnishmentSetup2CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GarnishmentSetupCompleted is separate from GarnishmentSetup2Completed, so a handler must
        /// subscribe to each event it wants.
        /// </summary>
        public event GarnishmentSetupCompletedEventHandler GarnishmentSetupCompleted {
            add {
                GarnishmentSetupCompletedEventHandler seen = cz, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cz, (GarnishmentSetupCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal matches by invocation list. A multicast value is removed only when its whole
            // list appears as one contiguous run inside the field's list.
            remove {
                GarnishmentSetupCompletedEventHandler seen = cz, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref cz, (GarnishmentSetupCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// SetGarnishmentsCompleted has add and remove accessors built the same way as those above.
        /// </summary>
        public event SetGarnishmentsCompletedEventHandler SetGarnishmentsCompleted {
            add {
                SetGarnishmentsCompletedEventHandler seen = da, expected;
                do {
                    expected = seen;
                    // Combine is recomputed inside the loop on purpose. A list built once from a
                    // stale expected would drop handlers other threads had added.
                    seen = System.Threading.Interlocked.CompareExchange(ref da, (SetGarnishmentsCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                SetGarnishmentsCompletedEventHandler seen = da, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref da, (SetGarnishmentsCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// SetGarnishmentFeesCompleted keeps its own subscriber list, independent of
        /// SetGarnishmentsCompleted.
        /// </summary>
        public event SetGarnishmentFeesCompletedEventHandler SetGarnishmentFeesCompleted {
            add {
                SetGarnishmentFeesCompletedEventHandler seen = db, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref db, (SetGarnishmentFeesCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                SetGarnishmentFeesCompletedEventHandler seen = db, expected;
                do {
                    expected = seen;
                    // Remove matches handlers by delegate equality, meaning the same target object
                    // and method, not only the same delegate instance.
                    seen = System.Threading.Interlocked.CompareExchange(ref db, (SetGarnishmentFeesCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetSDUInfoCompleted uses the same lock-free pattern. A subscribed handler keeps its
        /// target object reachable until it is removed.
        /// </summary>
        public event GetSDUInfoCompletedEventHandler GetSDUInfoCompleted {
            add {
                GetSDUInfoCompletedEventHandler seen = dc, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dc, (GetSDUInfoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetSDUInfoCompletedEventHandler seen = dc, expected;
                do {
                    expected = seen;
                    // After a successful remove, the detached target is no longer referenced by
                    // this field.
                    seen = System.Threading.Interlocked.CompareExchange(ref dc, (GetSDUInfoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllSDUInfoCompleted has a field separate from GetSDUInfoCompleted.
        /// </summary>
        public event GetAllSDUInfoCompletedEventHandler GetAllSDUInfoCompleted {
            add {
                GetAllSDUInfoCompletedEventHandler seen = dd, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dd, (GetAllSDUInfoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllSDUInfoCompletedEventHandler seen = dd, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dd, (GetAllSDUInfoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGarTableDescriptionsCompleted is subscribed and unsubscribed with the same retry
        /// loops.
        /// </summary>
        public event GetGarTableDescriptionsCompletedEventHandler GetGarTableDescriptionsCompleted {
            add {
                GetGarTableDescriptionsCompletedEventHandler seen = de, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref de, (GetGarTableDescriptionsCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGarTableDescriptionsCompletedEventHandler seen = de, expected;
                do {
                    expected = seen;
                    // A lambda written again at the removal site matches only if it compiles to
                    // the same method and target. A closure capturing different state stays
                    // subscribed.
                    seen = System.Threading.Interlocked.CompareExchange(ref de, (GetGarTableDescriptionsCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetWSSolHistRegistrationInfoCompleted keeps its own delegate field, updated only by
        /// these accessors.
        /// </summary>
        public event GetWSSolHistRegistrationInfoCompletedEventHandler GetWSSolHistRegistrationInfoCompleted {
            add {
                GetWSSolHistRegistrationInfoCompletedEventHandler seen = df, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref df, (GetWSSolHistRegistrationInfoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetWSSolHistRegistrationInfoCompletedEventHandler seen = df, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref df, (GetWSSolHistRegistrationInfoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllPSDJurisdictionsCompleted follows the same compare-and-swap pattern.
        /// </summary>
        public event GetAllPSDJurisdictionsCompletedEventHandler GetAllPSDJurisdictionsCompleted {
            add {
                GetAllPSDJurisdictionsCompletedEventHandler seen = dg, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dg, (GetAllPSDJurisdictionsCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllPSDJurisdictionsCompletedEventHandler seen = dg, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dg, (GetAllPSDJurisdictionsCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// OfferLTInfoCompleted has accessors identical in shape to the rest, apart from its field
        /// and handler type.
        /// </summary>
        public event OfferLTInfoCompletedEventHandler OfferLTInfoCompleted {
            add {
                OfferLTInfoCompletedEventHandler seen = dh, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dh, (OfferLTInfoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                OfferLTInfoCompletedEventHandler seen = dh, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dh, (OfferLTInfoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// ReportLTInfoCompleted is separate from OfferLTInfoCompleted, and each keeps its own
        /// subscriber list.
        /// </summary>
        public event ReportLTInfoCompletedEventHandler ReportLTInfoCompleted {
            add {
                ReportLTInfoCompletedEventHandler seen = di, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref di, (ReportLTInfoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                ReportLTInfoCompletedEventHandler seen = di, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref di, (ReportLTInfoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompleted uses the same
        /// lock-free add and remove pattern.
        /// </summary>
        public event GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompleted {
            add {
                GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler seen = dj, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dj, (GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler seen = dj, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dj, (GetPaAct32GSLocalTaxCodeMappingsThatRequireAccountNumbersCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllPaAct32GSLocalTaxCodeMappingsCompleted has a field distinct from the
        /// account-number variant above.
        /// </summary>
        public event GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler GetAllPaAct32GSLocalTaxCodeMappingsCompleted {
            add {
                GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler seen = dk, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dk, (GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler seen = dk, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dk, (GetAllPaAct32GSLocalTaxCodeMappingsCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllBriefLocalCodes3Completed has its own field and handler type, like each numbered
        /// variant that follows.
        /// </summary>
        public event GetAllBriefLocalCodes3CompletedEventHandler GetAllBriefLocalCodes3Completed {
            add {
                GetAllBriefLocalCodes3CompletedEventHandler seen = dl, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dl, (GetAllBriefLocalCodes3CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllBriefLocalCodes3CompletedEventHandler seen = dl, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dl, (GetAllBriefLocalCodes3CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllBriefLocalCodes2Completed is kept apart from the 3 variant above and the
        /// unnumbered variant below.
        /// </summary>
        public event GetAllBriefLocalCodes2CompletedEventHandler GetAllBriefLocalCodes2Completed {
            add {
                GetAllBriefLocalCodes2CompletedEventHandler seen = dm, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dm, (GetAllBriefLocalCodes2CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllBriefLocalCodes2CompletedEventHandler seen = dm, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dm, (GetAllBriefLocalCodes2CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetCorrectPAEITFromPSDSCompleted uses the same compare-and-swap accessors.
        /// </summary>
        public event GetCorrectPAEITFromPSDSCompletedEventHandler GetCorrectPAEITFromPSDSCompleted {
            add {
                GetCorrectPAEITFromPSDSCompletedEventHandler seen = dn, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dn, (GetCorrectPAEITFromPSDSCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetCorrectPAEITFromPSDSCompletedEventHandler seen = dn, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dn, (GetCorrectPAEITFromPSDSCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetAllBriefLocalCodesCompleted is the unnumbered variant. Its handlers do not receive
        /// completions of the numbered variants.
        /// </summary>
        public event GetAllBriefLocalCodesCompletedEventHandler GetAllBriefLocalCodesCompleted {
            add {
                GetAllBriefLocalCodesCompletedEventHandler seen = dp, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dp, (GetAllBriefLocalCodesCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetAllBriefLocalCodesCompletedEventHandler seen = dp, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dp, (GetAllBriefLocalCodesCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// AllowGSLBetaRegistrationCompleted follows the same subscription pattern.
        /// </summary>
        public event AllowGSLBetaRegistrationCompletedEventHandler AllowGSLBetaRegistrationCompleted {
            add {
                AllowGSLBetaRegistrationCompletedEventHandler seen = dq, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dq, (AllowGSLBetaRegistrationCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                AllowGSLBetaRegistrationCompletedEventHandler seen = dq, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref dq, (AllowGSLBetaRegistrationCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGSLocalTaxCodesChangedSinceCompleted has its own delegate field, changed only by
        /// these loops.
        /// </summary>
        public event GetGSLocalTaxCodesChangedSinceCompletedEventHandler GetGSLocalTaxCodesChangedSinceCompleted {
            add {
                GetGSLocalTaxCodesChangedSinceCompletedEventHandler seen = ds, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ds, (GetGSLocalTaxCodesChangedSinceCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGSLocalTaxCodesChangedSinceCompletedEventHandler seen = ds, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ds, (GetGSLocalTaxCodesChangedSinceCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <summary>
        /// GetGSLocalTaxCodeRowCompleted is the last event here and is implemented the same way as
        /// all the others.
        /// </summary>
        public event GetGSLocalTaxCodeRowCompletedEventHandler GetGSLocalTaxCodeRowCompleted {
            add {
                GetGSLocalTaxCodeRowCompletedEventHandler seen = du, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref du, (GetGSLocalTaxCodeRowCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                GetGSLocalTaxCodeRowCompletedEventHandler seen = du, expected;
                do {
                    expected = seen;
                    // If this remove and a concurrent add race, one CompareExchange fails and
                    // retries on the other's result, so both changes land.
                    seen = System.Threading.Interlocked.CompareExchange(ref du, (GetGSLocalTaxCodeRowCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
    }
}
