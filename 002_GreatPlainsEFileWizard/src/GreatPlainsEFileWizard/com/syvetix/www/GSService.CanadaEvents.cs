/*
 * Declares the events of the GSService SOAP client proxy, a partial class derived from
 * SoapHttpClientProtocol, with names that follow operations such as the Canada and Quebec form and
 * schema lookups, weather, ads, fees, submissions, status, identifiers, deadlines and local,
 * municipality and locality codes. Each event has explicit add and remove accessors that keep its
 * handler list in a field of its own and change it without taking a lock. Each accessor takes a
 * snapshot of that field and builds a new delegate from it with Delegate.Combine or
 * Delegate.Remove. It stores the new delegate with Interlocked.CompareExchange only if the field
 * still holds the snapshot, and otherwise retries. Within these accessors no two events share a
 * field, and subscribing and unsubscribing need no particular order.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribing and unsubscribing go through explicit accessors instead of a plain field
        /// update, so two threads adding or removing handlers at the same moment cannot overwrite
        /// each other's change. Every event below repeats the same compare-and-swap scheme, and
        /// only the field and the handler type change.
        /// </summary>
        public event GetCanadaFormSpecCompletedEventHandler GetCanadaFormSpecCompleted {
            add {
                // d receives the candidate list built on this pass and copy8 receives the snapshot
                // it was built from. copy8 is also the comparand for CompareExchange, so both
                // values must come from the same pass.
                System.Delegate d, copy8;
                // A plain read is enough here. If another thread changes the field in the
                // meantime, the snapshot is only stale: CompareExchange detects the mismatch and
                // the loop retries with the value it returns.
                var current7 = this.ev;
                // Worked case: this thread snapshots [h1] and builds [h1, h3], while another
                // thread stores [h1, h2]. CompareExchange finds [h1, h2] instead of [h1], writes
                // nothing and returns [h1, h2]. The loop condition sees a different reference and
                // repeats, this time building and storing [h1, h2, h3], so no handler is lost.
                // There is no retry limit, and the loop ends on the first pass that no other
                // writer interrupts.
                do {
                    // The snapshot is widened to System.Delegate because Combine and Remove take
                    // and return the untyped Delegate.
                    copy8 = (System.Delegate) current7;
                    // Combine never alters the snapshot, because delegates are immutable. It
                    // returns a new delegate whose invocation list is the snapshot's list followed
                    // by value's list. A null snapshot, meaning no subscribers, yields value
                    // itself, and a null value yields the snapshot unchanged. Adding a handler
                    // that is already present adds a second entry, so that handler runs twice.
                    d = System.Delegate.Combine(copy8, value);
                    // CompareExchange stores d only if the field still refers to the very object
                    // in copy8, and in every case it returns what the field held before the call.
                    // The casts back to the handler type select the generic overload, and they
                    // hold because combining two delegates of one type gives that type.
                    current7 = System.Threading.Interlocked.CompareExchange(ref this.ev,
                                                                            (GetCanadaFormSpecCompletedEventHandler) d,
                                                                            (GetCanadaFormSpecCompletedEventHandler)
                                                                            copy8);
                } while ((object) current7 != (object) copy8);
            }
            // Removal uses the same snapshot, rebuild and compare-and-swap loop as adding, with
            // Delegate.Remove building the shorter list.
            remove {
                System.Delegate d, copy10;
                // The snapshot is read once here, and every later pass reuses the value that
                // CompareExchange reports as current.
                var current9 = this.ev;
                do {
                    copy10 = (System.Delegate) current9;
                    // Remove takes out only the last occurrence of value, so removing h1 from [h1,
                    // h2, h1] gives [h1, h2]. If value is absent or null, the snapshot comes back
                    // unchanged. Removing the only handler returns null, which returns the field
                    // to its no-subscriber state, and a null snapshot stays null.
                    d = System.Delegate.Remove(copy10, value);
                    // When Remove changed nothing, d is the snapshot itself, so the exchange
                    // writes back the same reference and the loop ends after one pass.
                    current9 = System.Threading.Interlocked.CompareExchange(ref this.ev,
                                                                            (GetCanadaFormSpecCompletedEventHandler) d,
                                                                            (GetCanadaFormSpecCompletedEventHandler)
                                                                            copy10);
                } while ((object) current9 != (object) copy10);
            }
        }

        /// <summary>
        /// Same lock-free add and remove scheme as above, applied to a separate field and to
        /// GetCanadaEFilerCompletedEventHandler. The add and remove accessors must keep naming the
        /// same field, or removals would search a list that never received the handlers.
        /// </summary>
        public event GetCanadaEFilerCompletedEventHandler GetCanadaEFilerCompleted {
            add {
                System.Delegate d, copy12;
                // Copying the field into a local gives Combine one fixed value to work from, even
                // if the field is reassigned while it runs.
                var current11 = this.ew;
                // The exit test casts both sides to object so that it checks reference identity,
                // which is how CompareExchange decides. The delegate equality operator compares
                // invocation lists by content, so it could end the loop on a list that looks equal
                // but is a different object, even though the swap did not happen.
                do {
                    // copy12 is reset at the top of every pass, so a retry compares against the
                    // value just observed and not the first one read.
                    copy12 = (System.Delegate) current11;
                    d = System.Delegate.Combine(copy12, value);
                    current11 = System.Threading.Interlocked.CompareExchange(ref this.ew,
                                                                             (GetCanadaEFilerCompletedEventHandler) d,
                                                                             (GetCanadaEFilerCompletedEventHandler)
                                                                             copy12);
                } while ((object) current11 != (object) copy12);
            }
            // Unsubscribing a handler that was never added leaves the list as it was and finishes
            // after a single pass.
            remove {
                System.Delegate d, copy14;
                var current13 = this.ew;
                do {
                    copy14 = (System.Delegate) current13;
                    // Remove matches entries by delegate equality, so a new delegate built for the
                    // same method and target removes an earlier subscription.
                    d = System.Delegate.Remove(copy14, value);
                    current13 = System.Threading.Interlocked.CompareExchange(ref this.ew,
                                                                             (GetCanadaEFilerCompletedEventHandler) d,
                                                                             (GetCanadaEFilerCompletedEventHandler)
                                                                             copy14);
                } while ((object) current13 != (object) copy14);
            }
        }

        /// <summary>
        /// The handler list for GetCanadaSchemasCompleted is replaced as a whole. Each change
        /// installs a newly built delegate with one reference write, so a reader of the field sees
        /// the list either before or after a change, never half-built.
        /// </summary>
        public event GetCanadaSchemasCompletedEventHandler GetCanadaSchemasCompleted {
            add {
                System.Delegate d, copy16;
                var current15 = this.ex;
                do {
                    copy16 = (System.Delegate) current15;
                    // Handlers are appended in call order, so the combined list invokes them in
                    // the order they were added. After a retry, the new handler lands behind any
                    // handler that a competing thread stored first.
                    d = System.Delegate.Combine(copy16, value);
                    current15 = System.Threading.Interlocked.CompareExchange(ref this.ex,
                                                                             (GetCanadaSchemasCompletedEventHandler) d,
                                                                             (GetCanadaSchemasCompletedEventHandler)
                                                                             copy16);
                } while ((object) current15 != (object) copy16);
            }
            remove {
                System.Delegate d, copy18;
                var current17 = this.ex;
                do {
                    copy18 = (System.Delegate) current17;
                    // If value is itself a multicast delegate, Remove takes it out only where its
                    // whole invocation list appears as one consecutive run in the snapshot.
                    // Otherwise the snapshot is returned unchanged.
                    d = System.Delegate.Remove(copy18, value);
                    current17 = System.Threading.Interlocked.CompareExchange(ref this.ex,
                                                                             (GetCanadaSchemasCompletedEventHandler) d,
                                                                             (GetCanadaSchemasCompletedEventHandler)
                                                                             copy18);
                } while ((object) current17 != (object) copy18);
            }
        }

        /// <summary>
        /// The add and remove loops for GetQuebecSchemasCompleted exchange only their own field. A
        /// retry here never forces a retry in another event's accessors in this class.
        /// </summary>
        public event GetQuebecSchemasCompletedEventHandler GetQuebecSchemasCompleted {
            add {
                System.Delegate d, copy20;
                var current19 = this.ey;
                do {
                    copy20 = (System.Delegate) current19;
                    // Each pass rebuilds the combined delegate from scratch. Combine only
                    // allocates and has no side effects, so a discarded attempt leaves nothing
                    // behind.
                    d = System.Delegate.Combine(copy20, value);
                    current19 = System.Threading.Interlocked.CompareExchange(ref this.ey,
                                                                             (GetQuebecSchemasCompletedEventHandler) d,
                                                                             (GetQuebecSchemasCompletedEventHandler)
                                                                             copy20);
                } while ((object) current19 != (object) copy20);
            }
            remove {
                System.Delegate d, copy22;
                var current21 = this.ey;
                do {
                    copy22 = (System.Delegate) current21;
                    // Removing the same handler twice when it was added once changes the list on
                    // the first call only. The second call finds nothing to take out.
                    d = System.Delegate.Remove(copy22, value);
                    current21 = System.Threading.Interlocked.CompareExchange(ref this.ey,
                                                                             (GetQuebecSchemasCompletedEventHandler) d,
                                                                             (GetQuebecSchemasCompletedEventHandler)
                                                                             copy22);
                } while ((object) current21 != (object) copy22);
            }
        }

        /// <summary>
        /// GetCanadaAuthorizationCompleted follows the same add and remove scheme with its own
        /// field and handler type.
        /// </summary>
        public event GetCanadaAuthorizationCompletedEventHandler GetCanadaAuthorizationCompleted {
            add {
                System.Delegate d, copy24;
                var current23 = this.ez;
                do {
                    copy24 = (System.Delegate) current23;
                    d = System.Delegate.Combine(copy24, value);
                    // The result goes to current23 whether or not the swap succeeded. It is the
                    // value the field held, and it becomes the next snapshot if the loop repeats.
                    current23
                        = System.Threading.Interlocked.CompareExchange(ref this.ez,
                                                                       (GetCanadaAuthorizationCompletedEventHandler)
                                                                       d,
                                                                       (GetCanadaAuthorizationCompletedEventHandler)
                                                                       copy24);
                } while ((object) current23 != (object) copy24);
            }
            remove {
                System.Delegate d, copy26;
                var current25 = this.ez;
                do {
                    copy26 = (System.Delegate) current25;
                    // When the last handler is removed, d becomes null. Casting null to the
                    // handler type is allowed, so the exchange stores null in the field.
                    d = System.Delegate.Remove(copy26, value);
                    current25
                        = System.Threading.Interlocked.CompareExchange(ref this.ez,
                                                                       (GetCanadaAuthorizationCompletedEventHandler)
                                                                       d,
                                                                       (GetCanadaAuthorizationCompletedEventHandler)
                                                                       copy26);
                } while ((object) current25 != (object) copy26);
            }
        }

        /// <summary>
        /// DebugGetWeatherCompleted uses the same lock-free subscription scheme, with a field that
        /// no other event's accessors here touch.
        /// </summary>
        public event DebugGetWeatherCompletedEventHandler DebugGetWeatherCompleted {
            add {
                System.Delegate d, copy28;
                var current27 = this.fa;
                do {
                    copy28 = (System.Delegate) current27;
                    // Combining with a null value, that is subscribing null, returns the snapshot
                    // itself. The exchange then writes back the same reference and the list is
                    // left as it was.
                    d = System.Delegate.Combine(copy28, value);
                    current27 = System.Threading.Interlocked.CompareExchange(ref this.fa,
                                                                             (DebugGetWeatherCompletedEventHandler) d,
                                                                             (DebugGetWeatherCompletedEventHandler)
                                                                             copy28);
                } while ((object) current27 != (object) copy28);
            }
            remove {
                System.Delegate d, copy30;
                var current29 = this.fa;
                do {
                    copy30 = (System.Delegate) current29;
                    // Remove with a null value also returns the snapshot, so unsubscribing null
                    // changes nothing.
                    d = System.Delegate.Remove(copy30, value);
                    current29 = System.Threading.Interlocked.CompareExchange(ref this.fa,
                                                                             (DebugGetWeatherCompletedEventHandler) d,
                                                                             (DebugGetWeatherCompletedEventHandler)
                                                                             copy30);
                } while ((object) current29 != (object) copy30);
            }
        }

        /// <summary>
        /// The GetWeatherCompleted accessors follow the same pattern, and subscriptions to it are
        /// independent of the DebugGetWeatherCompleted list above.
        /// </summary>
        public event GetWeatherCompletedEventHandler GetWeatherCompleted {
            add {
                System.Delegate d, copy32;
                var current31 = this.fb;
                do {
                    copy32 = (System.Delegate) current31;
                    d = System.Delegate.Combine(copy32, value);
                    // The comparand is copy32, the exact object Combine started from, and not a
                    // new read of the field. That is what ties the write to the list d was built
                    // from.
                    current31 = System.Threading.Interlocked.CompareExchange(ref this.fb,
                                                                             (GetWeatherCompletedEventHandler) d,
                                                                             (GetWeatherCompletedEventHandler) copy32);
                } while ((object) current31 != (object) copy32);
            }
            remove {
                System.Delegate d, copy34;
                var current33 = this.fb;
                do {
                    copy34 = (System.Delegate) current33;
                    // Remove never yields an empty delegate: taking away the last handler gives
                    // null, so the field holds either null or at least one handler.
                    d = System.Delegate.Remove(copy34, value);
                    current33 = System.Threading.Interlocked.CompareExchange(ref this.fb,
                                                                             (GetWeatherCompletedEventHandler) d,
                                                                             (GetWeatherCompletedEventHandler) copy34);
                } while ((object) current33 != (object) copy34);
            }
        }

        /// <summary>
        /// GetWeatherFromRSSCompleted uses the same snapshot and compare-and-swap loop for both
        /// accessors.
        /// </summary>
        public event GetWeatherFromRSSCompletedEventHandler GetWeatherFromRSSCompleted {
            add {
                System.Delegate d, copy36;
                var current35 = this.fc;
                do {
                    copy36 = (System.Delegate) current35;
                    d = System.Delegate.Combine(copy36, value);
                    // Under heavy contention this exchange can fail repeatedly. Each failure hands
                    // back a newer value, so the loop keeps making progress and ends once a pass
                    // goes uninterrupted.
                    current35 = System.Threading.Interlocked.CompareExchange(ref this.fc,
                                                                             (GetWeatherFromRSSCompletedEventHandler) d,
                                                                             (GetWeatherFromRSSCompletedEventHandler)
                                                                             copy36);
                } while ((object) current35 != (object) copy36);
            }
            remove {
                System.Delegate d, copy38;
                var current37 = this.fc;
                do {
                    copy38 = (System.Delegate) current37;
                    d = System.Delegate.Remove(copy38, value);
                    current37 = System.Threading.Interlocked.CompareExchange(ref this.fc,
                                                                             (GetWeatherFromRSSCompletedEventHandler) d,
                                                                             (GetWeatherFromRSSCompletedEventHandler)
                                                                             copy38);
                } while ((object) current37 != (object) copy38);
            }
        }

        /// <summary>
        /// GetSoftwareFeeVisibleCompleted applies the same lock-free scheme to its own field.
        /// </summary>
        public event GetSoftwareFeeVisibleCompletedEventHandler GetSoftwareFeeVisibleCompleted {
            add {
                System.Delegate d, copy40;
                var current39 = this.fd;
                do {
                    copy40 = (System.Delegate) current39;
                    d = System.Delegate.Combine(copy40, value);
                    // A successful exchange returns copy40 itself, which makes the loop condition
                    // false and ends the subscription.
                    current39
                        = System.Threading.Interlocked.CompareExchange(ref this.fd,
                                                                       (GetSoftwareFeeVisibleCompletedEventHandler) d,
                                                                       (GetSoftwareFeeVisibleCompletedEventHandler)
                                                                       copy40);
                } while ((object) current39 != (object) copy40);
            }
            remove {
                System.Delegate d, copy42;
                var current41 = this.fd;
                do {
                    copy42 = (System.Delegate) current41;
                    // Remove matches from the end of the list, so with duplicate registrations the
                    // most recent one goes first.
                    d = System.Delegate.Remove(copy42, value);
                    current41
                        = System.Threading.Interlocked.CompareExchange(ref this.fd,
                                                                       (GetSoftwareFeeVisibleCompletedEventHandler) d,
                                                                       (GetSoftwareFeeVisibleCompletedEventHandler)
                                                                       copy42);
                } while ((object) current41 != (object) copy42);
            }
        }

        /// <summary>
        /// GetDMFTaxFormUploadOrConsentFeeCostCompleted uses the same add and remove loops, and
        /// only the handler type in the casts differs.
        /// </summary>
        public event GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler GetDMFTaxFormUploadOrConsentFeeCostCompleted {
            add {
                System.Delegate d, copy44;
                var current43 = this.fe;
                do {
                    copy44 = (System.Delegate) current43;
                    d = System.Delegate.Combine(copy44, value);
                    // The casts name GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler,
                    // which is the generic type argument of CompareExchange. It must match the
                    // field's type, or the ref argument would not bind.
                    current43
                        = System.Threading.Interlocked.CompareExchange(
                            ref this.fe,
                            (GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler) d,
                            (GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler) copy44);
                } while ((object) current43 != (object) copy44);
            }
            remove {
                System.Delegate d, copy46;
                var current45 = this.fe;
                do {
                    copy46 = (System.Delegate) current45;
                    d = System.Delegate.Remove(copy46, value);
                    current45
                        = System.Threading.Interlocked.CompareExchange(
                            ref this.fe,
                            (GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler) d,
                            (GetDMFTaxFormUploadOrConsentFeeCostCompletedEventHandler) copy46);
                } while ((object) current45 != (object) copy46);
            }
        }

        /// <summary>
        /// HaveAdCompleted keeps its handlers under the same compare-and-swap discipline.
        /// </summary>
        public event HaveAdCompletedEventHandler HaveAdCompleted {
            add {
                System.Delegate d, copy48;
                var current47 = this.ff;
                do {
                    copy48 = (System.Delegate) current47;
                    // From a null snapshot, Combine returns value unchanged, so the first
                    // subscriber is stored as the delegate it was passed.
                    d = System.Delegate.Combine(copy48, value);
                    current47 = System.Threading.Interlocked.CompareExchange(ref this.ff,
                                                                             (HaveAdCompletedEventHandler) d,
                                                                             (HaveAdCompletedEventHandler) copy48);
                } while ((object) current47 != (object) copy48);
            }
            remove {
                System.Delegate d, copy50;
                var current49 = this.ff;
                do {
                    copy50 = (System.Delegate) current49;
                    d = System.Delegate.Remove(copy50, value);
                    current49 = System.Threading.Interlocked.CompareExchange(ref this.ff,
                                                                             (HaveAdCompletedEventHandler) d,
                                                                             (HaveAdCompletedEventHandler) copy50);
                } while ((object) current49 != (object) copy50);
            }
        }

        /// <summary>
        /// GetAdsCompleted uses the same scheme on a field that is separate from the
        /// HaveAdCompleted list.
        /// </summary>
        public event GetAdsCompletedEventHandler GetAdsCompleted {
            add {
                System.Delegate d, copy52;
                var current51 = this.fg;
                do {
                    copy52 = (System.Delegate) current51;
                    d = System.Delegate.Combine(copy52, value);
                    current51 = System.Threading.Interlocked.CompareExchange(ref this.fg,
                                                                             (GetAdsCompletedEventHandler) d,
                                                                             (GetAdsCompletedEventHandler) copy52);
                } while ((object) current51 != (object) copy52);
            }
            remove {
                System.Delegate d, copy54;
                var current53 = this.fg;
                do {
                    copy54 = (System.Delegate) current53;
                    // Remove on a null snapshot returns null, so unsubscribing before anyone
                    // subscribed leaves the field null.
                    d = System.Delegate.Remove(copy54, value);
                    current53 = System.Threading.Interlocked.CompareExchange(ref this.fg,
                                                                             (GetAdsCompletedEventHandler) d,
                                                                             (GetAdsCompletedEventHandler) copy54);
                } while ((object) current53 != (object) copy54);
            }
        }

        /// <summary>
        /// GetFICAInfoCompleted repeats the lock-free add and remove accessors with its own handler
        /// type.
        /// </summary>
        public event GetFICAInfoCompletedEventHandler GetFICAInfoCompleted {
            add {
                System.Delegate d, copy56;
                var current55 = this.fh;
                do {
                    copy56 = (System.Delegate) current55;
                    // Combine needs both arguments to be the same delegate type. Here they are,
                    // because the snapshot came from this event's field and value has the event's
                    // handler type.
                    d = System.Delegate.Combine(copy56, value);
                    current55 = System.Threading.Interlocked.CompareExchange(ref this.fh,
                                                                             (GetFICAInfoCompletedEventHandler) d,
                                                                             (GetFICAInfoCompletedEventHandler) copy56);
                } while ((object) current55 != (object) copy56);
            }
            remove {
                System.Delegate d, copy58;
                var current57 = this.fh;
                do {
                    copy58 = (System.Delegate) current57;
                    d = System.Delegate.Remove(copy58, value);
                    current57 = System.Threading.Interlocked.CompareExchange(ref this.fh,
                                                                             (GetFICAInfoCompletedEventHandler) d,
                                                                             (GetFICAInfoCompletedEventHandler) copy58);
                } while ((object) current57 != (object) copy58);
            }
        }

        /// <summary>
        /// GetMinimumWageCompleted follows the same pattern.
        /// </summary>
        public event GetMinimumWageCompletedEventHandler GetMinimumWageCompleted {
            add {
                System.Delegate d, copy60;
                var current59 = this.fi;
                do {
                    copy60 = (System.Delegate) current59;
                    d = System.Delegate.Combine(copy60, value);
                    current59 = System.Threading.Interlocked.CompareExchange(ref this.fi,
                                                                             (GetMinimumWageCompletedEventHandler) d,
                                                                             (GetMinimumWageCompletedEventHandler)
                                                                             copy60);
                } while ((object) current59 != (object) copy60);
            }
            remove {
                System.Delegate d, copy62;
                var current61 = this.fi;
                do {
                    copy62 = (System.Delegate) current61;
                    // If another thread removes the same handler first, this pass's exchange
                    // fails. The retry then finds the handler gone and writes back an unchanged
                    // list.
                    d = System.Delegate.Remove(copy62, value);
                    current61 = System.Threading.Interlocked.CompareExchange(ref this.fi,
                                                                             (GetMinimumWageCompletedEventHandler) d,
                                                                             (GetMinimumWageCompletedEventHandler)
                                                                             copy62);
                } while ((object) current61 != (object) copy62);
            }
        }

        /// <summary>
        /// UploadSubmission2Completed and UploadSubmissionCompleted below have separate fields and
        /// handler types, so subscribing to one has no effect on the other.
        /// </summary>
        public event UploadSubmission2CompletedEventHandler UploadSubmission2Completed {
            add {
                System.Delegate d, copy64;
                var current63 = this.fj;
                do {
                    copy64 = (System.Delegate) current63;
                    // A retry recomputes Combine from the newer snapshot, so the stored list
                    // always reflects every subscription that completed before this one.
                    d = System.Delegate.Combine(copy64, value);
                    current63 = System.Threading.Interlocked.CompareExchange(ref this.fj,
                                                                             (UploadSubmission2CompletedEventHandler) d,
                                                                             (UploadSubmission2CompletedEventHandler)
                                                                             copy64);
                } while ((object) current63 != (object) copy64);
            }
            remove {
                System.Delegate d, copy66;
                var current65 = this.fj;
                do {
                    copy66 = (System.Delegate) current65;
                    d = System.Delegate.Remove(copy66, value);
                    current65 = System.Threading.Interlocked.CompareExchange(ref this.fj,
                                                                             (UploadSubmission2CompletedEventHandler) d,
                                                                             (UploadSubmission2CompletedEventHandler)
                                                                             copy66);
                } while ((object) current65 != (object) copy66);
            }
        }

        /// <summary>
        /// UploadSubmissionCompleted uses the same snapshot, rebuild and exchange loop as the other
        /// events.
        /// </summary>
        public event UploadSubmissionCompletedEventHandler UploadSubmissionCompleted {
            add {
                System.Delegate d, copy68;
                var current67 = this.fk;
                do {
                    copy68 = (System.Delegate) current67;
                    d = System.Delegate.Combine(copy68, value);
                    current67 = System.Threading.Interlocked.CompareExchange(ref this.fk,
                                                                             (UploadSubmissionCompletedEventHandler) d,
                                                                             (UploadSubmissionCompletedEventHandler)
                                                                             copy68);
                } while ((object) current67 != (object) copy68);
            }
            remove {
                System.Delegate d, copy70;
                var current69 = this.fk;
                do {
                    copy70 = (System.Delegate) current69;
                    // Only the exchange writes the field. Remove works on the local copy, so a
                    // failed pass leaves the stored list as another thread left it.
                    d = System.Delegate.Remove(copy70, value);
                    current69 = System.Threading.Interlocked.CompareExchange(ref this.fk,
                                                                             (UploadSubmissionCompletedEventHandler) d,
                                                                             (UploadSubmissionCompletedEventHandler)
                                                                             copy70);
                } while ((object) current69 != (object) copy70);
            }
        }

        /// <summary>
        /// CancelSubsmissionCompleted uses the same lock-free subscription accessors as its
        /// neighbours.
        /// </summary>
        public event CancelSubsmissionCompletedEventHandler CancelSubsmissionCompleted {
            add {
                System.Delegate d, copy72;
                var current71 = this.fl;
                do {
                    copy72 = (System.Delegate) current71;
                    // The new list is built outside any lock. Correctness rests on the exchange
                    // below publishing it only if nothing changed since the snapshot.
                    d = System.Delegate.Combine(copy72, value);
                    current71 = System.Threading.Interlocked.CompareExchange(ref this.fl,
                                                                             (CancelSubsmissionCompletedEventHandler) d,
                                                                             (CancelSubsmissionCompletedEventHandler)
                                                                             copy72);
                } while ((object) current71 != (object) copy72);
            }
            remove {
                System.Delegate d, copy74;
                var current73 = this.fl;
                do {
                    copy74 = (System.Delegate) current73;
                    d = System.Delegate.Remove(copy74, value);
                    current73 = System.Threading.Interlocked.CompareExchange(ref this.fl,
                                                                             (CancelSubsmissionCompletedEventHandler) d,
                                                                             (CancelSubsmissionCompletedEventHandler)
                                                                             copy74);
                } while ((object) current73 != (object) copy74);
            }
        }

        /// <summary>
        /// GetSubStatusCompleted applies the same add and remove scheme to its own field.
        /// </summary>
        public event GetSubStatusCompletedEventHandler GetSubStatusCompleted {
            add {
                System.Delegate d, copy76;
                var current75 = this.fm;
                do {
                    copy76 = (System.Delegate) current75;
                    d = System.Delegate.Combine(copy76, value);
                    current75 = System.Threading.Interlocked.CompareExchange(ref this.fm,
                                                                             (GetSubStatusCompletedEventHandler) d,
                                                                             (GetSubStatusCompletedEventHandler) copy76);
                } while ((object) current75 != (object) copy76);
            }
            remove {
                System.Delegate d, copy78;
                var current77 = this.fm;
                do {
                    copy78 = (System.Delegate) current77;
                    // The result is cast back to GetSubStatusCompletedEventHandler to fit the
                    // generic exchange; a null result from removing the last handler passes
                    // through the cast.
                    d = System.Delegate.Remove(copy78, value);
                    current77 = System.Threading.Interlocked.CompareExchange(ref this.fm,
                                                                             (GetSubStatusCompletedEventHandler) d,
                                                                             (GetSubStatusCompletedEventHandler) copy78);
                } while ((object) current77 != (object) copy78);
            }
        }

        /// <summary>
        /// GetAgencyEFileIDCompleted uses the same compare-and-swap accessors.
        /// </summary>
        public event GetAgencyEFileIDCompletedEventHandler GetAgencyEFileIDCompleted {
            add {
                System.Delegate d, copy80;
                var current79 = this.fn;
                do {
                    copy80 = (System.Delegate) current79;
                    // Adding one handler twice stores two entries; each later removal takes out
                    // one of them, starting with the last.
                    d = System.Delegate.Combine(copy80, value);
                    current79 = System.Threading.Interlocked.CompareExchange(ref this.fn,
                                                                             (GetAgencyEFileIDCompletedEventHandler) d,
                                                                             (GetAgencyEFileIDCompletedEventHandler)
                                                                             copy80);
                } while ((object) current79 != (object) copy80);
            }
            remove {
                System.Delegate d, copy82;
                var current81 = this.fn;
                do {
                    copy82 = (System.Delegate) current81;
                    d = System.Delegate.Remove(copy82, value);
                    current81 = System.Threading.Interlocked.CompareExchange(ref this.fn,
                                                                             (GetAgencyEFileIDCompletedEventHandler) d,
                                                                             (GetAgencyEFileIDCompletedEventHandler)
                                                                             copy82);
                } while ((object) current81 != (object) copy82);
            }
        }

        /// <summary>
        /// GetCRMContactIDCompleted keeps its handler list under the same lock-free update scheme.
        /// </summary>
        public event GetCRMContactIDCompletedEventHandler GetCRMContactIDCompleted {
            add {
                System.Delegate d, copy84;
                var current83 = this.fo;
                do {
                    copy84 = (System.Delegate) current83;
                    d = System.Delegate.Combine(copy84, value);
                    current83 = System.Threading.Interlocked.CompareExchange(ref this.fo,
                                                                             (GetCRMContactIDCompletedEventHandler) d,
                                                                             (GetCRMContactIDCompletedEventHandler)
                                                                             copy84);
                } while ((object) current83 != (object) copy84);
            }
            remove {
                System.Delegate d, copy86;
                var current85 = this.fo;
                do {
                    copy86 = (System.Delegate) current85;
                    // When the exchange fails, current85 receives the list another thread stored,
                    // and the next pass removes value from that list.
                    d = System.Delegate.Remove(copy86, value);
                    current85 = System.Threading.Interlocked.CompareExchange(ref this.fo,
                                                                             (GetCRMContactIDCompletedEventHandler) d,
                                                                             (GetCRMContactIDCompletedEventHandler)
                                                                             copy86);
                } while ((object) current85 != (object) copy86);
            }
        }

        /// <summary>
        /// GetEfileDeadlineCompleted uses the same snapshot and retry loop for subscribing and
        /// unsubscribing.
        /// </summary>
        public event GetEfileDeadlineCompletedEventHandler GetEfileDeadlineCompleted {
            add {
                System.Delegate d, copy88;
                var current87 = this.fp;
                do {
                    copy88 = (System.Delegate) current87;
                    // The snapshot itself is never modified. If the exchange fails, the delegate
                    // built here is simply dropped.
                    d = System.Delegate.Combine(copy88, value);
                    current87 = System.Threading.Interlocked.CompareExchange(ref this.fp,
                                                                             (GetEfileDeadlineCompletedEventHandler) d,
                                                                             (GetEfileDeadlineCompletedEventHandler)
                                                                             copy88);
                } while ((object) current87 != (object) copy88);
            }
            remove {
                System.Delegate d, copy90;
                var current89 = this.fp;
                do {
                    copy90 = (System.Delegate) current89;
                    d = System.Delegate.Remove(copy90, value);
                    current89 = System.Threading.Interlocked.CompareExchange(ref this.fp,
                                                                             (GetEfileDeadlineCompletedEventHandler) d,
                                                                             (GetEfileDeadlineCompletedEventHandler)
                                                                             copy90);
                } while ((object) current89 != (object) copy90);
            }
        }

        /// <summary>
        /// GetSutaAutoSpecCompleted follows the same add and remove pattern with its own field.
        /// </summary>
        public event GetSutaAutoSpecCompletedEventHandler GetSutaAutoSpecCompleted {
            add {
                System.Delegate d, copy92;
                var current91 = this.fq;
                do {
                    copy92 = (System.Delegate) current91;
                    d = System.Delegate.Combine(copy92, value);
                    current91 = System.Threading.Interlocked.CompareExchange(ref this.fq,
                                                                             (GetSutaAutoSpecCompletedEventHandler) d,
                                                                             (GetSutaAutoSpecCompletedEventHandler)
                                                                             copy92);
                } while ((object) current91 != (object) copy92);
            }
            remove {
                System.Delegate d, copy94;
                var current93 = this.fq;
                do {
                    copy94 = (System.Delegate) current93;
                    // A handler absent from the snapshot leaves d equal to copy94, so the exchange
                    // rewrites the same reference and the loop exits at once.
                    d = System.Delegate.Remove(copy94, value);
                    current93 = System.Threading.Interlocked.CompareExchange(ref this.fq,
                                                                             (GetSutaAutoSpecCompletedEventHandler) d,
                                                                             (GetSutaAutoSpecCompletedEventHandler)
                                                                             copy94);
                } while ((object) current93 != (object) copy94);
            }
        }

        /// <summary>
        /// IsTKOExtendedCompanyKeyCompleted uses the same lock-free accessors.
        /// </summary>
        public event IsTKOExtendedCompanyKeyCompletedEventHandler IsTKOExtendedCompanyKeyCompleted {
            add {
                System.Delegate d, copy96;
                var current95 = this.fr;
                do {
                    copy96 = (System.Delegate) current95;
                    // Success is judged by the returned reference alone. Another thread that
                    // stores a different delegate with the same handlers still makes this pass
                    // retry.
                    d = System.Delegate.Combine(copy96, value);
                    current95
                        = System.Threading.Interlocked.CompareExchange(ref this.fr,
                                                                       (IsTKOExtendedCompanyKeyCompletedEventHandler) d,
                                                                       (IsTKOExtendedCompanyKeyCompletedEventHandler)
                                                                       copy96);
                } while ((object) current95 != (object) copy96);
            }
            remove {
                System.Delegate d, copy98;
                var current97 = this.fr;
                do {
                    copy98 = (System.Delegate) current97;
                    d = System.Delegate.Remove(copy98, value);
                    current97
                        = System.Threading.Interlocked.CompareExchange(ref this.fr,
                                                                       (IsTKOExtendedCompanyKeyCompletedEventHandler) d,
                                                                       (IsTKOExtendedCompanyKeyCompletedEventHandler)
                                                                       copy98);
                } while ((object) current97 != (object) copy98);
            }
        }

        /// <summary>
        /// GetLocalCodesCompleted and the municipality and locality events below each use a
        /// separate field with the same update loop.
        /// </summary>
        public event GetLocalCodesCompletedEventHandler GetLocalCodesCompleted {
            add {
                System.Delegate d, copy100;
                var current99 = this.fs;
                do {
                    copy100 = (System.Delegate) current99;
                    d = System.Delegate.Combine(copy100, value);
                    current99 = System.Threading.Interlocked.CompareExchange(ref this.fs,
                                                                             (GetLocalCodesCompletedEventHandler) d,
                                                                             (GetLocalCodesCompletedEventHandler)
                                                                             copy100);
                } while ((object) current99 != (object) copy100);
            }
            remove {
                System.Delegate d, copy102;
                var current101 = this.fs;
                do {
                    copy102 = (System.Delegate) current101;
                    // As in the other remove accessors, the exchange compares against copy102, the
                    // exact snapshot Remove worked from.
                    d = System.Delegate.Remove(copy102, value);
                    current101 = System.Threading.Interlocked.CompareExchange(ref this.fs,
                                                                              (GetLocalCodesCompletedEventHandler) d,
                                                                              (GetLocalCodesCompletedEventHandler)
                                                                              copy102);
                } while ((object) current101 != (object) copy102);
            }
        }

        /// <summary>
        /// GetMunicipalityCodesCompleted repeats the same compare-and-swap add and remove.
        /// </summary>
        public event GetMunicipalityCodesCompletedEventHandler GetMunicipalityCodesCompleted {
            add {
                System.Delegate d, copy104;
                var current103 = this.ft;
                do {
                    copy104 = (System.Delegate) current103;
                    d = System.Delegate.Combine(copy104, value);
                    // The assignment captures the field's prior value, and the loop condition
                    // compares it with copy104 to learn whether this pass's list was stored.
                    current103
                        = System.Threading.Interlocked.CompareExchange(ref this.ft,
                                                                       (GetMunicipalityCodesCompletedEventHandler) d,
                                                                       (GetMunicipalityCodesCompletedEventHandler)
                                                                       copy104);
                } while ((object) current103 != (object) copy104);
            }
            remove {
                System.Delegate d, copy106;
                var current105 = this.ft;
                do {
                    copy106 = (System.Delegate) current105;
                    d = System.Delegate.Remove(copy106, value);
                    current105
                        = System.Threading.Interlocked.CompareExchange(ref this.ft,
                                                                       (GetMunicipalityCodesCompletedEventHandler) d,
                                                                       (GetMunicipalityCodesCompletedEventHandler)
                                                                       copy106);
                } while ((object) current105 != (object) copy106);
            }
        }

        /// <summary>
        /// GetLocalityCodesCompleted uses the same scheme, independent of the local and
        /// municipality code events.
        /// </summary>
        public event GetLocalityCodesCompletedEventHandler GetLocalityCodesCompleted {
            add {
                System.Delegate d, copy108;
                var current107 = this.fu;
                do {
                    copy108 = (System.Delegate) current107;
                    d = System.Delegate.Combine(copy108, value);
                    current107 = System.Threading.Interlocked.CompareExchange(ref this.fu,
                                                                              (GetLocalityCodesCompletedEventHandler) d,
                                                                              (GetLocalityCodesCompletedEventHandler)
                                                                              copy108);
                } while ((object) current107 != (object) copy108);
            }
            remove {
                System.Delegate d, copy110;
                var current109 = this.fu;
                do {
                    copy110 = (System.Delegate) current109;
                    // With the handler registered several times, only the last registration goes
                    // per call, and the rest keep running.
                    d = System.Delegate.Remove(copy110, value);
                    current109 = System.Threading.Interlocked.CompareExchange(ref this.fu,
                                                                              (GetLocalityCodesCompletedEventHandler) d,
                                                                              (GetLocalityCodesCompletedEventHandler)
                                                                              copy110);
                } while ((object) current109 != (object) copy110);
            }
        }

        /// <summary>
        /// GetEfileOptionsFromSpecIDCompleted is the last event in this part of the class, with the
        /// same lock-free add and remove accessors on its own field.
        /// </summary>
        public event GetEfileOptionsFromSpecIDCompletedEventHandler GetEfileOptionsFromSpecIDCompleted {
            add {
                System.Delegate d, copy112;
                var current111 = this.fv;
                do {
                    copy112 = (System.Delegate) current111;
                    // Combine appends value after the snapshot's handlers, and a retry after
                    // contention recomputes this from the list another thread stored.
                    d = System.Delegate.Combine(copy112, value);
                    current111
                        = System.Threading.Interlocked.CompareExchange(ref this.fv,
                                                                       (GetEfileOptionsFromSpecIDCompletedEventHandler)
                                                                       d,
                                                                       (GetEfileOptionsFromSpecIDCompletedEventHandler)
                                                                       copy112);
                } while ((object) current111 != (object) copy112);
            }
            remove {
                System.Delegate d, copy114;
                var current113 = this.fv;
                do {
                    copy114 = (System.Delegate) current113;
                    // Removing this event's only handler yields null, which the exchange stores in
                    // the field when no other thread has changed it since the snapshot.
                    d = System.Delegate.Remove(copy114, value);
                    current113
                        = System.Threading.Interlocked.CompareExchange(ref this.fv,
                                                                       (GetEfileOptionsFromSpecIDCompletedEventHandler)
                                                                       d,
                                                                       (GetEfileOptionsFromSpecIDCompletedEventHandler)
                                                                       copy114);
                } while ((object) current113 != (object) copy114);
            }
        }
    }
}
