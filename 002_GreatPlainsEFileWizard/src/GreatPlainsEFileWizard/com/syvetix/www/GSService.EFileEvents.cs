namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each backing field holds null while its event has no subscribers, and otherwise an
        /// immutable multicast delegate. The accessors below write these fields only through
        /// CompareExchange. A plain assignment anywhere else could erase a concurrent add or
        /// remove, or be lost to one.
        /// </summary>
        private FormsUsageRequestCompletedEventHandler FormsUsageRequestCompletedEvent;
        
        /// <summary>
        /// Code invoking one of these fields should read it once into a local, test that local for
        /// null and invoke it. A second read of the field can see null after the last handler has
        /// been removed in between.
        /// </summary>
        private IsAuthorizedForBinaryStreamCompletedEventHandler IsAuthorizedForBinaryStreamCompletedEvent;
        
        private IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler IsAuthorizedForBinaryStream1099OnlyCompletedEvent;
        
        private GetEmptyEFileInfoCompletedEventHandler GetEmptyEFileInfoCompletedEvent;
        
        private StoreEFileSubmissionEncrypted2CompletedEventHandler StoreEFileSubmissionEncrypted2CompletedEvent;
        
        private StoreEFileSubmissionEncryptedCompletedEventHandler StoreEFileSubmissionEncryptedCompletedEvent;
        
        private StoreEFileSubmissionCompletedEventHandler StoreEFileSubmissionCompletedEvent;
        
        private StoreEFileSubmission2CompletedEventHandler StoreEFileSubmission2CompletedEvent;
        
        private StoreEFileSubmission3CompletedEventHandler StoreEFileSubmission3CompletedEvent;
        
        private SendEFileConfirmation3CompletedEventHandler SendEFileConfirmation3CompletedEvent;
        
        private GetLastEFileSubmissionCompletedEventHandler GetLastEFileSubmissionCompletedEvent;
        
        private StartServerAppRunningCompletedEventHandler StartServerAppRunningCompletedEvent;
        
        private GetGenericStatusNewCompletedEventHandler GetGenericStatusNewCompletedEvent;
        
        private GetGenericEFileStatusCompletedEventHandler GetGenericEFileStatusCompletedEvent;
        
        private Upload94xSubmissionCompletedEventHandler Upload94xSubmissionCompletedEvent;
        
        private Cancel94xSubsmissionCompletedEventHandler Cancel94xSubsmissionCompletedEvent;
        
        private Get94xSubStatusCompletedEventHandler Get94xSubStatusCompletedEvent;
        
        private GetFieldMap401kInfoCompletedEventHandler GetFieldMap401kInfoCompletedEvent;
        
        private GetSupported401kBanksCompletedEventHandler GetSupported401kBanksCompletedEvent;
        
        private GetSupportedNewHireStatesCompletedEventHandler GetSupportedNewHireStatesCompletedEvent;
        
        private GetAgencyInfoCompletedEventHandler GetAgencyInfoCompletedEvent;
        
        private NHrequiresSUTAidCompletedEventHandler NHrequiresSUTAidCompletedEvent;

        private GetNewHireInstructionsFromAbbrevCompletedEventHandler GetNewHireInstructionsFromAbbrevCompletedEvent;

        private GetNewHireInstructionsCompletedEventHandler GetNewHireInstructionsCompletedEvent;

        private GetEFileURLinfoCompletedEventHandler GetEFileURLinfoCompletedEvent;

        private SetTypicaPasswordCompletedEventHandler SetTypicaPasswordCompletedEvent;

        /// <summary>
        /// Subscribing never takes a lock. A handler may add or remove itself or others while it
        /// runs, and threads subscribing at once do not block one another.
        /// </summary>
        public event FormsUsageRequestCompletedEventHandler FormsUsageRequestCompleted {
            add {
                // This first read needs no barrier. If it is stale, the exchange below fails once
                // and hands back the current value.
                FormsUsageRequestCompletedEventHandler formsUsageRequestCompletedEvent = this.FormsUsageRequestCompletedEvent;
                FormsUsageRequestCompletedEventHandler expected;
                // The loop test casts both sides to object so that it compares references, as
                // CompareExchange itself does. Delegate equality compares invocation lists
                // instead. Another thread could publish a distinct but equal delegate, and the
                // loop would then end even though the exchange failed and this handler was never
                // stored.
                do {
                    expected = formsUsageRequestCompletedEvent;
                    // updated is rebuilt from the latest expected on every pass. A handler that
                    // another thread added or removed meanwhile is therefore kept in the result,
                    // not overwritten.
                    FormsUsageRequestCompletedEventHandler updated = (FormsUsageRequestCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange writes updated only if the field still holds the exact
                    // reference in expected. It returns whatever the field held at that moment. If
                    // that equals expected, this add went in. Anything else means another thread
                    // changed the field in between, and the returned value becomes the base for
                    // the next pass.
                    formsUsageRequestCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.FormsUsageRequestCompletedEvent, updated, expected);
                } while ((object)formsUsageRequestCompletedEvent != (object)expected);
            }
            // Remove uses the same retry as add, so an unsubscribe that overlaps a subscribe keeps
            // the effects of both.
            remove {
                FormsUsageRequestCompletedEventHandler formsUsageRequestCompletedEvent = this.FormsUsageRequestCompletedEvent;
                FormsUsageRequestCompletedEventHandler expected;
                do {
                    expected = formsUsageRequestCompletedEvent;
                    FormsUsageRequestCompletedEventHandler updated = (FormsUsageRequestCompletedEventHandler)System.Delegate.Remove(expected, value);
                    formsUsageRequestCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.FormsUsageRequestCompletedEvent, updated, expected);
                } while ((object)formsUsageRequestCompletedEvent != (object)expected);
            }
        }
        
        public event IsAuthorizedForBinaryStreamCompletedEventHandler IsAuthorizedForBinaryStreamCompleted {
            add {
                IsAuthorizedForBinaryStreamCompletedEventHandler authorizedForBinaryStreamCompletedEvent = this.IsAuthorizedForBinaryStreamCompletedEvent;
                IsAuthorizedForBinaryStreamCompletedEventHandler expected;
                do {
                    expected = authorizedForBinaryStreamCompletedEvent;
                    // Combine with a null expected returns value itself. The first subscriber is
                    // stored as a single delegate, not wrapped in a list.
                    IsAuthorizedForBinaryStreamCompletedEventHandler updated = (IsAuthorizedForBinaryStreamCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // Combine with a null value returns expected unchanged. The exchange then
                    // swaps a reference for itself, and the loop ends after one pass with nothing
                    // changed.
                    authorizedForBinaryStreamCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.IsAuthorizedForBinaryStreamCompletedEvent, updated, expected);
                } while ((object)authorizedForBinaryStreamCompletedEvent != (object)expected);
            }
            remove {
                IsAuthorizedForBinaryStreamCompletedEventHandler authorizedForBinaryStreamCompletedEvent = this.IsAuthorizedForBinaryStreamCompletedEvent;
                IsAuthorizedForBinaryStreamCompletedEventHandler expected;
                do {
                    expected = authorizedForBinaryStreamCompletedEvent;
                    // Remove with a null value returns expected as it is, so unsubscribing null
                    // does nothing.
                    IsAuthorizedForBinaryStreamCompletedEventHandler updated = (IsAuthorizedForBinaryStreamCompletedEventHandler)System.Delegate.Remove(expected, value);
                    authorizedForBinaryStreamCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.IsAuthorizedForBinaryStreamCompletedEvent, updated, expected);
                } while ((object)authorizedForBinaryStreamCompletedEvent != (object)expected);
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added, because Combine appends value after the
        /// existing list.
        /// </summary>
        public event IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler IsAuthorizedForBinaryStream1099OnlyCompleted {
            add {
                IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler authorizedForBinaryStream1099OnlyCompletedEvent = this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent;
                IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler expected;
                do {
                    expected = authorizedForBinaryStream1099OnlyCompletedEvent;
                    // Adding the same handler twice is allowed and makes it run twice per raise;
                    // nothing checks for duplicates.
                    IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler updated = (IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler)System.Delegate.Combine(expected, value);
                    authorizedForBinaryStream1099OnlyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent, updated, expected);
                } while ((object)authorizedForBinaryStream1099OnlyCompletedEvent != (object)expected);
            }
            remove {
                IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler authorizedForBinaryStream1099OnlyCompletedEvent = this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent;
                IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler expected;
                do {
                    expected = authorizedForBinaryStream1099OnlyCompletedEvent;
                    // With duplicates, one Remove drops only the last occurrence of value. Earlier
                    // copies stay subscribed until each is removed in turn.
                    IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler updated = (IsAuthorizedForBinaryStream1099OnlyCompletedEventHandler)System.Delegate.Remove(expected, value);
                    authorizedForBinaryStream1099OnlyCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.IsAuthorizedForBinaryStream1099OnlyCompletedEvent, updated, expected);
                } while ((object)authorizedForBinaryStream1099OnlyCompletedEvent != (object)expected);
            }
        }
        
        public event GetEmptyEFileInfoCompletedEventHandler GetEmptyEFileInfoCompleted {
            add {
                GetEmptyEFileInfoCompletedEventHandler getEmptyEFileInfoCompletedEvent = this.GetEmptyEFileInfoCompletedEvent;
                GetEmptyEFileInfoCompletedEventHandler expected;
                do {
                    expected = getEmptyEFileInfoCompletedEvent;
                    GetEmptyEFileInfoCompletedEventHandler updated = (GetEmptyEFileInfoCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getEmptyEFileInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetEmptyEFileInfoCompletedEvent, updated, expected);
                } while ((object)getEmptyEFileInfoCompletedEvent != (object)expected);
            }
            remove {
                GetEmptyEFileInfoCompletedEventHandler getEmptyEFileInfoCompletedEvent = this.GetEmptyEFileInfoCompletedEvent;
                GetEmptyEFileInfoCompletedEventHandler expected;
                do {
                    expected = getEmptyEFileInfoCompletedEvent;
                    // Removing the only remaining handler makes Remove return null. The field then
                    // goes back to the no-subscriber state.
                    GetEmptyEFileInfoCompletedEventHandler updated = (GetEmptyEFileInfoCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getEmptyEFileInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetEmptyEFileInfoCompletedEvent, updated, expected);
                } while ((object)getEmptyEFileInfoCompletedEvent != (object)expected);
            }
        }
        
        public event StoreEFileSubmissionEncrypted2CompletedEventHandler StoreEFileSubmissionEncrypted2Completed {
            add {
                StoreEFileSubmissionEncrypted2CompletedEventHandler storeEFileSubmissionEncrypted2CompletedEvent = this.StoreEFileSubmissionEncrypted2CompletedEvent;
                StoreEFileSubmissionEncrypted2CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionEncrypted2CompletedEvent;
                    StoreEFileSubmissionEncrypted2CompletedEventHandler updated = (StoreEFileSubmissionEncrypted2CompletedEventHandler)System.Delegate.Combine(expected, value);
                    storeEFileSubmissionEncrypted2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionEncrypted2CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionEncrypted2CompletedEvent != (object)expected);
            }
            remove {
                StoreEFileSubmissionEncrypted2CompletedEventHandler storeEFileSubmissionEncrypted2CompletedEvent = this.StoreEFileSubmissionEncrypted2CompletedEvent;
                StoreEFileSubmissionEncrypted2CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionEncrypted2CompletedEvent;
                    // Removing a handler that is not subscribed returns expected unchanged and
                    // throws nothing.
                    StoreEFileSubmissionEncrypted2CompletedEventHandler updated = (StoreEFileSubmissionEncrypted2CompletedEventHandler)System.Delegate.Remove(expected, value);
                    storeEFileSubmissionEncrypted2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionEncrypted2CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionEncrypted2CompletedEvent != (object)expected);
            }
        }
        
        public event StoreEFileSubmissionEncryptedCompletedEventHandler StoreEFileSubmissionEncryptedCompleted {
            add {
                StoreEFileSubmissionEncryptedCompletedEventHandler storeEFileSubmissionEncryptedCompletedEvent = this.StoreEFileSubmissionEncryptedCompletedEvent;
                StoreEFileSubmissionEncryptedCompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionEncryptedCompletedEvent;
                    StoreEFileSubmissionEncryptedCompletedEventHandler updated = (StoreEFileSubmissionEncryptedCompletedEventHandler)System.Delegate.Combine(expected, value);
                    storeEFileSubmissionEncryptedCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionEncryptedCompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionEncryptedCompletedEvent != (object)expected);
            }
            remove {
                StoreEFileSubmissionEncryptedCompletedEventHandler storeEFileSubmissionEncryptedCompletedEvent = this.StoreEFileSubmissionEncryptedCompletedEvent;
                StoreEFileSubmissionEncryptedCompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionEncryptedCompletedEvent;
                    // Remove matches by target and method, not by reference. A fresh delegate over
                    // the same instance method removes the one added earlier. A separately written
                    // lambda with the same body is a different method and matches nothing.
                    StoreEFileSubmissionEncryptedCompletedEventHandler updated = (StoreEFileSubmissionEncryptedCompletedEventHandler)System.Delegate.Remove(expected, value);
                    storeEFileSubmissionEncryptedCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionEncryptedCompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionEncryptedCompletedEvent != (object)expected);
            }
        }

        public event StoreEFileSubmissionCompletedEventHandler StoreEFileSubmissionCompleted {
            add {
                StoreEFileSubmissionCompletedEventHandler storeEFileSubmissionCompletedEvent = this.StoreEFileSubmissionCompletedEvent;
                StoreEFileSubmissionCompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionCompletedEvent;
                    // A multicast value is appended as a whole, with each of its targets placed
                    // after the existing ones.
                    StoreEFileSubmissionCompletedEventHandler updated = (StoreEFileSubmissionCompletedEventHandler)System.Delegate.Combine(expected, value);
                    storeEFileSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionCompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionCompletedEvent != (object)expected);
            }
            remove {
                StoreEFileSubmissionCompletedEventHandler storeEFileSubmissionCompletedEvent = this.StoreEFileSubmissionCompletedEvent;
                StoreEFileSubmissionCompletedEventHandler expected;
                do {
                    expected = storeEFileSubmissionCompletedEvent;
                    // If value is itself multicast, Remove takes out its whole invocation list
                    // only where that list appears as one contiguous run, using the last such run.
                    // Otherwise nothing is removed.
                    StoreEFileSubmissionCompletedEventHandler updated = (StoreEFileSubmissionCompletedEventHandler)System.Delegate.Remove(expected, value);
                    storeEFileSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmissionCompletedEvent, updated, expected);
                } while ((object)storeEFileSubmissionCompletedEvent != (object)expected);
            }
        }

        public event StoreEFileSubmission2CompletedEventHandler StoreEFileSubmission2Completed {
            add {
                StoreEFileSubmission2CompletedEventHandler storeEFileSubmission2CompletedEvent = this.StoreEFileSubmission2CompletedEvent;
                StoreEFileSubmission2CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmission2CompletedEvent;
                    // This cast cannot fail. Combine returns a delegate of the same type as its
                    // non-null operands, and both are typed as this handler.
                    StoreEFileSubmission2CompletedEventHandler updated = (StoreEFileSubmission2CompletedEventHandler)System.Delegate.Combine(expected, value);
                    storeEFileSubmission2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmission2CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmission2CompletedEvent != (object)expected);
            }
            remove {
                StoreEFileSubmission2CompletedEventHandler storeEFileSubmission2CompletedEvent = this.StoreEFileSubmission2CompletedEvent;
                StoreEFileSubmission2CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmission2CompletedEvent;
                    StoreEFileSubmission2CompletedEventHandler updated = (StoreEFileSubmission2CompletedEventHandler)System.Delegate.Remove(expected, value);
                    // Each pass allocates a new delegate, and losing the exchange only discards
                    // that allocation. Every failed pass means another thread's change went in, so
                    // some thread always completes.
                    storeEFileSubmission2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmission2CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmission2CompletedEvent != (object)expected);
            }
        }

        public event StoreEFileSubmission3CompletedEventHandler StoreEFileSubmission3Completed {
            add {
                StoreEFileSubmission3CompletedEventHandler storeEFileSubmission3CompletedEvent = this.StoreEFileSubmission3CompletedEvent;
                StoreEFileSubmission3CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmission3CompletedEvent;
                    StoreEFileSubmission3CompletedEventHandler updated = (StoreEFileSubmission3CompletedEventHandler)System.Delegate.Combine(expected, value);
                    // Combine never changes expected; it builds a new delegate. A raise already
                    // invoking the old snapshot will not call a handler added now.
                    storeEFileSubmission3CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmission3CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmission3CompletedEvent != (object)expected);
            }
            remove {
                StoreEFileSubmission3CompletedEventHandler storeEFileSubmission3CompletedEvent = this.StoreEFileSubmission3CompletedEvent;
                StoreEFileSubmission3CompletedEventHandler expected;
                do {
                    expected = storeEFileSubmission3CompletedEvent;
                    StoreEFileSubmission3CompletedEventHandler updated = (StoreEFileSubmission3CompletedEventHandler)System.Delegate.Remove(expected, value);
                    // A handler removed here may still be called once afterwards. A raise that
                    // read the field before this exchange keeps the old list. Handlers must
                    // tolerate a call that arrives after they unsubscribe.
                    storeEFileSubmission3CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StoreEFileSubmission3CompletedEvent, updated, expected);
                } while ((object)storeEFileSubmission3CompletedEvent != (object)expected);
            }
        }

        /// <summary>
        /// Every event below repeats these accessors over its own field and handler type.
        /// CompareExchange is generic over the field's type, so passing another event's field by
        /// mistake will not build.
        /// </summary>
        public event SendEFileConfirmation3CompletedEventHandler SendEFileConfirmation3Completed {
            add {
                SendEFileConfirmation3CompletedEventHandler sendEFileConfirmation3CompletedEvent = this.SendEFileConfirmation3CompletedEvent;
                SendEFileConfirmation3CompletedEventHandler expected;
                do {
                    expected = sendEFileConfirmation3CompletedEvent;
                    SendEFileConfirmation3CompletedEventHandler updated = (SendEFileConfirmation3CompletedEventHandler)System.Delegate.Combine(expected, value);
                    sendEFileConfirmation3CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.SendEFileConfirmation3CompletedEvent, updated, expected);
                } while ((object)sendEFileConfirmation3CompletedEvent != (object)expected);
            }
            // Removing from a field that is still null gives null back. The exchange of null for
            // null succeeds at once, so unsubscribing from an event that never had handlers does
            // nothing.
            remove {
                SendEFileConfirmation3CompletedEventHandler sendEFileConfirmation3CompletedEvent = this.SendEFileConfirmation3CompletedEvent;
                SendEFileConfirmation3CompletedEventHandler expected;
                do {
                    expected = sendEFileConfirmation3CompletedEvent;
                    SendEFileConfirmation3CompletedEventHandler updated = (SendEFileConfirmation3CompletedEventHandler)System.Delegate.Remove(expected, value);
                    sendEFileConfirmation3CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.SendEFileConfirmation3CompletedEvent, updated, expected);
                } while ((object)sendEFileConfirmation3CompletedEvent != (object)expected);
            }
        }

        /// <summary>
        /// A subscribed delegate holds a reference to its target. The handler's object stays
        /// reachable for as long as this instance keeps it in the list.
        /// </summary>
        public event GetLastEFileSubmissionCompletedEventHandler GetLastEFileSubmissionCompleted {
            add {
                GetLastEFileSubmissionCompletedEventHandler getLastEFileSubmissionCompletedEvent = this.GetLastEFileSubmissionCompletedEvent;
                GetLastEFileSubmissionCompletedEventHandler expected;
                do {
                    expected = getLastEFileSubmissionCompletedEvent;
                    GetLastEFileSubmissionCompletedEventHandler updated = (GetLastEFileSubmissionCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getLastEFileSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetLastEFileSubmissionCompletedEvent, updated, expected);
                } while ((object)getLastEFileSubmissionCompletedEvent != (object)expected);
            }
            // Unsubscribing is what drops that reference. A subscriber meant to live shorter than
            // this object has to remove its handler.
            remove {
                GetLastEFileSubmissionCompletedEventHandler getLastEFileSubmissionCompletedEvent = this.GetLastEFileSubmissionCompletedEvent;
                GetLastEFileSubmissionCompletedEventHandler expected;
                do {
                    expected = getLastEFileSubmissionCompletedEvent;
                    GetLastEFileSubmissionCompletedEventHandler updated = (GetLastEFileSubmissionCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getLastEFileSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetLastEFileSubmissionCompletedEvent, updated, expected);
                } while ((object)getLastEFileSubmissionCompletedEvent != (object)expected);
            }
        }

        public event StartServerAppRunningCompletedEventHandler StartServerAppRunningCompleted {
            add {
                StartServerAppRunningCompletedEventHandler startServerAppRunningCompletedEvent = this.StartServerAppRunningCompletedEvent;
                StartServerAppRunningCompletedEventHandler expected;
                do {
                    expected = startServerAppRunningCompletedEvent;
                    // When several threads add at once, the resulting order follows the order in
                    // which their exchanges succeed, not the order in which += was called.
                    StartServerAppRunningCompletedEventHandler updated = (StartServerAppRunningCompletedEventHandler)System.Delegate.Combine(expected, value);
                    startServerAppRunningCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StartServerAppRunningCompletedEvent, updated, expected);
                } while ((object)startServerAppRunningCompletedEvent != (object)expected);
            }
            remove {
                StartServerAppRunningCompletedEventHandler startServerAppRunningCompletedEvent = this.StartServerAppRunningCompletedEvent;
                StartServerAppRunningCompletedEventHandler expected;
                do {
                    expected = startServerAppRunningCompletedEvent;
                    StartServerAppRunningCompletedEventHandler updated = (StartServerAppRunningCompletedEventHandler)System.Delegate.Remove(expected, value);
                    startServerAppRunningCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.StartServerAppRunningCompletedEvent, updated, expected);
                } while ((object)startServerAppRunningCompletedEvent != (object)expected);
            }
        }

        /// <summary>
        /// If the stored delegate is invoked directly and one handler throws, the handlers after it
        /// in the list do not run.
        /// </summary>
        public event GetGenericStatusNewCompletedEventHandler GetGenericStatusNewCompleted {
            add {
                GetGenericStatusNewCompletedEventHandler getGenericStatusNewCompletedEvent = this.GetGenericStatusNewCompletedEvent;
                GetGenericStatusNewCompletedEventHandler expected;
                do {
                    expected = getGenericStatusNewCompletedEvent;
                    GetGenericStatusNewCompletedEventHandler updated = (GetGenericStatusNewCompletedEventHandler)System.Delegate.Combine(expected, value);
                    // The loop takes the value returned by CompareExchange as its next base, not a
                    // fresh read of the field. That is the exact value that defeated the exchange,
                    // with no extra window opened.
                    getGenericStatusNewCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetGenericStatusNewCompletedEvent, updated, expected);
                } while ((object)getGenericStatusNewCompletedEvent != (object)expected);
            }
            remove {
                GetGenericStatusNewCompletedEventHandler getGenericStatusNewCompletedEvent = this.GetGenericStatusNewCompletedEvent;
                GetGenericStatusNewCompletedEventHandler expected;
                do {
                    expected = getGenericStatusNewCompletedEvent;
                    GetGenericStatusNewCompletedEventHandler updated = (GetGenericStatusNewCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getGenericStatusNewCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetGenericStatusNewCompletedEvent, updated, expected);
                } while ((object)getGenericStatusNewCompletedEvent != (object)expected);
            }
        }

        /// <summary>
        /// Because the accessors are written out, the event name cannot be invoked or assigned,
        /// even inside this class. Any raise has to go through the backing field, which carries the
        /// Event suffix.
        /// </summary>
        public event GetGenericEFileStatusCompletedEventHandler GetGenericEFileStatusCompleted {
            add {
                GetGenericEFileStatusCompletedEventHandler getGenericEFileStatusCompletedEvent = this.GetGenericEFileStatusCompletedEvent;
                GetGenericEFileStatusCompletedEventHandler expected;
                do {
                    expected = getGenericEFileStatusCompletedEvent;
                    GetGenericEFileStatusCompletedEventHandler updated = (GetGenericEFileStatusCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getGenericEFileStatusCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetGenericEFileStatusCompletedEvent, updated, expected);
                } while ((object)getGenericEFileStatusCompletedEvent != (object)expected);
            }
            remove {
                GetGenericEFileStatusCompletedEventHandler getGenericEFileStatusCompletedEvent = this.GetGenericEFileStatusCompletedEvent;
                GetGenericEFileStatusCompletedEventHandler expected;
                do {
                    expected = getGenericEFileStatusCompletedEvent;
                    GetGenericEFileStatusCompletedEventHandler updated = (GetGenericEFileStatusCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getGenericEFileStatusCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetGenericEFileStatusCompletedEvent, updated, expected);
                } while ((object)getGenericEFileStatusCompletedEvent != (object)expected);
            }
        }

        public event Upload94xSubmissionCompletedEventHandler Upload94xSubmissionCompleted {
            add {
                Upload94xSubmissionCompletedEventHandler upload94xSubmissionCompletedEvent = this.Upload94xSubmissionCompletedEvent;
                Upload94xSubmissionCompletedEventHandler expected;
                do {
                    expected = upload94xSubmissionCompletedEvent;
                    Upload94xSubmissionCompletedEventHandler updated = (Upload94xSubmissionCompletedEventHandler)System.Delegate.Combine(expected, value);
                    upload94xSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Upload94xSubmissionCompletedEvent, updated, expected);
                } while ((object)upload94xSubmissionCompletedEvent != (object)expected);
            }
            remove {
                Upload94xSubmissionCompletedEventHandler upload94xSubmissionCompletedEvent = this.Upload94xSubmissionCompletedEvent;
                Upload94xSubmissionCompletedEventHandler expected;
                do {
                    expected = upload94xSubmissionCompletedEvent;
                    Upload94xSubmissionCompletedEventHandler updated = (Upload94xSubmissionCompletedEventHandler)System.Delegate.Remove(expected, value);
                    upload94xSubmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Upload94xSubmissionCompletedEvent, updated, expected);
                } while ((object)upload94xSubmissionCompletedEvent != (object)expected);
            }
        }

        public event Cancel94xSubsmissionCompletedEventHandler Cancel94xSubsmissionCompleted {
            add {
                Cancel94xSubsmissionCompletedEventHandler cancel94xSubsmissionCompletedEvent = this.Cancel94xSubsmissionCompletedEvent;
                Cancel94xSubsmissionCompletedEventHandler expected;
                do {
                    expected = cancel94xSubsmissionCompletedEvent;
                    Cancel94xSubsmissionCompletedEventHandler updated = (Cancel94xSubsmissionCompletedEventHandler)System.Delegate.Combine(expected, value);
                    cancel94xSubsmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Cancel94xSubsmissionCompletedEvent, updated, expected);
                } while ((object)cancel94xSubsmissionCompletedEvent != (object)expected);
            }
            remove {
                Cancel94xSubsmissionCompletedEventHandler cancel94xSubsmissionCompletedEvent = this.Cancel94xSubsmissionCompletedEvent;
                Cancel94xSubsmissionCompletedEventHandler expected;
                do {
                    expected = cancel94xSubsmissionCompletedEvent;
                    Cancel94xSubsmissionCompletedEventHandler updated = (Cancel94xSubsmissionCompletedEventHandler)System.Delegate.Remove(expected, value);
                    cancel94xSubsmissionCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Cancel94xSubsmissionCompletedEvent, updated, expected);
                } while ((object)cancel94xSubsmissionCompletedEvent != (object)expected);
            }
        }

        public event Get94xSubStatusCompletedEventHandler Get94xSubStatusCompleted {
            add {
                Get94xSubStatusCompletedEventHandler get94xSubStatusCompletedEvent = this.Get94xSubStatusCompletedEvent;
                Get94xSubStatusCompletedEventHandler expected;
                do {
                    expected = get94xSubStatusCompletedEvent;
                    Get94xSubStatusCompletedEventHandler updated = (Get94xSubStatusCompletedEventHandler)System.Delegate.Combine(expected, value);
                    get94xSubStatusCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Get94xSubStatusCompletedEvent, updated, expected);
                } while ((object)get94xSubStatusCompletedEvent != (object)expected);
            }
            remove {
                Get94xSubStatusCompletedEventHandler get94xSubStatusCompletedEvent = this.Get94xSubStatusCompletedEvent;
                Get94xSubStatusCompletedEventHandler expected;
                do {
                    expected = get94xSubStatusCompletedEvent;
                    Get94xSubStatusCompletedEventHandler updated = (Get94xSubStatusCompletedEventHandler)System.Delegate.Remove(expected, value);
                    get94xSubStatusCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.Get94xSubStatusCompletedEvent, updated, expected);
                } while ((object)get94xSubStatusCompletedEvent != (object)expected);
            }
        }

        public event GetFieldMap401kInfoCompletedEventHandler GetFieldMap401kInfoCompleted {
            add {
                GetFieldMap401kInfoCompletedEventHandler getFieldMap401kInfoCompletedEvent = this.GetFieldMap401kInfoCompletedEvent;
                GetFieldMap401kInfoCompletedEventHandler expected;
                do {
                    expected = getFieldMap401kInfoCompletedEvent;
                    GetFieldMap401kInfoCompletedEventHandler updated = (GetFieldMap401kInfoCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getFieldMap401kInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetFieldMap401kInfoCompletedEvent, updated, expected);
                } while ((object)getFieldMap401kInfoCompletedEvent != (object)expected);
            }
            remove {
                GetFieldMap401kInfoCompletedEventHandler getFieldMap401kInfoCompletedEvent = this.GetFieldMap401kInfoCompletedEvent;
                GetFieldMap401kInfoCompletedEventHandler expected;
                do {
                    expected = getFieldMap401kInfoCompletedEvent;
                    GetFieldMap401kInfoCompletedEventHandler updated = (GetFieldMap401kInfoCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getFieldMap401kInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetFieldMap401kInfoCompletedEvent, updated, expected);
                } while ((object)getFieldMap401kInfoCompletedEvent != (object)expected);
            }
        }

        public event GetSupported401kBanksCompletedEventHandler GetSupported401kBanksCompleted {
            add {
                GetSupported401kBanksCompletedEventHandler getSupported401kBanksCompletedEvent = this.GetSupported401kBanksCompletedEvent;
                GetSupported401kBanksCompletedEventHandler expected;
                do {
                    expected = getSupported401kBanksCompletedEvent;
                    GetSupported401kBanksCompletedEventHandler updated = (GetSupported401kBanksCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getSupported401kBanksCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSupported401kBanksCompletedEvent, updated, expected);
                } while ((object)getSupported401kBanksCompletedEvent != (object)expected);
            }
            remove {
                GetSupported401kBanksCompletedEventHandler getSupported401kBanksCompletedEvent = this.GetSupported401kBanksCompletedEvent;
                GetSupported401kBanksCompletedEventHandler expected;
                do {
                    expected = getSupported401kBanksCompletedEvent;
                    GetSupported401kBanksCompletedEventHandler updated = (GetSupported401kBanksCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getSupported401kBanksCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSupported401kBanksCompletedEvent, updated, expected);
                } while ((object)getSupported401kBanksCompletedEvent != (object)expected);
            }
        }

        public event GetSupportedNewHireStatesCompletedEventHandler GetSupportedNewHireStatesCompleted {
            add {
                GetSupportedNewHireStatesCompletedEventHandler getSupportedNewHireStatesCompletedEvent = this.GetSupportedNewHireStatesCompletedEvent;
                GetSupportedNewHireStatesCompletedEventHandler expected;
                do {
                    expected = getSupportedNewHireStatesCompletedEvent;
                    GetSupportedNewHireStatesCompletedEventHandler updated = (GetSupportedNewHireStatesCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getSupportedNewHireStatesCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSupportedNewHireStatesCompletedEvent, updated, expected);
                } while ((object)getSupportedNewHireStatesCompletedEvent != (object)expected);
            }
            remove {
                GetSupportedNewHireStatesCompletedEventHandler getSupportedNewHireStatesCompletedEvent = this.GetSupportedNewHireStatesCompletedEvent;
                GetSupportedNewHireStatesCompletedEventHandler expected;
                do {
                    expected = getSupportedNewHireStatesCompletedEvent;
                    GetSupportedNewHireStatesCompletedEventHandler updated = (GetSupportedNewHireStatesCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getSupportedNewHireStatesCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSupportedNewHireStatesCompletedEvent, updated, expected);
                } while ((object)getSupportedNewHireStatesCompletedEvent != (object)expected);
            }
        }

        public event GetAgencyInfoCompletedEventHandler GetAgencyInfoCompleted {
            add {
                GetAgencyInfoCompletedEventHandler getAgencyInfoCompletedEvent = this.GetAgencyInfoCompletedEvent;
                GetAgencyInfoCompletedEventHandler expected;
                do {
                    expected = getAgencyInfoCompletedEvent;
                    GetAgencyInfoCompletedEventHandler updated = (GetAgencyInfoCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getAgencyInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAgencyInfoCompletedEvent, updated, expected);
                } while ((object)getAgencyInfoCompletedEvent != (object)expected);
            }
            remove {
                GetAgencyInfoCompletedEventHandler getAgencyInfoCompletedEvent = this.GetAgencyInfoCompletedEvent;
                GetAgencyInfoCompletedEventHandler expected;
                do {
                    expected = getAgencyInfoCompletedEvent;
                    GetAgencyInfoCompletedEventHandler updated = (GetAgencyInfoCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getAgencyInfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAgencyInfoCompletedEvent, updated, expected);
                } while ((object)getAgencyInfoCompletedEvent != (object)expected);
            }
        }

        public event NHrequiresSUTAidCompletedEventHandler NHrequiresSUTAidCompleted {
            add {
                NHrequiresSUTAidCompletedEventHandler nHrequiresSUTAidCompletedEvent = this.NHrequiresSUTAidCompletedEvent;
                NHrequiresSUTAidCompletedEventHandler expected;
                do {
                    expected = nHrequiresSUTAidCompletedEvent;
                    NHrequiresSUTAidCompletedEventHandler updated = (NHrequiresSUTAidCompletedEventHandler)System.Delegate.Combine(expected, value);
                    nHrequiresSUTAidCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.NHrequiresSUTAidCompletedEvent, updated, expected);
                } while ((object)nHrequiresSUTAidCompletedEvent != (object)expected);
            }
            remove {
                NHrequiresSUTAidCompletedEventHandler nHrequiresSUTAidCompletedEvent = this.NHrequiresSUTAidCompletedEvent;
                NHrequiresSUTAidCompletedEventHandler expected;
                do {
                    expected = nHrequiresSUTAidCompletedEvent;
                    NHrequiresSUTAidCompletedEventHandler updated = (NHrequiresSUTAidCompletedEventHandler)System.Delegate.Remove(expected, value);
                    nHrequiresSUTAidCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.NHrequiresSUTAidCompletedEvent, updated, expected);
                } while ((object)nHrequiresSUTAidCompletedEvent != (object)expected);
            }
        }

        public event GetNewHireInstructionsFromAbbrevCompletedEventHandler GetNewHireInstructionsFromAbbrevCompleted {
            add {
                GetNewHireInstructionsFromAbbrevCompletedEventHandler getNewHireInstructionsFromAbbrevCompletedEvent = this.GetNewHireInstructionsFromAbbrevCompletedEvent;
                GetNewHireInstructionsFromAbbrevCompletedEventHandler expected;
                do {
                    expected = getNewHireInstructionsFromAbbrevCompletedEvent;
                    GetNewHireInstructionsFromAbbrevCompletedEventHandler updated = (GetNewHireInstructionsFromAbbrevCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getNewHireInstructionsFromAbbrevCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetNewHireInstructionsFromAbbrevCompletedEvent, updated, expected);
                } while ((object)getNewHireInstructionsFromAbbrevCompletedEvent != (object)expected);
            }
            remove {
                GetNewHireInstructionsFromAbbrevCompletedEventHandler getNewHireInstructionsFromAbbrevCompletedEvent = this.GetNewHireInstructionsFromAbbrevCompletedEvent;
                GetNewHireInstructionsFromAbbrevCompletedEventHandler expected;
                do {
                    expected = getNewHireInstructionsFromAbbrevCompletedEvent;
                    GetNewHireInstructionsFromAbbrevCompletedEventHandler updated = (GetNewHireInstructionsFromAbbrevCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getNewHireInstructionsFromAbbrevCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetNewHireInstructionsFromAbbrevCompletedEvent, updated, expected);
                } while ((object)getNewHireInstructionsFromAbbrevCompletedEvent != (object)expected);
            }
        }

        public event GetNewHireInstructionsCompletedEventHandler GetNewHireInstructionsCompleted {
            add {
                GetNewHireInstructionsCompletedEventHandler getNewHireInstructionsCompletedEvent = this.GetNewHireInstructionsCompletedEvent;
                GetNewHireInstructionsCompletedEventHandler expected;
                do {
                    expected = getNewHireInstructionsCompletedEvent;
                    GetNewHireInstructionsCompletedEventHandler updated = (GetNewHireInstructionsCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getNewHireInstructionsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetNewHireInstructionsCompletedEvent, updated, expected);
                } while ((object)getNewHireInstructionsCompletedEvent != (object)expected);
            }
            remove {
                GetNewHireInstructionsCompletedEventHandler getNewHireInstructionsCompletedEvent = this.GetNewHireInstructionsCompletedEvent;
                GetNewHireInstructionsCompletedEventHandler expected;
                do {
                    expected = getNewHireInstructionsCompletedEvent;
                    GetNewHireInstructionsCompletedEventHandler updated = (GetNewHireInstructionsCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getNewHireInstructionsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetNewHireInstructionsCompletedEvent, updated, expected);
                } while ((object)getNewHireInstructionsCompletedEvent != (object)expected);
            }
        }

        public event GetEFileURLinfoCompletedEventHandler GetEFileURLinfoCompleted {
            add {
                GetEFileURLinfoCompletedEventHandler getEFileURLinfoCompletedEvent = this.GetEFileURLinfoCompletedEvent;
                GetEFileURLinfoCompletedEventHandler expected;
                do {
                    expected = getEFileURLinfoCompletedEvent;
                    GetEFileURLinfoCompletedEventHandler updated = (GetEFileURLinfoCompletedEventHandler)System.Delegate.Combine(expected, value);
                    getEFileURLinfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetEFileURLinfoCompletedEvent, updated, expected);
                } while ((object)getEFileURLinfoCompletedEvent != (object)expected);
            }
            remove {
                GetEFileURLinfoCompletedEventHandler getEFileURLinfoCompletedEvent = this.GetEFileURLinfoCompletedEvent;
                GetEFileURLinfoCompletedEventHandler expected;
                do {
                    expected = getEFileURLinfoCompletedEvent;
                    GetEFileURLinfoCompletedEventHandler updated = (GetEFileURLinfoCompletedEventHandler)System.Delegate.Remove(expected, value);
                    getEFileURLinfoCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetEFileURLinfoCompletedEvent, updated, expected);
                } while ((object)getEFileURLinfoCompletedEvent != (object)expected);
            }
        }

        public event SetTypicaPasswordCompletedEventHandler SetTypicaPasswordCompleted {
            add {
                SetTypicaPasswordCompletedEventHandler setTypicaPasswordCompletedEvent = this.SetTypicaPasswordCompletedEvent;
                SetTypicaPasswordCompletedEventHandler expected;
                do {
                    expected = setTypicaPasswordCompletedEvent;
                    SetTypicaPasswordCompletedEventHandler updated = (SetTypicaPasswordCompletedEventHandler)System.Delegate.Combine(expected, value);
                    setTypicaPasswordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.SetTypicaPasswordCompletedEvent, updated, expected);
                } while ((object)setTypicaPasswordCompletedEvent != (object)expected);
            }
            remove {
                SetTypicaPasswordCompletedEventHandler setTypicaPasswordCompletedEvent = this.SetTypicaPasswordCompletedEvent;
                SetTypicaPasswordCompletedEventHandler expected;
                do {
                    expected = setTypicaPasswordCompletedEvent;
                    SetTypicaPasswordCompletedEventHandler updated = (SetTypicaPasswordCompletedEventHandler)System.Delegate.Remove(expected, value);
                    setTypicaPasswordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.SetTypicaPasswordCompletedEvent, updated, expected);
                } while ((object)setTypicaPasswordCompletedEvent != (object)expected);
            }
        }
    }
}
