/*
 * Configures a SOAP-over-HTTP client proxy's endpoint and credential behaviour, and exposes
 * completion events whose handlers are kept in one field per event. The constructor reads the
 * endpoint from application settings and decides whether default credentials are used. The Url and
 * UseDefaultCredentials properties hide the base ones so that both share a flag recording whether
 * the caller chose the credential setting. Once that flag is set, later Url changes leave
 * credentials alone. The event accessors only store and remove handlers and never invoke them.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GSService() {
            // Assigning this.Url rather than base.Url routes through the hiding setter below, so
            // its credential check also runs during construction.
            this.Url = global::GreatPlainsEFileWizard.Properties.Settings.Default.GreatPlainsEFileWizard_com_syvetix_www_GSService;
            // A local-file-system endpoint turns default credentials on but marks that choice as
            // automatic, so the Url setter may undo it later. Any other endpoint marks credentials
            // as explicitly chosen, which stops the setter from ever changing them.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // This must follow the line above: the hiding UseDefaultCredentials setter has
                // just set the flag to true, and resetting it here records the value as automatic
                // rather than caller-chosen.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that moving from a local endpoint to a remote one can drop
        /// credentials that were only enabled automatically.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current endpoint is local, the caller has
                // not chosen credentials, and the new endpoint is not local. For example, a proxy
                // built with a local URL (credentials on, flag false) that is then given a remote
                // URL has credentials turned off. Setting another local URL, or any URL after the
                // caller has assigned UseDefaultCredentials, leaves them unchanged.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly so the flag stays false, because going
                    // through the hiding setter would mark this automatic change as explicit.
                    base.UseDefaultCredentials = false;
                }
                // The checks above compare against base.Url as it was before this assignment, so
                // the assignment has to come last.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any caller assignment, true or false, is recorded as
        /// explicit and is then protected from the Url setter.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Every event in the class follows this pattern: add combines the handler into that
        /// event's own field with += and remove takes it out with -=, so handlers for different
        /// events are never stored together.
        /// </summary>
        public event RemoveFromValidPersonnelCompletedEventHandler RemoveFromValidPersonnelCompleted {
            add {
                // When the field is still null, += stores the handler on its own, so no
                // initialization is needed before the first subscription.
                this.k += value;
            }
            remove {
                // Removing a handler that was never added leaves the field unchanged, as delegate
                // -= does for any absent handler.
                this.k -= value;
            }
        }
        
        public event SendCompletedEventHandler SendCompleted {
            add {
                this.l += value;
            }
            remove {
                this.l -= value;
            }
        }
        
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add {
                this.m += value;
            }
            remove {
                this.m -= value;
            }
        }
        
        public event GetAtlasFilingOrPaymentInstructionsCompletedEventHandler GetAtlasFilingOrPaymentInstructionsCompleted {
            add {
                this.n += value;
            }
            remove {
                this.n -= value;
            }
        }
        
        public event UploadFileWithPostCompletedEventHandler UploadFileWithPostCompleted {
            add {
                this.p += value;
            }
            remove {
                this.p -= value;
            }
        }
        
        public event testAccessCompletedEventHandler testAccessCompleted {
            add {
                this.r += value;
            }
            remove {
                this.r -= value;
            }
        }
        
        public event UploadOneFileCompletedEventHandler UploadOneFileCompleted {
            add {
                this.s += value;
            }
            remove {
                this.s -= value;
            }
        }
        
        public event UploadOneFileWithPostCompletedEventHandler UploadOneFileWithPostCompleted {
            add {
                this.t += value;
            }
            remove {
                this.t -= value;
            }
        }
        
        public event UploadPartialFileCompletedEventHandler UploadPartialFileCompleted {
            add {
                this.u += value;
            }
            remove {
                this.u -= value;
            }
        }
        
        public event UploadPartialFileWithPostCompletedEventHandler UploadPartialFileWithPostCompleted {
            add {
                this.v += value;
            }
            remove {
                this.v -= value;
            }
        }
        
        public event GetSqlUpdatesCompletedEventHandler GetSqlUpdatesCompleted {
            add {
                this.w += value;
            }
            remove {
                this.w -= value;
            }
        }
        
        public event GetSupportedFilingDeadlinesCompletedEventHandler GetSupportedFilingDeadlinesCompleted {
            add {
                this.y += value;
            }
            remove {
                this.y -= value;
            }
        }
        
        /// <summary>
        /// Uses a field separate from GetSupportedFilingDeadlinesCompleted, so a handler added to
        /// one event is not stored for the other.
        /// </summary>
        public event GetSupportedFilingDeadlinesNewCompletedEventHandler GetSupportedFilingDeadlinesNewCompleted {
            add {
                this.z += value;
            }
            remove {
                this.z -= value;
            }
        }
        
        public event GetIs1099BasicCompletedEventHandler GetIs1099BasicCompleted {
            add {
                this.aa += value;
            }
            remove {
                this.aa -= value;
            }
        }
        
        public event GetTen99BoxesCompletedEventHandler GetTen99BoxesCompleted {
            add {
                this.ab += value;
            }
            remove {
                this.ab -= value;
            }
        }
        
        public event GetTen99WithholdingBoxCompletedEventHandler GetTen99WithholdingBoxCompleted {
            add {
                this.ac += value;
            }
            remove {
                this.ac -= value;
            }
        }
        
        public event Include1099CompletedEventHandler Include1099Completed {
            add {
                this.ad += value;
            }
            remove {
                this.ad -= value;
            }
        }
        
        public event Get1099BoxMinsCompletedEventHandler Get1099BoxMinsCompleted {
            add {
                this.ae += value;
            }
            remove {
                this.ae -= value;
            }
        }
        
        public event GetVendorBoxesCompletedEventHandler GetVendorBoxesCompleted {
            add {
                this.af += value;
            }
            remove {
                this.af -= value;
            }
        }
        
        public event GetCompanyAdvancedPasswordCompletedEventHandler GetCompanyAdvancedPasswordCompleted {
            add {
                this.ag += value;
            }
            remove {
                this.ag -= value;
            }
        }
        
        public event GetRegistrationInfoCompletedEventHandler GetRegistrationInfoCompleted {
            add {
                this.ah += value;
            }
            remove {
                this.ah -= value;
            }
        }
        
        public event UpdateCompanyAccountingPackageCompletedEventHandler UpdateCompanyAccountingPackageCompleted {
            add {
                this.ai += value;
            }
            remove {
                this.ai -= value;
            }
        }
        
        public event GetAllAccountingPackagesByGroupingNameCompletedEventHandler GetAllAccountingPackagesByGroupingNameCompleted {
            add {
                this.aj += value;
            }
            remove {
                this.aj -= value;
            }
        }
        
        public event RefreshFormRegistrationInfoCompletedEventHandler RefreshFormRegistrationInfoCompleted {
            add {
                this.ak += value;
            }
            remove {
                this.ak -= value;
            }
        }
        
        public event GetFormRegistrationInfoCompletedEventHandler GetFormRegistrationInfoCompleted {
            add {
                this.al += value;
            }
            remove {
                this.al -= value;
            }
        }
        
        /// <summary>
        /// Like the pair above, GetFormRegistrationInfo2Completed keeps its handlers apart from
        /// GetFormRegistrationInfoCompleted, so subscribing to one does not register the handler on
        /// the other.
        /// </summary>
        public event GetFormRegistrationInfo2CompletedEventHandler GetFormRegistrationInfo2Completed {
            add {
                this.am += value;
            }
            remove {
                this.am -= value;
            }
        }
    }
}
