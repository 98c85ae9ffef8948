/*
 * Turns each call into a SOAP request to a remote web service over HTTP, and turns the reply back
 * into typed values. Each operation can come in up to four shapes, and all of them lead into the
 * base SoapHttpClientProtocol. A blocking call goes through Invoke, a Begin/End pair goes through
 * BeginInvoke and EndInvoke, and an event-based Async method goes through InvokeAsync, whose
 * private completion callback raises a matching Completed event. In every shape the arguments are
 * packed into an object array in parameter order. The reply comes back as an object array: slot 0
 * holds the return value and later slots hold out parameters. The event-based shape keeps one
 * SendOrPostCallback per operation in a field; it is built on first use and reused by later calls
 * on the same instance.
 */
namespace Syvetix.GPWizardCommon.com.syvetix.www {

public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    private void OnUploadPartialFileOperationCompleted(object arg) {
        // Completion callback for the UploadPartialFile operation. When no handler is attached,
        // the reply and any error are discarded here, because nothing else reads them.
        if ((this.UploadPartialFileCompleted != null)) {
            // InvokeAsync passes its callback an InvokeCompletedEventArgs, so this cast holds for
            // calls routed through the base class. It carries the reply array, the exception if
            // the call failed, the cancel flag and the caller's token.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole reply array is passed on together with Error, Cancelled and the caller's
            // UserState. A handler can therefore tell overlapping calls apart only by the token it
            // supplied.
            this.UploadPartialFileCompleted(this, new UploadPartialFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadPartialFileWithPost", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string UploadPartialFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] filepart, bool zipped, bool final, string postdatefolder) {
        // Blocks the calling thread until the reply arrives, and throws from Invoke on a SOAP
        // fault or transport failure. The string must name a method of this class that carries the
        // SOAP attribute above, because the base class reads the message layout from it. The array
        // order must match this method's eleven parameters, key through postdatefolder. filepart
        // travels as base64 text, so a 3-byte chunk becomes 4 characters and a 300-byte chunk
        // becomes 400.
        object[] results = this.Invoke("UploadPartialFileWithPost", new object[] {
                    key,
                    name,
                    comp,
                    companydir,
                    qtrdir,
                    comments,
                    fname,
                    filepart,
                    zipped,
                    final,
                    postdatefolder});
        // Slot 0 holds the operation's return value. Casting to string lets a null reply through
        // as null rather than throwing.
        return ((string)(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BeginUploadPartialFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking and returns a handle. callback runs once the
        // reply is ready, and asyncState rides on the handle for it to read. The base64 attribute
        // is absent here, but the encoding is the same because the layout comes from the method
        // named by the string.
        return this.BeginInvoke("UploadPartialFileWithPost", new object[] {
                    key,
                    name,
                    comp,
                    companydir,
                    qtrdir,
                    comments,
                    fname,
                    filepart,
                    zipped,
                    final,
                    postdatefolder}, callback, asyncState);
    }

    /// <remarks/>
    public string EndUploadPartialFileWithPost(System.IAsyncResult asyncResult) {
        // Must receive the handle from the matching Begin call. It waits if the reply has not
        // arrived yet, and any failure of the request is rethrown here rather than inside the
        // callback.
        object[] results = this.EndInvoke(asyncResult);
        // The reply array is unpacked the same way as in the blocking form, with slot 0 cast to
        // string.
        return ((string)(results[0]));
    }

    /// <remarks/>
    public void UploadPartialFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder) {
        // Passes a null userState, so a handler cannot distinguish this call from another upload
        // still in flight on the same instance.
        this.UploadPartialFileWithPostAsync(key, name, comp, companydir, qtrdir, comments, fname, filepart, zipped, final, postdatefolder, null);
    }
    
    /// <remarks/>
    public void UploadPartialFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, object userState) {
        // The delegate is built once per instance and cached in this field. Later calls reuse it
        // instead of allocating a new one each time.
        if ((this.UploadPartialFileWithPostOperationCompleted == null)) {
            this.UploadPartialFileWithPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPartialFileWithPostOperationCompleted);
        }
        // Returns at once. The base class captures the caller's synchronization context, so the
        // cached callback and the Completed event run there once the reply or an error is in; in a
        // forms application that is the UI thread.
        this.InvokeAsync("UploadPartialFileWithPost", new object[] {
                    key,
                    name,
                    comp,
                    companydir,
                    qtrdir,
                    comments,
                    fname,
                    filepart,
                    zipped,
                    final,
                    postdatefolder}, this.UploadPartialFileWithPostOperationCompleted, userState);
    }
    
    /// <remarks/>
    private void OnUploadPartialFileWithPostOperationCompleted(object arg) {
        // Turns the base class's completion into the typed UploadPartialFileWithPost event. It
        // does nothing when no handler is attached, and an error from that call then goes unseen.
        if ((this.UploadPartialFileWithPostCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs built by the base class for this
            // request.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results still holds the full reply array here. Slot 0 is the string the blocking
            // form would have returned.
            this.UploadPartialFileWithPostCompleted(this, new UploadPartialFileWithPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSqlUpdates", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public SqlUpdate[] GetSqlUpdates(string webKey, string product, int lastUpdateID) {
        // Sends webKey, product and lastUpdateID in that order. lastUpdateID is written as an XML
        // integer, so any Int32, including zero or a negative value, goes out unchanged.
        object[] results = this.Invoke("GetSqlUpdates", new object[] {
                    webKey,
                    product,
                    lastUpdateID});
        // The reply is deserialized straight into a SqlUpdate array. A null slot casts to a null
        // array, not an empty one, so callers should test for null before iterating.
        return ((SqlUpdate[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetSqlUpdates(string webKey, string product, int lastUpdateID, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form of the same request. The callback and asyncState pass through to the
        // handle untouched.
        return this.BeginInvoke("GetSqlUpdates", new object[] {
                    webKey,
                    product,
                    lastUpdateID}, callback, asyncState);
    }
    
    /// <remarks/>
    public SqlUpdate[] EndGetSqlUpdates(System.IAsyncResult asyncResult) {
        // Rethrows any fault from the request. Otherwise it waits for the reply that belongs to
        // this handle.
        object[] results = this.EndInvoke(asyncResult);
        // Unpacks slot 0 as the typed array, as the blocking form does.
        return ((SqlUpdate[])(results[0]));
    }
    
    /// <remarks/>
    public void GetSqlUpdatesAsync(string webKey, string product, int lastUpdateID) {
        // Starts the call without a token, so overlapping GetSqlUpdates calls cannot be told apart
        // in the handler.
        this.GetSqlUpdatesAsync(webKey, product, lastUpdateID, null);
    }
    
    /// <remarks/>
    public void GetSqlUpdatesAsync(string webKey, string product, int lastUpdateID, object userState) {
        // The callback field is filled lazily on the first event-based call. Later calls reuse the
        // same delegate.
        if ((this.GetSqlUpdatesOperationCompleted == null)) {
            this.GetSqlUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSqlUpdatesOperationCompleted);
        }
        // Queues the request and returns. The result reaches GetSqlUpdatesCompleted through the
        // cached callback on the captured context.
        this.InvokeAsync("GetSqlUpdates", new object[] {
                    webKey,
                    product,
                    lastUpdateID}, this.GetSqlUpdatesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs on the captured context once the request ends. It forwards the reply, error, cancel
    /// flag and token to GetSqlUpdatesCompleted.
    /// </summary>
    private void OnGetSqlUpdatesOperationCompleted(object arg) {
        // Without a subscriber the reply is dropped here.
        if ((this.GetSqlUpdatesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results carries the whole reply array, whose slot 0 is the SqlUpdate array.
            this.GetSqlUpdatesCompleted(this, new GetSqlUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupportedFilingDeadlines", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public object[] GetSupportedFilingDeadlines(string key) {
        // Only the key is sent. The reply is an untyped object array, so each element's runtime
        // type depends on the type markings in the response, and callers must test each element
        // before casting it.
        object[] results = this.Invoke("GetSupportedFilingDeadlines", new object[] {
                    key});
        // The outer cast only asserts that slot 0 is an object array. The elements keep whatever
        // types the serializer gave them.
        return ((object[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetSupportedFilingDeadlines(string key, System.AsyncCallback callback, object asyncState) {
        // Begins the one-argument request. Its completion is reported through callback and the
        // returned handle.
        return this.BeginInvoke("GetSupportedFilingDeadlines", new object[] {
                    key}, callback, asyncState);
    }
    
    /// <remarks/>
    public object[] EndGetSupportedFilingDeadlines(System.IAsyncResult asyncResult) {
        // Waits for and finishes the request started with the matching handle, throwing if that
        // request failed.
        object[] results = this.EndInvoke(asyncResult);
        return ((object[])(results[0]));
    }
    
    /// <remarks/>
    public void GetSupportedFilingDeadlinesAsync(string key) {
        // Convenience overload with no token.
        this.GetSupportedFilingDeadlinesAsync(key, null);
    }
    
    /// <remarks/>
    public void GetSupportedFilingDeadlinesAsync(string key, object userState) {
        // The delegate is cached on first use. It points at the handler that raises
        // GetSupportedFilingDeadlinesCompleted.
        if ((this.GetSupportedFilingDeadlinesOperationCompleted == null)) {
            this.GetSupportedFilingDeadlinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedFilingDeadlinesOperationCompleted);
        }
        // The single-element array must match the one parameter of the blocking method named here.
        this.InvokeAsync("GetSupportedFilingDeadlines", new object[] {
                    key}, this.GetSupportedFilingDeadlinesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the finished request to GetSupportedFilingDeadlinesCompleted if a handler is
    /// attached.
    /// </summary>
    private void OnGetSupportedFilingDeadlinesOperationCompleted(object arg) {
        if ((this.GetSupportedFilingDeadlinesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetSupportedFilingDeadlinesCompleted(this, new GetSupportedFilingDeadlinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetIs1099Basic", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool GetIs1099Basic(string key, int companyid) {
        // key and companyid are sent in that order, with companyid as an Int32.
        object[] results = this.Invoke("GetIs1099Basic", new object[] {
                    key,
                    companyid});
        // The bool is unboxed from slot 0. Unboxing throws if that slot is null; it does not yield
        // false.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetIs1099Basic(string key, int companyid, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the same two-argument request.
        return this.BeginInvoke("GetIs1099Basic", new object[] {
                    key,
                    companyid}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndGetIs1099Basic(System.IAsyncResult asyncResult) {
        // Completes the request for this handle, rethrowing any fault before the bool is read.
        object[] results = this.EndInvoke(asyncResult);
        // The same unboxing rule as the blocking form applies to slot 0.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void GetIs1099BasicAsync(string key, int companyid) {
        // No token is supplied, so the handler receives a null UserState.
        this.GetIs1099BasicAsync(key, companyid, null);
    }
    
    /// <remarks/>
    public void GetIs1099BasicAsync(string key, int companyid, object userState) {
        // Lazily creates the callback that will raise GetIs1099BasicCompleted.
        if ((this.GetIs1099BasicOperationCompleted == null)) {
            this.GetIs1099BasicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIs1099BasicOperationCompleted);
        }
        // Queues the request and returns immediately. The outcome arrives only through the
        // Completed event.
        this.InvokeAsync("GetIs1099Basic", new object[] {
                    key,
                    companyid}, this.GetIs1099BasicOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs after the request ends. With no handler attached, both the bool and any error are
    /// discarded.
    /// </summary>
    private void OnGetIs1099BasicOperationCompleted(object arg) {
        if ((this.GetIs1099BasicCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetIs1099BasicCompleted(this, new GetIs1099BasicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99Boxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public Ten99Box[] GetTen99Boxes(string key, int year) {
        // Sends key and year. year is an Int32 and is passed as given, with no range check on this
        // side.
        object[] results = this.Invoke("GetTen99Boxes", new object[] {
                    key,
                    year});
        // The reply array of Ten99Box values comes from slot 0. A null slot yields a null array.
        return ((Ten99Box[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetTen99Boxes(string key, int year, System.AsyncCallback callback, object asyncState) {
        // Starts the same request and returns a handle for EndGetTen99Boxes.
        return this.BeginInvoke("GetTen99Boxes", new object[] {
                    key,
                    year}, callback, asyncState);
    }
    
    /// <remarks/>
    public Ten99Box[] EndGetTen99Boxes(System.IAsyncResult asyncResult) {
        // Waits on the handle and rethrows any failure from the request.
        object[] results = this.EndInvoke(asyncResult);
        return ((Ten99Box[])(results[0]));
    }
    
    /// <remarks/>
    public void GetTen99BoxesAsync(string key, int year) {
        // Starts the event-based call with a null token.
        this.GetTen99BoxesAsync(key, year, null);
    }
    
    /// <remarks/>
    public void GetTen99BoxesAsync(string key, int year, object userState) {
        // Creates the GetTen99Boxes callback once and keeps it for later calls on this instance.
        if ((this.GetTen99BoxesOperationCompleted == null)) {
            this.GetTen99BoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99BoxesOperationCompleted);
        }
        // The two arguments go out in the order the blocking method declares them.
        this.InvokeAsync("GetTen99Boxes", new object[] {
                    key,
                    year}, this.GetTen99BoxesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards completion to GetTen99BoxesCompleted when a handler is attached.
    /// </summary>
    private void OnGetTen99BoxesOperationCompleted(object arg) {
        if ((this.GetTen99BoxesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetTen99BoxesCompleted(this, new GetTen99BoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99WithholdingBox", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public Ten99Box GetTen99WithholdingBox(string key, string type, int year) {
        // Three arguments go out in order: key, type and year. The reply is a single object, not
        // an array.
        object[] results = this.Invoke("GetTen99WithholdingBox", new object[] {
                    key,
                    type,
                    year});
        // Slot 0 is cast to one Ten99Box. A null reply passes through as null.
        return ((Ten99Box)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetTen99WithholdingBox(string key, string type, int year, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form. The argument order must stay key, type, year to match the blocking
        // method.
        return this.BeginInvoke("GetTen99WithholdingBox", new object[] {
                    key,
                    type,
                    year}, callback, asyncState);
    }
    
    /// <remarks/>
    public Ten99Box EndGetTen99WithholdingBox(System.IAsyncResult asyncResult) {
        // Finishes the request for this handle and rethrows any fault.
        object[] results = this.EndInvoke(asyncResult);
        return ((Ten99Box)(results[0]));
    }
    
    /// <remarks/>
    public void GetTen99WithholdingBoxAsync(string key, string type, int year) {
        // Convenience overload that passes a null token.
        this.GetTen99WithholdingBoxAsync(key, type, year, null);
    }
    
    /// <remarks/>
    public void GetTen99WithholdingBoxAsync(string key, string type, int year, object userState) {
        // The callback is built once and reused by every later event-based call.
        if ((this.GetTen99WithholdingBoxOperationCompleted == null)) {
            this.GetTen99WithholdingBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99WithholdingBoxOperationCompleted);
        }
        // Queues the request. The result is reported through GetTen99WithholdingBoxCompleted.
        this.InvokeAsync("GetTen99WithholdingBox", new object[] {
                    key,
                    type,
                    year}, this.GetTen99WithholdingBoxOperationCompleted, userState);
    }
    
    /// <summary>
    /// Translates the base class completion into GetTen99WithholdingBoxCompleted, or drops it when
    /// no handler is attached.
    /// </summary>
    private void OnGetTen99WithholdingBoxOperationCompleted(object arg) {
        if ((this.GetTen99WithholdingBoxCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetTen99WithholdingBoxCompleted(this, new GetTen99WithholdingBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Include1099", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool Include1099(string key, string type, string box, string val, int year) {
        // Five values go out in order: key, type, box, val and year. Only year is numeric; the
        // other four are strings.
        object[] results = this.Invoke("Include1099", new object[] {
                    key,
                    type,
                    box,
                    val,
                    year});
        // The bool reply is unboxed from slot 0, which throws rather than yielding false if the
        // slot is null.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInclude1099(string key, string type, string box, string val, int year, System.AsyncCallback callback, object asyncState) {
        // Starts the five-argument request without blocking.
        return this.BeginInvoke("Include1099", new object[] {
                    key,
                    type,
                    box,
                    val,
                    year}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndInclude1099(System.IAsyncResult asyncResult) {
        // Waits for the reply to this handle and rethrows any failure.
        object[] results = this.EndInvoke(asyncResult);
        // Unboxes slot 0 just as the blocking form does.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void Include1099Async(string key, string type, string box, string val, int year) {
        // No token is given, so concurrent Include1099 calls look alike to the handler.
        this.Include1099Async(key, type, box, val, year, null);
    }
    
    /// <remarks/>
    public void Include1099Async(string key, string type, string box, string val, int year, object userState) {
        // The delegate is cached on first use.
        if ((this.Include1099OperationCompleted == null)) {
            this.Include1099OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInclude1099OperationCompleted);
        }
        // The argument order here must match the blocking Include1099 parameters for the request
        // to serialize correctly.
        this.InvokeAsync("Include1099", new object[] {
                    key,
                    type,
                    box,
                    val,
                    year}, this.Include1099OperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises Include1099Completed with the reply array. It does nothing when no handler is
    /// attached.
    /// </summary>
    private void OnInclude1099OperationCompleted(object arg) {
        if ((this.Include1099Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.Include1099Completed(this, new Include1099CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get1099BoxMins", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public VendorBoxMin[] Get1099BoxMins(string key, int year) {
        // Sends key and year, and receives an array of VendorBoxMin values in slot 0.
        object[] results = this.Invoke("Get1099BoxMins", new object[] {
                    key,
                    year});
        // A null slot casts to a null array, so an empty answer may show up as null.
        return ((VendorBoxMin[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGet1099BoxMins(string key, int year, System.AsyncCallback callback, object asyncState) {
        // Starts the same request and hands back a handle for the End call.
        return this.BeginInvoke("Get1099BoxMins", new object[] {
                    key,
                    year}, callback, asyncState);
    }
    
    /// <remarks/>
    public VendorBoxMin[] EndGet1099BoxMins(System.IAsyncResult asyncResult) {
        // Completes the request for this handle. A fault from the request is thrown here.
        object[] results = this.EndInvoke(asyncResult);
        return ((VendorBoxMin[])(results[0]));
    }
    
    /// <remarks/>
    public void Get1099BoxMinsAsync(string key, int year) {
        // Passes a null userState to the full overload.
        this.Get1099BoxMinsAsync(key, year, null);
    }
    
    /// <remarks/>
    public void Get1099BoxMinsAsync(string key, int year, object userState) {
        // Builds the callback once per instance.
        if ((this.Get1099BoxMinsOperationCompleted == null)) {
            this.Get1099BoxMinsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet1099BoxMinsOperationCompleted);
        }
        // Queues the request. The reply arrives through Get1099BoxMinsCompleted.
        this.InvokeAsync("Get1099BoxMins", new object[] {
                    key,
                    year}, this.Get1099BoxMinsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards completion, reply and error to Get1099BoxMinsCompleted if it has a handler.
    /// </summary>
    private void OnGet1099BoxMinsOperationCompleted(object arg) {
        if ((this.Get1099BoxMinsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.Get1099BoxMinsCompleted(this, new Get1099BoxMinsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetVendorBoxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public VendorBox[] GetVendorBoxes(string key) {
        // Only the key is sent. The reply is an array of VendorBox values taken from slot 0.
        object[] results = this.Invoke("GetVendorBoxes", new object[] {
                    key});
        return ((VendorBox[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetVendorBoxes(string key, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the one-argument request.
        return this.BeginInvoke("GetVendorBoxes", new object[] {
                    key}, callback, asyncState);
    }
    
    /// <remarks/>
    public VendorBox[] EndGetVendorBoxes(System.IAsyncResult asyncResult) {
        // Waits for the reply matching this handle and rethrows any failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((VendorBox[])(results[0]));
    }
    
    /// <remarks/>
    public void GetVendorBoxesAsync(string key) {
        // Convenience overload without a token.
        this.GetVendorBoxesAsync(key, null);
    }
    
    /// <remarks/>
    public void GetVendorBoxesAsync(string key, object userState) {
        // The callback is created lazily and reused afterwards.
        if ((this.GetVendorBoxesOperationCompleted == null)) {
            this.GetVendorBoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorBoxesOperationCompleted);
        }
        // Queues the request and returns without waiting.
        this.InvokeAsync("GetVendorBoxes", new object[] {
                    key}, this.GetVendorBoxesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetVendorBoxesCompleted when a handler is attached; otherwise the reply is lost.
    /// </summary>
    private void OnGetVendorBoxesOperationCompleted(object arg) {
        if ((this.GetVendorBoxesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetVendorBoxesCompleted(this, new GetVendorBoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyAdvancedPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetCompanyAdvancedPassword(string webkey, int parentcompanyid) {
        // Sends webkey and parentcompanyid. The string reply in slot 0 is returned as is,
        // including null.
        object[] results = this.Invoke("GetCompanyAdvancedPassword", new object[] {
                    webkey,
                    parentcompanyid});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetCompanyAdvancedPassword(string webkey, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking.
        return this.BeginInvoke("GetCompanyAdvancedPassword", new object[] {
                    webkey,
                    parentcompanyid}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetCompanyAdvancedPassword(System.IAsyncResult asyncResult) {
        // Finishes the request for this handle, rethrowing any fault, then reads the string from
        // slot 0.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid) {
        // Passes a null token to the full overload.
        this.GetCompanyAdvancedPasswordAsync(webkey, parentcompanyid, null);
    }
    
    /// <remarks/>
    public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid, object userState) {
        // Caches the delegate that raises GetCompanyAdvancedPasswordCompleted.
        if ((this.GetCompanyAdvancedPasswordOperationCompleted == null)) {
            this.GetCompanyAdvancedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAdvancedPasswordOperationCompleted);
        }
        // Queues the request. The string arrives in the Completed event's reply array.
        this.InvokeAsync("GetCompanyAdvancedPassword", new object[] {
                    webkey,
                    parentcompanyid}, this.GetCompanyAdvancedPasswordOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards completion to GetCompanyAdvancedPasswordCompleted, or discards it when no handler
    /// is attached.
    /// </summary>
    private void OnGetCompanyAdvancedPasswordOperationCompleted(object arg) {
        if ((this.GetCompanyAdvancedPasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCompanyAdvancedPasswordCompleted(this, new GetCompanyAdvancedPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ServiceRegistrationInfo GetRegistrationInfo(string key, string companyname, string regkey, string theirID, out string error) {
        // Only four values go out. error is an out parameter, so it has no request slot and comes
        // back in the reply instead.
        object[] results = this.Invoke("GetRegistrationInfo", new object[] {
                    key,
                    companyname,
                    regkey,
                    theirID});
        // Out parameters follow the return value in the reply array, so slot 1 holds error and
        // slot 0 holds the registration info. For example, a reply of [info, null] leaves error
        // null and returns info.
        error = ((string)(results[1]));
        return ((ServiceRegistrationInfo)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetRegistrationInfo(string key, string companyname, string regkey, string theirID, System.AsyncCallback callback, object asyncState) {
        // The Begin form takes only the four inbound values. error is recovered later by the End
        // call.
        return this.BeginInvoke("GetRegistrationInfo", new object[] {
                    key,
                    companyname,
                    regkey,
                    theirID}, callback, asyncState);
    }
    
    /// <remarks/>
    public ServiceRegistrationInfo EndGetRegistrationInfo(System.IAsyncResult asyncResult, out string error) {
        // Waits for this handle's reply. A fault is thrown before either slot is read.
        object[] results = this.EndInvoke(asyncResult);
        // error is read from slot 1, as in the blocking form. The two shapes must agree on that
        // layout.
        error = ((string)(results[1]));
        return ((ServiceRegistrationInfo)(results[0]));
    }
    
    /// <remarks/>
    public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID) {
        // Starts the event-based call with a null token.
        this.GetRegistrationInfoAsync(key, companyname, regkey, theirID, null);
    }
    
    /// <remarks/>
    public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID, object userState) {
        // Caches the GetRegistrationInfo callback on first use.
        if ((this.GetRegistrationInfoOperationCompleted == null)) {
            this.GetRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistrationInfoOperationCompleted);
        }
        // The event-based form has no out parameter. The error string stays at slot 1 of the reply
        // array handed to the Completed handler.
        this.InvokeAsync("GetRegistrationInfo", new object[] {
                    key,
                    companyname,
                    regkey,
                    theirID}, this.GetRegistrationInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetRegistrationInfoCompleted with the full reply array, including the error string at
    /// slot 1.
    /// </summary>
    private void OnGetRegistrationInfoOperationCompleted(object arg) {
        if ((this.GetRegistrationInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetRegistrationInfoCompleted(this, new GetRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UpdateCompanyAccountingPackage", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName) {
        // Nothing is read from the reply because the operation returns no value. The call still
        // blocks until the server answers and still throws on a fault.
        this.Invoke("UpdateCompanyAccountingPackage", new object[] {
                    key,
                    parentCompanyId,
                    version,
                    groupingName});
    }

    /// <remarks/>
    public System.IAsyncResult BeginUpdateCompanyAccountingPackage(string key, int parentCompanyId, string version, string groupingName, System.AsyncCallback callback, object asyncState) {
        // Starts the four-argument update without blocking.
        return this.BeginInvoke("UpdateCompanyAccountingPackage", new object[] {
                    key,
                    parentCompanyId,
                    version,
                    groupingName}, callback, asyncState);
    }

    /// <remarks/>
    public void EndUpdateCompanyAccountingPackage(System.IAsyncResult asyncResult) {
        // Called only to finish the request and surface any failure as an exception. There is no
        // value to unpack.
        this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void UpdateCompanyAccountingPackageAsync(string key, int parentCompanyId, string version, string groupingName) {
        // Passes a null token to the full overload.
        this.UpdateCompanyAccountingPackageAsync(key, parentCompanyId, version, groupingName, null);
    }

    /// <remarks/>
    public void UpdateCompanyAccountingPackageAsync(string key, int parentCompanyId, string version, string groupingName, object userState) {
        // Builds the callback once and reuses it.
        if ((this.UpdateCompanyAccountingPackageOperationCompleted == null)) {
            this.UpdateCompanyAccountingPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCompanyAccountingPackageOperationCompleted);
        }
        // Queues the update. Success or failure is reported only through
        // UpdateCompanyAccountingPackageCompleted.
        this.InvokeAsync("UpdateCompanyAccountingPackage", new object[] {
                    key,
                    parentCompanyId,
                    version,
                    groupingName}, this.UpdateCompanyAccountingPackageOperationCompleted, userState);
    }

    /// <summary>
    /// Reports completion of the update to UpdateCompanyAccountingPackageCompleted when it has a
    /// handler.
    /// </summary>
    private void OnUpdateCompanyAccountingPackageOperationCompleted(object arg) {
        if ((this.UpdateCompanyAccountingPackageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // With no result to carry, the plain AsyncCompletedEventArgs is used, so handlers see
            // only Error, Cancelled and UserState.
            this.UpdateCompanyAccountingPackageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllAccountingPackagesByGroupingName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int[] GetAllAccountingPackagesByGroupingName(string key, string groupingName) {
        // Sends key and groupingName. The reply in slot 0 is an array of integers.
        object[] results = this.Invoke("GetAllAccountingPackagesByGroupingName", new object[] {
                    key,
                    groupingName});
        // A null slot casts to a null int array rather than an empty one.
        return ((int[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetAllAccountingPackagesByGroupingName(string key, string groupingName, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start of the same request.
        return this.BeginInvoke("GetAllAccountingPackagesByGroupingName", new object[] {
                    key,
                    groupingName}, callback, asyncState);
    }
    
    /// <remarks/>
    public int[] EndGetAllAccountingPackagesByGroupingName(System.IAsyncResult asyncResult) {
        // Waits for this handle's reply, rethrows any failure, then unpacks the int array.
        object[] results = this.EndInvoke(asyncResult);
        return ((int[])(results[0]));
    }
    
    /// <remarks/>
    public void GetAllAccountingPackagesByGroupingNameAsync(string key, string groupingName) {
        // Delegates to the overload that takes a userState, passing null as the token.
        this.GetAllAccountingPackagesByGroupingNameAsync(key, groupingName, null);
    }
}
}
