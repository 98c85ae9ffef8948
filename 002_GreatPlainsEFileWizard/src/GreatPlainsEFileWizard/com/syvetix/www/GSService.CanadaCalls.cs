/*
 * Client wrappers for the SOAP operations of one remote web service: Canada and Quebec form, spec,
 * e-filer and schema downloads, a Canada authorization lookup, weather lookups, fee and ad
 * queries, FICA info and minimum wage. Most operations come in four shapes. A blocking call hands
 * its arguments to Invoke and casts element 0 of the reply. A Begin/End pair runs over BeginInvoke
 * and EndInvoke. Event-based Async overloads go through InvokeAsync and a SendOrPostCallback
 * cached per operation on the proxy. The base class finds each operation's SOAP settings by the
 * method-name string, so that string, and the order of the argument array, must match the
 * attributed method of the same name.
 */
namespace GreatPlainsEFileWizard.com.syvetix.www
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <remarks/>
        public void GetCanadaFormsAsync(string key, string formname, object userState)
        {
            // The completion delegate is built on first use and kept in the field, so later
            // GetCanadaForms async calls on this proxy reuse the same SendOrPostCallback instead
            // of allocating a new one.
            if ((this.GetCanadaFormsOperationCompleted == null))
            {
                this.GetCanadaFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaFormsOperationCompleted);
            }
            // InvokeAsync returns at once. The base class captures the caller's synchronization
            // context and later posts the callback there, so in a UI app the completion runs on
            // the UI thread. userState also keys the pending call: starting a second call with the
            // same userState while the first is outstanding makes the base class throw, and
            // CancelAsync takes this value to cancel the call.
            this.InvokeAsync("GetCanadaForms", new object[] {
                        key,
                        formname}, this.GetCanadaFormsOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs the base class posts once the GetCanadaForms
        /// call ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetCanadaFormsOperationCompleted(object arg)
        {
            // When et is null the completion is dropped. No event args are built, and an Error in
            // the result is reported nowhere.
            if ((this.et != null))
            {
                // The cast holds because InvokeAsync posts this type to the callback it was given.
                // Results carries the reply values, Error holds the exception if the call failed,
                // and Cancelled tells whether CancelAsync ended it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values pass through unchanged, so the handler sees the same userState
                // given to GetCanadaFormsAsync and can match the reply to its request.
                this.et(this, new GetCanadaFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute sets the SOAPAction header, the request and response XML namespaces,
        /// literal schema-typed bodies, and the wrapped style. In that style the parameters become
        /// child elements of one element named after the operation. Invoke, BeginInvoke and
        /// InvokeAsync all look this attribute up through the name string "GetCanadaMetaFile", so
        /// every shape below depends on it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaMetaFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCanadaMetaFile(string key, int canadaformid, System.DateTime lastmodified)
        {
            // Blocking call. Invoke serializes key, canadaformid and lastmodified as elements in
            // this order, sends the request and waits for the reply. A SOAP fault surfaces here as
            // a SoapException and a transport failure as a WebException. lastmodified goes out as
            // an xs:dateTime value.
            object[] results = this.Invoke("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified});
            // results holds the values of the wrapped reply, with the return value first. The
            // return attribute above makes the serializer base64-decode the element text into this
            // byte array. An absent element leaves null rather than an empty array.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCanadaMetaFile(string key, int canadaformid, System.DateTime lastmodified, System.AsyncCallback callback, object asyncState)
        {
            // Starts the same request without blocking and returns its IAsyncResult. callback runs
            // when the reply arrives, and asyncState comes back as IAsyncResult.AsyncState.
            // Nothing is read here, so EndGetCanadaMetaFile must be called with this result to get
            // the bytes or the error.
            return this.BeginInvoke("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified}, callback, asyncState);
        }

        /// <remarks/>
        public byte[] EndGetCanadaMetaFile(System.IAsyncResult asyncResult)
        {
            // EndInvoke blocks if the call is still running, and rethrows any fault or transport
            // error the call raised.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked exactly like the blocking call: element 0 is the decoded byte array.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetCanadaMetaFileAsync(string key, int canadaformid, System.DateTime lastmodified)
        {
            // Passes null as userState, so every call made through this overload shares one key. A
            // second call before the first completes is refused by the base class.
            this.GetCanadaMetaFileAsync(key, canadaformid, lastmodified, null);
        }

        /// <remarks/>
        public void GetCanadaMetaFileAsync(string key, int canadaformid, System.DateTime lastmodified, object userState)
        {
            // The callback is created once per proxy instance; GetCanadaMetaFileOperationCompleted
            // stays null until the first async call.
            if ((this.GetCanadaMetaFileOperationCompleted == null))
            {
                this.GetCanadaMetaFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaMetaFileOperationCompleted);
            }
            // The argument order must match GetCanadaMetaFile's parameters, because the base class
            // maps the array to the attributed method's parameters by position.
            this.InvokeAsync("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified}, this.GetCanadaMetaFileOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured when GetCanadaMetaFileAsync was called.
        /// </summary>
        private void OnGetCanadaMetaFileOperationCompleted(object arg)
        {
            // With eu null, the reply bytes and any error are discarded.
            if ((this.eu != null))
            {
                // The base class supplies an InvokeCompletedEventArgs here; Results is the same
                // object array the blocking call indexes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed-args object gets the raw Results array plus Error, Cancelled and
                // UserState. Reading the byte array from it is left to that class.
                this.eu(this, new GetCanadaMetaFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding settings as the other operations. Only the SOAPAction and element names
        /// differ, all taken from the "GetCanadaFormSpec" name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaFormSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCanadaFormSpec(string key, int canadaformid)
        {
            // Sends key then canadaformid, and blocks until the reply or an exception.
            object[] results = this.Invoke("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid});
            // Element 0 is base64-decoded into bytes per the return attribute. It is null if the
            // reply element is absent.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCanadaFormSpec(string key, int canadaformid, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; the caller must later pass the returned IAsyncResult to
            // EndGetCanadaFormSpec.
            return this.BeginInvoke("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid}, callback, asyncState);
        }

        /// <remarks/>
        public byte[] EndGetCanadaFormSpec(System.IAsyncResult asyncResult)
        {
            // Blocks until the call from BeginGetCanadaFormSpec finishes, and rethrows its failure
            // if there was one.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, so both shapes return identical data for the same
            // request.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetCanadaFormSpecAsync(string key, int canadaformid)
        {
            // A null userState means only one call through this overload may be outstanding at a
            // time.
            this.GetCanadaFormSpecAsync(key, canadaformid, null);
        }

        /// <remarks/>
        public void GetCanadaFormSpecAsync(string key, int canadaformid, object userState)
        {
            // Lazy, one-time creation of the shared completion callback for GetCanadaFormSpec.
            if ((this.GetCanadaFormSpecOperationCompleted == null))
            {
                this.GetCanadaFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaFormSpecOperationCompleted);
            }
            // key and canadaformid must stay in this order to line up with GetCanadaFormSpec's
            // parameters.
            this.InvokeAsync("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid}, this.GetCanadaFormSpecOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetCanadaFormSpecAsync, called through the captured synchronization
        /// context.
        /// </summary>
        private void OnGetCanadaFormSpecOperationCompleted(object arg)
        {
            // The result is only forwarded when ev is non-null.
            if ((this.ev != null))
            {
                // This unwrapping matches every other completion hook in the class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState passes through so a handler serving several outstanding calls can tell
                // them apart.
                this.ev(this, new GetCanadaFormSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaEFiler", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCanadaEFiler(string key, string taxtype, int major, int minor, int build)
        {
            // Five arguments go out in order: key, taxtype, major, minor, build. For example,
            // major 1, minor 2, build 3 become the child elements major=1, minor=2, build=3 inside
            // the wrapped request.
            object[] results = this.Invoke("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build});
            // The reply element is base64-decoded into the returned bytes.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCanadaEFiler(string key, string taxtype, int major, int minor, int build, System.AsyncCallback callback, object asyncState)
        {
            // Starts GetCanadaEFiler without blocking. The five values are copied into the
            // argument array now, so changing the caller's variables afterwards does not affect
            // the request.
            return this.BeginInvoke("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build}, callback, asyncState);
        }

        /// <remarks/>
        public byte[] EndGetCanadaEFiler(System.IAsyncResult asyncResult)
        {
            // Completes the call from BeginGetCanadaEFiler; an error during the request is thrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the decoded bytes, as in the blocking call.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetCanadaEFilerAsync(string key, string taxtype, int major, int minor, int build)
        {
            // Forwards with a null userState, so overlapping calls through this overload collide
            // on the same key.
            this.GetCanadaEFilerAsync(key, taxtype, major, minor, build, null);
        }

        /// <remarks/>
        public void GetCanadaEFilerAsync(string key, string taxtype, int major, int minor, int build, object userState)
        {
            // One callback instance serves every GetCanadaEFiler async call on this proxy.
            if ((this.GetCanadaEFilerOperationCompleted == null))
            {
                this.GetCanadaEFilerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaEFilerOperationCompleted);
            }
            // The array order must match GetCanadaEFiler's five parameters for the positional
            // mapping to hold.
            this.InvokeAsync("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build}, this.GetCanadaEFilerOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked by the base class when the GetCanadaEFiler request ends in any way.
        /// </summary>
        private void OnGetCanadaEFilerOperationCompleted(object arg)
        {
            // No handler in ew means the downloaded bytes are discarded.
            if ((this.ew != null))
            {
                // Cast of the posted state object to the base class's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives Results, Error, Cancelled and UserState unchanged, inside
                // GetCanadaEFilerCompletedEventArgs.
                this.ew(this, new GetCanadaEFilerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaSchemas", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[][] GetCanadaSchemas(string key, System.DateTime modifiedAfter)
        {
            // Sends key and modifiedAfter. The reply is an array of base64 elements, each decoded
            // into its own byte array.
            object[] results = this.Invoke("GetCanadaSchemas", new object[] {
                        key,
                        modifiedAfter});
            // The outer array's length equals the number of elements in the reply. An absent array
            // element leaves null.
            return ((byte[][])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCanadaSchemas(string key, System.DateTime modifiedAfter, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetCanadaSchemas; finish with EndGetCanadaSchemas.
            return this.BeginInvoke("GetCanadaSchemas", new object[] {
                        key,
                        modifiedAfter}, callback, asyncState);
        }

        /// <remarks/>
        public byte[][] EndGetCanadaSchemas(System.IAsyncResult asyncResult)
        {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same byte[][] cast as the blocking call.
            return ((byte[][])(results[0]));
        }

        /// <remarks/>
        public void GetCanadaSchemasAsync(string key, System.DateTime modifiedAfter)
        {
            // Uses a null userState, so calls through this overload must not overlap.
            this.GetCanadaSchemasAsync(key, modifiedAfter, null);
        }

        /// <remarks/>
        public void GetCanadaSchemasAsync(string key, System.DateTime modifiedAfter, object userState)
        {
            // The GetCanadaSchemas completion delegate is cached after its first creation.
            if ((this.GetCanadaSchemasOperationCompleted == null))
            {
                this.GetCanadaSchemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaSchemasOperationCompleted);
            }
            // key then modifiedAfter, matching GetCanadaSchemas' parameter order.
            this.InvokeAsync("GetCanadaSchemas", new object[] {
                        key,
                        modifiedAfter}, this.GetCanadaSchemasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetCanadaSchemasAsync.
        /// </summary>
        private void OnGetCanadaSchemasOperationCompleted(object arg)
        {
            // Skips all work when ex holds no handler.
            if ((this.ex != null))
            {
                // The posted argument is the base class's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in GetCanadaSchemasCompletedEventArgs; the array is read
                // out by that class.
                this.ex(this, new GetCanadaSchemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetQuebecSchemas", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[][] GetQuebecSchemas(string key, System.DateTime modifiedAfter)
        {
            // Same request and reply shape as GetCanadaSchemas, under the "GetQuebecSchemas" name:
            // key plus modifiedAfter out, an array of decoded byte arrays back.
            object[] results = this.Invoke("GetQuebecSchemas", new object[] {
                        key,
                        modifiedAfter});
            // One byte array per element of the reply; null if the element is absent.
            return ((byte[][])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetQuebecSchemas(string key, System.DateTime modifiedAfter, System.AsyncCallback callback, object asyncState)
        {
            // Starts GetQuebecSchemas asynchronously; EndGetQuebecSchemas collects the result.
            return this.BeginInvoke("GetQuebecSchemas", new object[] {
                        key,
                        modifiedAfter}, callback, asyncState);
        }

        /// <remarks/>
        public byte[][] EndGetQuebecSchemas(System.IAsyncResult asyncResult)
        {
            // Rethrows any error the request raised.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking form.
            return ((byte[][])(results[0]));
        }

        /// <remarks/>
        public void GetQuebecSchemasAsync(string key, System.DateTime modifiedAfter)
        {
            // A null userState shares one pending-call key across this overload.
            this.GetQuebecSchemasAsync(key, modifiedAfter, null);
        }

        /// <remarks/>
        public void GetQuebecSchemasAsync(string key, System.DateTime modifiedAfter, object userState)
        {
            // Lazy creation of the GetQuebecSchemas completion callback.
            if ((this.GetQuebecSchemasOperationCompleted == null))
            {
                this.GetQuebecSchemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQuebecSchemasOperationCompleted);
            }
            // key then modifiedAfter, positionally matching GetQuebecSchemas.
            this.InvokeAsync("GetQuebecSchemas", new object[] {
                        key,
                        modifiedAfter}, this.GetQuebecSchemasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetQuebecSchemasAsync.
        /// </summary>
        private void OnGetQuebecSchemasOperationCompleted(object arg)
        {
            // Result and error are dropped unless ey is set.
            if ((this.ey != null))
            {
                // Unwraps the state object posted by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw values in GetQuebecSchemasCompletedEventArgs.
                this.ey(this, new GetQuebecSchemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaAuthorization", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CanadaAuthorization GetCanadaAuthorization(string webkey, string regkey)
        {
            // Unlike most operations here, both arguments are named webkey and regkey, and those
            // names become the request's element names.
            object[] results = this.Invoke("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey});
            // The serializer builds a new CanadaAuthorization from the reply XML. The result is
            // null if the reply element is absent.
            return ((CanadaAuthorization)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCanadaAuthorization(string webkey, string regkey, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetCanadaAuthorization; asyncState is returned on the IAsyncResult.
            return this.BeginInvoke("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }

        /// <remarks/>
        public CanadaAuthorization EndGetCanadaAuthorization(System.IAsyncResult asyncResult)
        {
            // Waits for and rethrows any failure of the authorization request.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((CanadaAuthorization)(results[0]));
        }

        /// <remarks/>
        public void GetCanadaAuthorizationAsync(string webkey, string regkey)
        {
            // Forwards with null userState, so only one call through this overload can be pending.
            this.GetCanadaAuthorizationAsync(webkey, regkey, null);
        }

        /// <remarks/>
        public void GetCanadaAuthorizationAsync(string webkey, string regkey, object userState)
        {
            // The GetCanadaAuthorization completion delegate is created once and reused.
            if ((this.GetCanadaAuthorizationOperationCompleted == null))
            {
                this.GetCanadaAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaAuthorizationOperationCompleted);
            }
            // webkey before regkey, matching the parameter order of GetCanadaAuthorization.
            this.InvokeAsync("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey}, this.GetCanadaAuthorizationOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetCanadaAuthorizationAsync.
        /// </summary>
        private void OnGetCanadaAuthorizationOperationCompleted(object arg)
        {
            // Nothing is raised when ez is null.
            if ((this.ez != null))
            {
                // Unwraps the base class's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the authorization result and any error on in
                // GetCanadaAuthorizationCompletedEventArgs.
                this.ez(this, new GetCanadaAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/DebugGetWeather", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DebugGetWeather(string zip)
        {
            // Sends only zip; this operation takes no key argument.
            object[] results = this.Invoke("DebugGetWeather", new object[] {
                        zip});
            // The reply element is read as a plain string, null if absent.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDebugGetWeather(string zip, System.AsyncCallback callback, object asyncState)
        {
            // Async start for DebugGetWeather.
            return this.BeginInvoke("DebugGetWeather", new object[] {
                        zip}, callback, asyncState);
        }

        /// <remarks/>
        public string EndDebugGetWeather(System.IAsyncResult asyncResult)
        {
            // Rethrows any failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            // Same string cast as the blocking call.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DebugGetWeatherAsync(string zip)
        {
            // A null userState means calls through this overload must not overlap.
            this.DebugGetWeatherAsync(zip, null);
        }

        /// <remarks/>
        public void DebugGetWeatherAsync(string zip, object userState)
        {
            // One cached callback for DebugGetWeather completions.
            if ((this.DebugGetWeatherOperationCompleted == null))
            {
                this.DebugGetWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDebugGetWeatherOperationCompleted);
            }
            // The array holds the single zip argument.
            this.InvokeAsync("DebugGetWeather", new object[] {
                        zip}, this.DebugGetWeatherOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for DebugGetWeatherAsync.
        /// </summary>
        private void OnDebugGetWeatherOperationCompleted(object arg)
        {
            // Completion is ignored when fa is null.
            if ((this.fa != null))
            {
                // Unwraps the posted InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw values in DebugGetWeatherCompletedEventArgs.
                this.fa(this, new DebugGetWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWeather", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WeatherStruct GetWeather(string zip)
        {
            // Sends zip alone, with no key.
            object[] results = this.Invoke("GetWeather", new object[] {
                        zip});
            // The reply is deserialized into a WeatherStruct.
            return ((WeatherStruct)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetWeather(string zip, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetWeather.
            return this.BeginInvoke("GetWeather", new object[] {
                        zip}, callback, asyncState);
        }

        /// <remarks/>
        public WeatherStruct EndGetWeather(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same WeatherStruct cast as the blocking call.
            return ((WeatherStruct)(results[0]));
        }

        /// <remarks/>
        public void GetWeatherAsync(string zip)
        {
            // Forwards a null userState.
            this.GetWeatherAsync(zip, null);
        }

        /// <remarks/>
        public void GetWeatherAsync(string zip, object userState)
        {
            // Lazy, one-time creation of the GetWeather completion callback.
            if ((this.GetWeatherOperationCompleted == null))
            {
                this.GetWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeatherOperationCompleted);
            }
            // The array holds only zip, matching GetWeather's single parameter.
            this.InvokeAsync("GetWeather", new object[] {
                        zip}, this.GetWeatherOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetWeatherAsync.
        /// </summary>
        private void OnGetWeatherOperationCompleted(object arg)
        {
            // Skipped entirely when fb has no handler.
            if ((this.fb != null))
            {
                // Unwraps the base class's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the values in GetWeatherCompletedEventArgs.
                this.fb(this, new GetWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWeatherFromRSS", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WeatherStruct GetWeatherFromRSS(string zip)
        {
            // Same zip-only request and WeatherStruct reply as GetWeather, sent under the
            // "GetWeatherFromRSS" action.
            object[] results = this.Invoke("GetWeatherFromRSS", new object[] {
                        zip});
            // The reply is deserialized into a WeatherStruct.
            return ((WeatherStruct)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetWeatherFromRSS(string zip, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetWeatherFromRSS.
            return this.BeginInvoke("GetWeatherFromRSS", new object[] {
                        zip}, callback, asyncState);
        }

        /// <remarks/>
        public WeatherStruct EndGetWeatherFromRSS(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking form.
            return ((WeatherStruct)(results[0]));
        }

        /// <remarks/>
        public void GetWeatherFromRSSAsync(string zip)
        {
            // Null userState, so calls through this overload must not overlap.
            this.GetWeatherFromRSSAsync(zip, null);
        }

        /// <remarks/>
        public void GetWeatherFromRSSAsync(string zip, object userState)
        {
            // Cached completion delegate for GetWeatherFromRSS.
            if ((this.GetWeatherFromRSSOperationCompleted == null))
            {
                this.GetWeatherFromRSSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeatherFromRSSOperationCompleted);
            }
            // The single zip argument.
            this.InvokeAsync("GetWeatherFromRSS", new object[] {
                        zip}, this.GetWeatherFromRSSOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetWeatherFromRSSAsync.
        /// </summary>
        private void OnGetWeatherFromRSSOperationCompleted(object arg)
        {
            // Dropped when fc is null.
            if ((this.fc != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw values in GetWeatherFromRSSCompletedEventArgs.
                this.fc(this, new GetWeatherFromRSSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSoftwareFeeVisible", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetSoftwareFeeVisible(string key, int accountingPackageID)
        {
            // Sends key then accountingPackageID.
            object[] results = this.Invoke("GetSoftwareFeeVisible", new object[] {
                        key,
                        accountingPackageID});
            // This cast unboxes, so element 0 must hold a boxed bool, which the serializer
            // produces from the xs:boolean reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetSoftwareFeeVisible(string key, int accountingPackageID, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetSoftwareFeeVisible.
            return this.BeginInvoke("GetSoftwareFeeVisible", new object[] {
                        key,
                        accountingPackageID}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndGetSoftwareFeeVisible(System.IAsyncResult asyncResult)
        {
            // Rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the bool exactly like the blocking call.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void GetSoftwareFeeVisibleAsync(string key, int accountingPackageID)
        {
            // Forwards a null userState.
            this.GetSoftwareFeeVisibleAsync(key, accountingPackageID, null);
        }

        /// <remarks/>
        public void GetSoftwareFeeVisibleAsync(string key, int accountingPackageID, object userState)
        {
            // The GetSoftwareFeeVisible completion delegate is created on first use.
            if ((this.GetSoftwareFeeVisibleOperationCompleted == null))
            {
                this.GetSoftwareFeeVisibleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareFeeVisibleOperationCompleted);
            }
            // key then accountingPackageID, matching the attributed method's parameter order.
            this.InvokeAsync("GetSoftwareFeeVisible", new object[] {
                        key,
                        accountingPackageID}, this.GetSoftwareFeeVisibleOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetSoftwareFeeVisibleAsync.
        /// </summary>
        private void OnGetSoftwareFeeVisibleOperationCompleted(object arg)
        {
            // With fd unset, the flag and any error are lost.
            if ((this.fd != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as the raw array; unboxing the bool is left to
                // GetSoftwareFeeVisibleCompletedEventArgs.
                this.fd(this, new GetSoftwareFeeVisibleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetDMFTaxFormUploadOrConsentFeeCost", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetDMFTaxFormUploadOrConsentFeeCost(string key, int accountingPackageID, int taxYear)
        {
            // Three arguments in order: key, accountingPackageID, taxYear.
            object[] results = this.Invoke("GetDMFTaxFormUploadOrConsentFeeCost", new object[] {
                        key,
                        accountingPackageID,
                        taxYear});
            // Unboxes the xs:decimal reply as a decimal, so no floating-point rounding comes in
            // between the wire text and the value.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDMFTaxFormUploadOrConsentFeeCost(string key, int accountingPackageID, int taxYear, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetDMFTaxFormUploadOrConsentFeeCost.
            return this.BeginInvoke("GetDMFTaxFormUploadOrConsentFeeCost", new object[] {
                        key,
                        accountingPackageID,
                        taxYear}, callback, asyncState);
        }

        /// <remarks/>
        public decimal EndGetDMFTaxFormUploadOrConsentFeeCost(System.IAsyncResult asyncResult)
        {
            // Rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same decimal unboxing as the blocking form.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetDMFTaxFormUploadOrConsentFeeCostAsync(string key, int accountingPackageID, int taxYear)
        {
            // Forwards a null userState.
            this.GetDMFTaxFormUploadOrConsentFeeCostAsync(key, accountingPackageID, taxYear, null);
        }

        /// <remarks/>
        public void GetDMFTaxFormUploadOrConsentFeeCostAsync(string key, int accountingPackageID, int taxYear, object userState)
        {
            // Lazy creation of the fee-cost completion delegate.
            if ((this.GetDMFTaxFormUploadOrConsentFeeCostOperationCompleted == null))
            {
                this.GetDMFTaxFormUploadOrConsentFeeCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDMFTaxFormUploadOrConsentFeeCostOperationCompleted);
            }
            // The three values must stay in this order to map onto
            // GetDMFTaxFormUploadOrConsentFeeCost's parameters.
            this.InvokeAsync("GetDMFTaxFormUploadOrConsentFeeCost", new object[] {
                        key,
                        accountingPackageID,
                        taxYear}, this.GetDMFTaxFormUploadOrConsentFeeCostOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetDMFTaxFormUploadOrConsentFeeCostAsync.
        /// </summary>
        private void OnGetDMFTaxFormUploadOrConsentFeeCostOperationCompleted(object arg)
        {
            // Ignored unless fe holds a handler.
            if ((this.fe != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the values in GetDMFTaxFormUploadOrConsentFeeCostCompletedEventArgs.
                this.fe(this, new GetDMFTaxFormUploadOrConsentFeeCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/HaveAd", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HaveAd(int companyid)
        {
            // Sends only companyid; there is no key argument.
            object[] results = this.Invoke("HaveAd", new object[] {
                        companyid});
            // Unboxes a bool from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginHaveAd(int companyid, System.AsyncCallback callback, object asyncState)
        {
            // Async start for HaveAd.
            return this.BeginInvoke("HaveAd", new object[] {
                        companyid}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndHaveAd(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same bool unboxing as the blocking call.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void HaveAdAsync(int companyid)
        {
            // Null userState, so calls through this overload must not overlap.
            this.HaveAdAsync(companyid, null);
        }

        /// <remarks/>
        public void HaveAdAsync(int companyid, object userState)
        {
            // One cached callback for HaveAd completions.
            if ((this.HaveAdOperationCompleted == null))
            {
                this.HaveAdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHaveAdOperationCompleted);
            }
            // The single companyid argument.
            this.InvokeAsync("HaveAd", new object[] {
                        companyid}, this.HaveAdOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for HaveAdAsync.
        /// </summary>
        private void OnHaveAdOperationCompleted(object arg)
        {
            // Dropped when ff is null.
            if ((this.ff != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the values in HaveAdCompletedEventArgs.
                this.ff(this, new HaveAdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAds", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdInfo[] GetAds(int companyid)
        {
            // Same companyid-only request as HaveAd.
            object[] results = this.Invoke("GetAds", new object[] {
                        companyid});
            // Each child element of the reply becomes one AdInfo. An empty list yields a
            // zero-length array, and an absent element yields null.
            return ((AdInfo[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAds(int companyid, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetAds.
            return this.BeginInvoke("GetAds", new object[] {
                        companyid}, callback, asyncState);
        }

        /// <remarks/>
        public AdInfo[] EndGetAds(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same AdInfo[] cast as the blocking call.
            return ((AdInfo[])(results[0]));
        }

        /// <remarks/>
        public void GetAdsAsync(int companyid)
        {
            // Forwards a null userState.
            this.GetAdsAsync(companyid, null);
        }

        /// <remarks/>
        public void GetAdsAsync(int companyid, object userState)
        {
            // Lazy creation of the GetAds completion callback.
            if ((this.GetAdsOperationCompleted == null))
            {
                this.GetAdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdsOperationCompleted);
            }
            // The single companyid argument.
            this.InvokeAsync("GetAds", new object[] {
                        companyid}, this.GetAdsOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetAdsAsync.
        /// </summary>
        private void OnGetAdsOperationCompleted(object arg)
        {
            // Skipped when fg is null.
            if ((this.fg != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the values in GetAdsCompletedEventArgs.
                this.fg(this, new GetAdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFICAInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FICAInfo GetFICAInfo(string key, int year)
        {
            // Sends key then year as an int.
            object[] results = this.Invoke("GetFICAInfo", new object[] {
                        key,
                        year});
            // Deserializes the reply into a new FICAInfo, or null if the element is absent.
            return ((FICAInfo)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetFICAInfo(string key, int year, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetFICAInfo.
            return this.BeginInvoke("GetFICAInfo", new object[] {
                        key,
                        year}, callback, asyncState);
        }

        /// <remarks/>
        public FICAInfo EndGetFICAInfo(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same FICAInfo cast as the blocking form.
            return ((FICAInfo)(results[0]));
        }

        /// <remarks/>
        public void GetFICAInfoAsync(string key, int year)
        {
            // Forwards a null userState.
            this.GetFICAInfoAsync(key, year, null);
        }

        /// <remarks/>
        public void GetFICAInfoAsync(string key, int year, object userState)
        {
            // The GetFICAInfo completion delegate is cached after its first use.
            if ((this.GetFICAInfoOperationCompleted == null))
            {
                this.GetFICAInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFICAInfoOperationCompleted);
            }
            // key then year, matching GetFICAInfo's parameters.
            this.InvokeAsync("GetFICAInfo", new object[] {
                        key,
                        year}, this.GetFICAInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for GetFICAInfoAsync.
        /// </summary>
        private void OnGetFICAInfoOperationCompleted(object arg)
        {
            // Ignored unless fh is set.
            if ((this.fh != null))
            {
                // Unwraps the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the values in GetFICAInfoCompletedEventArgs.
                this.fh(this, new GetFICAInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetMinimumWage", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetMinimumWage(string key, string state)
        {
            // Sends key and the state string as given; no validation or case change happens on
            // this side.
            object[] results = this.Invoke("GetMinimumWage", new object[] {
                        key,
                        state});
            // Unboxes the xs:decimal reply.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetMinimumWage(string key, string state, System.AsyncCallback callback, object asyncState)
        {
            // Async start for GetMinimumWage.
            return this.BeginInvoke("GetMinimumWage", new object[] {
                        key,
                        state}, callback, asyncState);
        }

        /// <remarks/>
        public decimal EndGetMinimumWage(System.IAsyncResult asyncResult)
        {
            // Rethrows any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same decimal unboxing as the blocking call.
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetMinimumWageAsync(string key, string state)
        {
            // Forwards a null userState, so calls through this overload must not overlap.
            this.GetMinimumWageAsync(key, state, null);
        }

        /// <remarks/>
        public void GetMinimumWageAsync(string key, string state, object userState)
        {
            // Lazy, one-time creation of the GetMinimumWage completion delegate.
            if ((this.GetMinimumWageOperationCompleted == null))
            {
                // Binds the cached callback to OnGetMinimumWageOperationCompleted, which the base
                // class posts to when the call ends.
                this.GetMinimumWageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMinimumWageOperationCompleted);
            }
            // key then state, matching GetMinimumWage's parameter order.
            this.InvokeAsync("GetMinimumWage", new object[] {
                        key,
                        state}, this.GetMinimumWageOperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
