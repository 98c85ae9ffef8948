/*
 * Provides the subscription side of the completion events on the GSService SOAP client proxy,
 * which derives from SoapHttpClientProtocol. Each event keeps its handler chain in a delegate
 * field of its own, and no two events here share a field. Adding and removing handlers does not
 * take a lock: each accessor reads the field, builds a new immutable chain, and publishes it with
 * an atomic compare-and-swap. If another thread changed the field after the read, the accessor
 * reads the field again and retries. Accessors may be called from any thread, and no call order
 * between them is required.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscription point for GetEPayMailingLabelCompleted. Its handler chain lives in field
        /// gy, and both accessors change gy only through a compare-and-swap, so concurrent
        /// subscribers do not overwrite each other.
        /// </summary>
        public event GetEPayMailingLabelCompletedEventHandler GetEPayMailingLabelCompleted {
            add {
                GetEPayMailingLabelCompletedEventHandler e;
                GetEPayMailingLabelCompletedEventHandler o;
                do {
                    // Takes a snapshot of the current chain. o is null while nobody is subscribed,
                    // and it is the value the swap below expects to still find in gy.
                    o = (GetEPayMailingLabelCompletedEventHandler)this.gy;
                    // Delegate.Combine returns a new delegate and leaves o untouched. When o is
                    // null it returns value itself, so a first subscriber h makes gy exactly h.
                    e = (GetEPayMailingLabelCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetEPayMailingLabelCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.gy, e, o))) != o);
            }
            remove {
                GetEPayMailingLabelCompletedEventHandler e;
                GetEPayMailingLabelCompletedEventHandler o;
                do {
                    o = (GetEPayMailingLabelCompletedEventHandler)this.gy;
                    // Delegate.Remove drops the last occurrence of value from o. If value was
                    // never added, it returns o, and the swap writes the same chain back.
                    e = (GetEPayMailingLabelCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetEPayMailingLabelCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.gy, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetEPayVoucherLinkCompleted keeps its subscribers in field gz, updated by the same read,
        /// combine and swap loop as the other events.
        /// </summary>
        public event GetEPayVoucherLinkCompletedEventHandler GetEPayVoucherLinkCompleted {
            add {
                GetEPayVoucherLinkCompletedEventHandler e;
                GetEPayVoucherLinkCompletedEventHandler o;
                do {
                    o = (GetEPayVoucherLinkCompletedEventHandler)this.gz;
                    // Worked race: thread A reads gz as h1, then thread B publishes h1+h2. A's
                    // swap finds h1+h2, which is not o, so A loops, reads h1+h2 again and combines
                    // onto it, and both subscriptions survive.
                    e = (GetEPayVoucherLinkCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetEPayVoucherLinkCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.gz, e, o))) != o);
            }
            remove {
                GetEPayVoucherLinkCompletedEventHandler e;
                GetEPayVoucherLinkCompletedEventHandler o;
                do {
                    o = (GetEPayVoucherLinkCompletedEventHandler)this.gz;
                    // Removing the only handler makes Delegate.Remove return null, so gz returns
                    // to null, the same state as an event that never had a subscriber.
                    e = (GetEPayVoucherLinkCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetEPayVoucherLinkCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.gz, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetUpdateFoldersWithInternalTwinCompleted stores its chain in field ha.
        /// </summary>
        public event GetUpdateFoldersWithInternalTwinCompletedEventHandler GetUpdateFoldersWithInternalTwinCompleted {
            add {
                GetUpdateFoldersWithInternalTwinCompletedEventHandler e;
                GetUpdateFoldersWithInternalTwinCompletedEventHandler o;
                do {
                    o = (GetUpdateFoldersWithInternalTwinCompletedEventHandler)this.ha;
                    // Combine appends value after the handlers already in o, so when the chain is
                    // invoked, handlers run in the order they subscribed.
                    e = (GetUpdateFoldersWithInternalTwinCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetUpdateFoldersWithInternalTwinCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ha, e, o))) != o);
            }
            remove {
                GetUpdateFoldersWithInternalTwinCompletedEventHandler e;
                GetUpdateFoldersWithInternalTwinCompletedEventHandler o;
                do {
                    o = (GetUpdateFoldersWithInternalTwinCompletedEventHandler)this.ha;
                    // A null value makes Delegate.Remove return o unchanged, so unsubscribing null
                    // only writes the existing chain back into ha.
                    e = (GetUpdateFoldersWithInternalTwinCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetUpdateFoldersWithInternalTwinCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ha, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetUpdateBlockingLevelCompleted stores its chain in field hb.
        /// </summary>
        public event GetUpdateBlockingLevelCompletedEventHandler GetUpdateBlockingLevelCompleted {
            add {
                GetUpdateBlockingLevelCompletedEventHandler e;
                GetUpdateBlockingLevelCompletedEventHandler o;
                do {
                    o = (GetUpdateBlockingLevelCompletedEventHandler)this.hb;
                    // Adding the same handler twice gives the chain h,h. It then runs twice per
                    // invocation, and it needs two removals to disappear.
                    e = (GetUpdateBlockingLevelCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetUpdateBlockingLevelCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hb, e, o))) != o);
            }
            remove {
                GetUpdateBlockingLevelCompletedEventHandler e;
                GetUpdateBlockingLevelCompletedEventHandler o;
                do {
                    o = (GetUpdateBlockingLevelCompletedEventHandler)this.hb;
                    // Delegate.Remove matches by delegate equality, not by reference, so a fresh
                    // delegate for the same method and target removes an earlier subscription.
                    e = (GetUpdateBlockingLevelCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetUpdateBlockingLevelCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hb, e, o))) != o);
            }
        }
        
        /// <summary>
        /// SendSnapshotToSyvetixCompleted stores its chain in field hc.
        /// </summary>
        public event SendSnapshotToSyvetixCompletedEventHandler SendSnapshotToSyvetixCompleted {
            add {
                SendSnapshotToSyvetixCompletedEventHandler e;
                SendSnapshotToSyvetixCompletedEventHandler o;
                do {
                    // e and o are reassigned on every pass, so a retry always combines onto the
                    // chain just read and never onto a stale one.
                    o = (SendSnapshotToSyvetixCompletedEventHandler)this.hc;
                    e = (SendSnapshotToSyvetixCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((SendSnapshotToSyvetixCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hc, e, o))) != o);
            }
            remove {
                SendSnapshotToSyvetixCompletedEventHandler e;
                SendSnapshotToSyvetixCompletedEventHandler o;
                do {
                    o = (SendSnapshotToSyvetixCompletedEventHandler)this.hc;
                    // If value is itself a chain such as h1+h2, Remove takes it out only where
                    // those handlers appear consecutively in that order. Otherwise hc keeps its
                    // current chain.
                    e = (SendSnapshotToSyvetixCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((SendSnapshotToSyvetixCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hc, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetUpdateBlockingLevel2Completed uses field hd, which is separate from hb used by
        /// GetUpdateBlockingLevelCompleted, so subscribing to one never reaches the other.
        /// </summary>
        public event GetUpdateBlockingLevel2CompletedEventHandler GetUpdateBlockingLevel2Completed {
            add {
                GetUpdateBlockingLevel2CompletedEventHandler e;
                GetUpdateBlockingLevel2CompletedEventHandler o;
                // The loop has no retry limit. It repeats for as long as other threads keep
                // replacing hd between this accessor's read and its swap.
                do {
                    o = (GetUpdateBlockingLevel2CompletedEventHandler)this.hd;
                    e = (GetUpdateBlockingLevel2CompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetUpdateBlockingLevel2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hd, e, o))) != o);
            }
            remove {
                GetUpdateBlockingLevel2CompletedEventHandler e;
                GetUpdateBlockingLevel2CompletedEventHandler o;
                do {
                    o = (GetUpdateBlockingLevel2CompletedEventHandler)this.hd;
                    // e is derived from the snapshot o rather than from hd, so comparing the
                    // swap's result with o shows whether hd moved since the read.
                    e = (GetUpdateBlockingLevel2CompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetUpdateBlockingLevel2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hd, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetUpdatedFileCompleted stores its chain in field he.
        /// </summary>
        public event GetUpdatedFileCompletedEventHandler GetUpdatedFileCompleted {
            add {
                GetUpdatedFileCompletedEventHandler e;
                GetUpdatedFileCompletedEventHandler o;
                do {
                    o = (GetUpdatedFileCompletedEventHandler)this.he;
                    // When value is null, Combine returns o, so subscribing null leaves he holding
                    // the chain it already had.
                    e = (GetUpdatedFileCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetUpdatedFileCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.he, e, o))) != o);
            }
            remove {
                GetUpdatedFileCompletedEventHandler e;
                GetUpdatedFileCompletedEventHandler o;
                do {
                    o = (GetUpdatedFileCompletedEventHandler)this.he;
                    // Worked race on removal: thread A removes h1 from h1 while thread B adds h2.
                    // If B publishes h1+h2 first, A's swap fails, and A retries, removing h1 from
                    // the new chain to leave h2.
                    e = (GetUpdatedFileCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetUpdatedFileCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.he, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFileInfos2Completed stores its chain in field hf.
        /// </summary>
        public event GetFileInfos2CompletedEventHandler GetFileInfos2Completed {
            add {
                GetFileInfos2CompletedEventHandler e;
                GetFileInfos2CompletedEventHandler o;
                do {
                    // A thread that already holds the previous chain keeps invoking it unchanged,
                    // because every update publishes a new delegate instead of editing the old
                    // one.
                    o = (GetFileInfos2CompletedEventHandler)this.hf;
                    e = (GetFileInfos2CompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFileInfos2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hf, e, o))) != o);
            }
            remove {
                GetFileInfos2CompletedEventHandler e;
                GetFileInfos2CompletedEventHandler o;
                do {
                    o = (GetFileInfos2CompletedEventHandler)this.hf;
                    // Remove on a chain such as h1,h2,h1 with value h1 strips only the final h1
                    // and leaves h1,h2.
                    e = (GetFileInfos2CompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFileInfos2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hf, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFileInfosCompleted uses field hg, distinct from hf used by GetFileInfos2Completed, so
        /// their subscriber lists stay independent.
        /// </summary>
        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted {
            add {
                GetFileInfosCompletedEventHandler e;
                GetFileInfosCompletedEventHandler o;
                do {
                    o = (GetFileInfosCompletedEventHandler)this.hg;
                    // Combine needs both operands to be the same delegate type. The event's
                    // declared handler type guarantees this for value, and the cast above does so
                    // for o.
                    e = (GetFileInfosCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFileInfosCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hg, e, o))) != o);
            }
            remove {
                GetFileInfosCompletedEventHandler e;
                GetFileInfosCompletedEventHandler o;
                do {
                    o = (GetFileInfosCompletedEventHandler)this.hg;
                    // With hg still null, Remove(null, value) returns null, so unsubscribing from
                    // an empty event succeeds and keeps hg null.
                    e = (GetFileInfosCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFileInfosCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hg, e, o))) != o);
            }
        }
        
        /// <summary>
        /// RefreshUpdateVersionsCompleted stores its chain in field hh.
        /// </summary>
        public event RefreshUpdateVersionsCompletedEventHandler RefreshUpdateVersionsCompleted {
            add {
                RefreshUpdateVersionsCompletedEventHandler e;
                RefreshUpdateVersionsCompletedEventHandler o;
                do {
                    o = (RefreshUpdateVersionsCompletedEventHandler)this.hh;
                    // Interlocked.CompareExchange compares and writes as one atomic step and acts
                    // as a full memory barrier. Another thread reading hh afterwards therefore
                    // sees the whole new chain.
                    e = (RefreshUpdateVersionsCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((RefreshUpdateVersionsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hh, e, o))) != o);
            }
            remove {
                RefreshUpdateVersionsCompletedEventHandler e;
                RefreshUpdateVersionsCompletedEventHandler o;
                do {
                    o = (RefreshUpdateVersionsCompletedEventHandler)this.hh;
                    // No lock is held while Remove builds the shortened chain, so this accessor
                    // never waits on code that is invoking or subscribing to the event.
                    e = (RefreshUpdateVersionsCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((RefreshUpdateVersionsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hh, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetCompanyApplicationInfosCompleted stores its chain in field hi.
        /// </summary>
        public event GetCompanyApplicationInfosCompletedEventHandler GetCompanyApplicationInfosCompleted {
            add {
                GetCompanyApplicationInfosCompletedEventHandler e;
                GetCompanyApplicationInfosCompletedEventHandler o;
                do {
                    o = (GetCompanyApplicationInfosCompletedEventHandler)this.hi;
                    // If a swap fails, the chain built in e is simply discarded. Nothing was
                    // written, so the failed attempt leaves hi exactly as the other thread set it.
                    e = (GetCompanyApplicationInfosCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetCompanyApplicationInfosCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hi, e, o))) != o);
            }
            remove {
                GetCompanyApplicationInfosCompletedEventHandler e;
                GetCompanyApplicationInfosCompletedEventHandler o;
                do {
                    o = (GetCompanyApplicationInfosCompletedEventHandler)this.hi;
                    // Unsubscribing a handler that was added twice removes only one copy. hi then
                    // still holds a single instance of it.
                    e = (GetCompanyApplicationInfosCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetCompanyApplicationInfosCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hi, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetCompanyApplicationInfos2Completed has its own field hj, separate from hi used by
        /// GetCompanyApplicationInfosCompleted.
        /// </summary>
        public event GetCompanyApplicationInfos2CompletedEventHandler GetCompanyApplicationInfos2Completed {
            add {
                GetCompanyApplicationInfos2CompletedEventHandler e;
                GetCompanyApplicationInfos2CompletedEventHandler o;
                do {
                    o = (GetCompanyApplicationInfos2CompletedEventHandler)this.hj;
                    // Combining onto a chain of two, as h1+h2 plus h3, yields a new three-handler
                    // chain. The old two-handler delegate stays valid for anyone still holding it.
                    e = (GetCompanyApplicationInfos2CompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetCompanyApplicationInfos2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hj, e, o))) != o);
            }
            remove {
                GetCompanyApplicationInfos2CompletedEventHandler e;
                GetCompanyApplicationInfos2CompletedEventHandler o;
                do {
                    o = (GetCompanyApplicationInfos2CompletedEventHandler)this.hj;
                    // After a successful swap the removed handler is absent from every chain
                    // published later, but a chain read before the swap may still contain it.
                    e = (GetCompanyApplicationInfos2CompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetCompanyApplicationInfos2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hj, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetCompanyArgumentUpdatesCompleted stores its chain in field hk.
        /// </summary>
        public event GetCompanyArgumentUpdatesCompletedEventHandler GetCompanyArgumentUpdatesCompleted {
            add {
                GetCompanyArgumentUpdatesCompletedEventHandler e;
                GetCompanyArgumentUpdatesCompletedEventHandler o;
                do {
                    o = (GetCompanyArgumentUpdatesCompletedEventHandler)this.hk;
                    // The cast back to the handler type is needed because Delegate.Combine is
                    // declared to return Delegate.
                    e = (GetCompanyArgumentUpdatesCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetCompanyArgumentUpdatesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hk, e, o))) != o);
            }
            remove {
                GetCompanyArgumentUpdatesCompletedEventHandler e;
                GetCompanyArgumentUpdatesCompletedEventHandler o;
                do {
                    o = (GetCompanyArgumentUpdatesCompletedEventHandler)this.hk;
                    // Delegate.Remove also returns Delegate, so its result is cast back to the
                    // event's handler type before the swap.
                    e = (GetCompanyArgumentUpdatesCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetCompanyArgumentUpdatesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hk, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetParentCompanyIDCompleted stores its chain in field hl.
        /// </summary>
        public event GetParentCompanyIDCompletedEventHandler GetParentCompanyIDCompleted {
            add {
                GetParentCompanyIDCompletedEventHandler e;
                GetParentCompanyIDCompletedEventHandler o;
                do {
                    o = (GetParentCompanyIDCompletedEventHandler)this.hl;
                    // Subscribing from several threads at once ends with every handler in hl.
                    // Their final order follows the order in which the swaps succeeded, not the
                    // order the calls began.
                    e = (GetParentCompanyIDCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetParentCompanyIDCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hl, e, o))) != o);
            }
            remove {
                GetParentCompanyIDCompletedEventHandler e;
                GetParentCompanyIDCompletedEventHandler o;
                do {
                    o = (GetParentCompanyIDCompletedEventHandler)this.hl;
                    // Worked case: hl holds h1+h2 and value is h2, so Remove yields h1, and the
                    // swap installs h1 if hl still holds that h1+h2 chain.
                    e = (GetParentCompanyIDCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetParentCompanyIDCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hl, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetCompanyNameCompleted stores its chain in field hm.
        /// </summary>
        public event GetCompanyNameCompletedEventHandler GetCompanyNameCompleted {
            add {
                GetCompanyNameCompletedEventHandler e;
                GetCompanyNameCompletedEventHandler o;
                do {
                    o = (GetCompanyNameCompletedEventHandler)this.hm;
                    // The new chain is only a candidate until the swap below confirms hm still
                    // equals o.
                    e = (GetCompanyNameCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetCompanyNameCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hm, e, o))) != o);
            }
            remove {
                GetCompanyNameCompletedEventHandler e;
                GetCompanyNameCompletedEventHandler o;
                do {
                    o = (GetCompanyNameCompletedEventHandler)this.hm;
                    // A removal racing with another removal of the same handler retries on the
                    // fresh chain. If that chain no longer contains the handler, Remove returns it
                    // unchanged.
                    e = (GetCompanyNameCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetCompanyNameCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hm, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetAvailableForms2Completed stores its chain in field hn.
        /// </summary>
        public event GetAvailableForms2CompletedEventHandler GetAvailableForms2Completed {
            add {
                GetAvailableForms2CompletedEventHandler e;
                GetAvailableForms2CompletedEventHandler o;
                do {
                    o = (GetAvailableForms2CompletedEventHandler)this.hn;
                    // Subscribers added here are kept apart from those of
                    // GetAvailableFormsCompleted, which uses field ho instead of hn.
                    e = (GetAvailableForms2CompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetAvailableForms2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hn, e, o))) != o);
            }
            remove {
                GetAvailableForms2CompletedEventHandler e;
                GetAvailableForms2CompletedEventHandler o;
                do {
                    o = (GetAvailableForms2CompletedEventHandler)this.hn;
                    // Removing a handler that belongs to another event's list has no effect on hn,
                    // since Remove only matches handlers found in o.
                    e = (GetAvailableForms2CompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetAvailableForms2CompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hn, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetAvailableFormsCompleted stores its chain in field ho.
        /// </summary>
        public event GetAvailableFormsCompletedEventHandler GetAvailableFormsCompleted {
            add {
                GetAvailableFormsCompletedEventHandler e;
                GetAvailableFormsCompletedEventHandler o;
                do {
                    o = (GetAvailableFormsCompletedEventHandler)this.ho;
                    // First subscription example: ho is null, value is h, Combine returns h, and
                    // the swap installs h because ho still reads null.
                    e = (GetAvailableFormsCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetAvailableFormsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ho, e, o))) != o);
            }
            remove {
                GetAvailableFormsCompletedEventHandler e;
                GetAvailableFormsCompletedEventHandler o;
                do {
                    o = (GetAvailableFormsCompletedEventHandler)this.ho;
                    // Last unsubscription example: ho holds h, value is h, Remove returns null,
                    // and ho becomes null again.
                    e = (GetAvailableFormsCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetAvailableFormsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ho, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFormSpecFromInfoCompleted stores its chain in field hp.
        /// </summary>
        public event GetFormSpecFromInfoCompletedEventHandler GetFormSpecFromInfoCompleted {
            add {
                GetFormSpecFromInfoCompletedEventHandler e;
                GetFormSpecFromInfoCompletedEventHandler o;
                do {
                    o = (GetFormSpecFromInfoCompletedEventHandler)this.hp;
                    // Each pass allocates a new delegate for e, so heavy contention costs one
                    // discarded allocation per failed attempt.
                    e = (GetFormSpecFromInfoCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFormSpecFromInfoCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hp, e, o))) != o);
            }
            remove {
                GetFormSpecFromInfoCompletedEventHandler e;
                GetFormSpecFromInfoCompletedEventHandler o;
                do {
                    o = (GetFormSpecFromInfoCompletedEventHandler)this.hp;
                    // Delegates are immutable, so Remove builds a shortened copy and never edits
                    // the chain other threads may be invoking from hp.
                    e = (GetFormSpecFromInfoCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFormSpecFromInfoCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hp, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFormSpecCompleted uses field hq, separate from hp used by
        /// GetFormSpecFromInfoCompleted.
        /// </summary>
        public event GetFormSpecCompletedEventHandler GetFormSpecCompleted {
            add {
                GetFormSpecCompletedEventHandler e;
                GetFormSpecCompletedEventHandler o;
                do {
                    o = (GetFormSpecCompletedEventHandler)this.hq;
                    // A handler subscribed both here and on another event runs for each event
                    // independently, because every event combines into its own field.
                    e = (GetFormSpecCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFormSpecCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hq, e, o))) != o);
            }
            remove {
                GetFormSpecCompletedEventHandler e;
                GetFormSpecCompletedEventHandler o;
                do {
                    o = (GetFormSpecCompletedEventHandler)this.hq;
                    // When value is absent from hq, the swap still runs, but it stores the
                    // identical chain, so nothing changes for subscribers.
                    e = (GetFormSpecCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFormSpecCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hq, e, o))) != o);
            }
        }
        
        /// <summary>
        /// SubmitAutoMailFileCompleted stores its chain in field hr.
        /// </summary>
        public event SubmitAutoMailFileCompletedEventHandler SubmitAutoMailFileCompleted {
            add {
                SubmitAutoMailFileCompletedEventHandler e;
                SubmitAutoMailFileCompletedEventHandler o;
                do {
                    o = (SubmitAutoMailFileCompletedEventHandler)this.hr;
                    // The swap writes e only when hr still holds o. Otherwise it returns the newer
                    // chain and leaves hr untouched for the next attempt.
                    e = (SubmitAutoMailFileCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((SubmitAutoMailFileCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hr, e, o))) != o);
            }
            remove {
                SubmitAutoMailFileCompletedEventHandler e;
                SubmitAutoMailFileCompletedEventHandler o;
                do {
                    o = (SubmitAutoMailFileCompletedEventHandler)this.hr;
                    // The snapshot o and the field compare equal on the success path, which ends
                    // the loop after a single pass when there is no contention.
                    e = (SubmitAutoMailFileCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((SubmitAutoMailFileCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hr, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetBDSCodeCompleted stores its chain in field hs.
        /// </summary>
        public event GetBDSCodeCompletedEventHandler GetBDSCodeCompleted {
            add {
                GetBDSCodeCompletedEventHandler e;
                GetBDSCodeCompletedEventHandler o;
                do {
                    o = (GetBDSCodeCompletedEventHandler)this.hs;
                    // Two threads adding the same handler at once both succeed after retrying, and
                    // hs ends with that handler listed twice.
                    e = (GetBDSCodeCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetBDSCodeCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hs, e, o))) != o);
            }
            remove {
                GetBDSCodeCompletedEventHandler e;
                GetBDSCodeCompletedEventHandler o;
                do {
                    o = (GetBDSCodeCompletedEventHandler)this.hs;
                    // Removal searches o from its end, so with the chain h1,h2,h1 the later copy
                    // of h1 goes first.
                    e = (GetBDSCodeCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetBDSCodeCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hs, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetIRSPasswordCompleted stores its chain in field ht.
        /// </summary>
        public event GetIRSPasswordCompletedEventHandler GetIRSPasswordCompleted {
            add {
                GetIRSPasswordCompletedEventHandler e;
                GetIRSPasswordCompletedEventHandler o;
                do {
                    o = (GetIRSPasswordCompletedEventHandler)this.ht;
                    // Combine builds e from o and value without reading ht again, so only the swap
                    // decides whether this chain is published.
                    e = (GetIRSPasswordCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetIRSPasswordCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ht, e, o))) != o);
            }
            remove {
                GetIRSPasswordCompletedEventHandler e;
                GetIRSPasswordCompletedEventHandler o;
                do {
                    o = (GetIRSPasswordCompletedEventHandler)this.ht;
                    // Removing from a chain of three, such as h1+h2+h3 minus h2, yields h1+h3 with
                    // the original order kept.
                    e = (GetIRSPasswordCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetIRSPasswordCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.ht, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFIREContactNameCompleted stores its chain in field hu.
        /// </summary>
        public event GetFIREContactNameCompletedEventHandler GetFIREContactNameCompleted {
            add {
                GetFIREContactNameCompletedEventHandler e;
                GetFIREContactNameCompletedEventHandler o;
                do {
                    o = (GetFIREContactNameCompletedEventHandler)this.hu;
                    // The loop exits once the value the swap returns compares equal to o, which
                    // happens when no other thread changed hu between the read and the swap.
                    e = (GetFIREContactNameCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFIREContactNameCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hu, e, o))) != o);
            }
            remove {
                GetFIREContactNameCompletedEventHandler e;
                GetFIREContactNameCompletedEventHandler o;
                do {
                    o = (GetFIREContactNameCompletedEventHandler)this.hu;
                    // Removal and addition share field hu and the same swap, so either may force
                    // the other to retry.
                    e = (GetFIREContactNameCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFIREContactNameCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hu, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetFIREContactEmailCompleted stores its chain in field hv.
        /// </summary>
        public event GetFIREContactEmailCompletedEventHandler GetFIREContactEmailCompleted {
            add {
                GetFIREContactEmailCompletedEventHandler e;
                GetFIREContactEmailCompletedEventHandler o;
                do {
                    o = (GetFIREContactEmailCompletedEventHandler)this.hv;
                    // Adding a handler twice produces the chain h,h rather than being ignored, so
                    // each invocation of hv calls it twice.
                    e = (GetFIREContactEmailCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetFIREContactEmailCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hv, e, o))) != o);
            }
            remove {
                GetFIREContactEmailCompletedEventHandler e;
                GetFIREContactEmailCompletedEventHandler o;
                do {
                    o = (GetFIREContactEmailCompletedEventHandler)this.hv;
                    // If the swap returns a chain different from o, the removal is retried against
                    // that chain rather than the stale snapshot.
                    e = (GetFIREContactEmailCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetFIREContactEmailCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hv, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetRecentChangesCompleted stores its chain in field hw.
        /// </summary>
        public event GetRecentChangesCompletedEventHandler GetRecentChangesCompleted {
            add {
                GetRecentChangesCompletedEventHandler e;
                GetRecentChangesCompletedEventHandler o;
                do {
                    o = (GetRecentChangesCompletedEventHandler)this.hw;
                    // Appending keeps earlier subscribers first, so handlers in hw run in the
                    // order their swaps succeeded.
                    e = (GetRecentChangesCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetRecentChangesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hw, e, o))) != o);
            }
            remove {
                GetRecentChangesCompletedEventHandler e;
                GetRecentChangesCompletedEventHandler o;
                do {
                    o = (GetRecentChangesCompletedEventHandler)this.hw;
                    // A handler can be re-subscribed after removal. Each add and remove pair
                    // changes hw independently of the others.
                    e = (GetRecentChangesCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetRecentChangesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hw, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetWageBasesCompleted stores its chain in field hx.
        /// </summary>
        public event GetWageBasesCompletedEventHandler GetWageBasesCompleted {
            add {
                GetWageBasesCompletedEventHandler e;
                GetWageBasesCompletedEventHandler o;
                do {
                    o = (GetWageBasesCompletedEventHandler)this.hx;
                    // A null value yields e equal to o, so the swap simply stores the existing
                    // chain again.
                    e = (GetWageBasesCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetWageBasesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hx, e, o))) != o);
            }
            remove {
                GetWageBasesCompletedEventHandler e;
                GetWageBasesCompletedEventHandler o;
                do {
                    o = (GetWageBasesCompletedEventHandler)this.hx;
                    // When value appears only once in hx, Remove returns the chain without it, or
                    // null if it was the sole handler.
                    e = (GetWageBasesCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetWageBasesCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hx, e, o))) != o);
            }
        }
        
        /// <summary>
        /// GetTransFormsCompleted keeps its subscribers in field hy, following the same lock-free
        /// pattern as every other event here.
        /// </summary>
        public event GetTransFormsCompletedEventHandler GetTransFormsCompleted {
            add {
                GetTransFormsCompletedEventHandler e;
                GetTransFormsCompletedEventHandler o;
                do {
                    o = (GetTransFormsCompletedEventHandler)this.hy;
                    // Worked case: hy holds h1 and value is h2, so Combine yields h1+h2, and the
                    // swap publishes it if hy still holds h1.
                    e = (GetTransFormsCompletedEventHandler)System.Delegate.Combine(o, value);
                } while (((GetTransFormsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hy, e, o))) != o);
            }
            remove {
                GetTransFormsCompletedEventHandler e;
                GetTransFormsCompletedEventHandler o;
                do {
                    o = (GetTransFormsCompletedEventHandler)this.hy;
                    // Worked case: hy holds h1+h2 and value is h1, so Remove yields h2, and the
                    // swap publishes it if hy still holds h1+h2.
                    e = (GetTransFormsCompletedEventHandler)System.Delegate.Remove(o, value);
                } while (((GetTransFormsCompletedEventHandler)(System.Threading.Interlocked.CompareExchange(ref this.hy, e, o))) != o);
            }
        }
    }
}
