/*
 * Client-side SOAP calls for a remote service: each remote operation here gets a blocking method,
 * a pair of asynchronous starters and a private completion handler. The blocking method passes its
 * arguments, in declared order, to the base class Invoke and casts the first result to
 * CMDWSXResponse. The asynchronous starters lazily create and cache a SendOrPostCallback in a
 * per-operation field, then call InvokeAsync with the same argument array. When the call ends,
 * that callback unpacks the framework's InvokeCompletedEventArgs and raises the operation's
 * Completed event with a typed args object. Every attributed operation sends the
 * AuthSoapHeaderValue member as a SOAP header, so that member has to be set before any call.
 */
namespace RenbeDor.WELRIBEX {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class CMDCATWebService :     System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <summary>
        /// Convenience overload that passes a null userState; the Completed handler then sees a
        /// null UserState, and several such calls may be pending at once.
        /// </summary>
        public void ServiceGetAsync(int id, string caption, string description, string methodName, System.DateTime lastRun, int minutesDelay, int priority, int enabled, int executable) {
            this.ServiceGetAsync(id, caption, description, methodName, lastRun, minutesDelay, priority, enabled, executable, null);
        }
        
        /// <summary>
        /// Starts the ServiceGet call and returns at once with nine values in the argument array. A
        /// non-null userState is the key the base class uses to track the pending call, so two
        /// calls pending on the same instance at the same time must not share one.
        /// </summary>
        public void ServiceGetAsync(int id, string caption, string description, string methodName, System.DateTime lastRun, int minutesDelay, int priority, int enabled, int executable, object userState) {
            // The delegate is built on first use and then reused by every later ServiceGet call,
            // so it is not allocated on each call.
            if ((this.ServiceGetOperationCompleted == null)) {
                this.ServiceGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceGetOperationCompleted);
            }
            // The name passed to InvokeAsync selects the serialization metadata of the attributed
            // method with that name, so the array has to follow that method's parameter order. Any
            // exception is reported through the completion's Error, not thrown here.
            this.InvokeAsync("ServiceGet", new object[] {
                        id,
                        caption,
                        description,
                        methodName,
                        lastRun,
                        minutesDelay,
                        priority,
                        enabled,
                        executable}, this.ServiceGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext captured when the call started, for example the
        /// UI thread in a forms application. If nobody has subscribed to ServiceGetCompleted, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OnServiceGetOperationCompleted(object arg) {
            if ((this.ServiceGetCompleted != null)) {
                // This cast always holds, because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a subscriber
                // must check Error and Cancelled before it uses the results.
                this.ServiceGetCompleted(this, new ServiceGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// At call time the framework reads the member named AuthSoapHeaderValue on this instance
        /// and writes it into the SOAP Header. If that member is renamed without updating this
        /// string, the call fails at run time, not at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ServiceLogGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ServiceLogGet(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription) {
            // Blocks until the response arrives. The seven values become seven child elements of
            // the ServiceLogGet wrapper element, in this order; both dates are value types and so
            // are always sent.
            object[] results = this.Invoke("ServiceLogGet", new object[] {
                        id,
                        serviceId,
                        startDate,
                        endDate,
                        logMessage,
                        errorCode,
                        errorDescription});
            // In the wrapped style the return value is element 0 of the results. A SOAP fault
            // raises SoapException inside Invoke, so this line is never reached with a fault.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void ServiceLogGetAsync(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription) {
            this.ServiceLogGetAsync(id, serviceId, startDate, endDate, logMessage, errorCode, errorDescription, null);
        }
        
        /// <summary>
        /// Takes the same seven values as ServiceLogGet, plus the caller's userState, which is
        /// handed back in the completion args.
        /// </summary>
        public void ServiceLogGetAsync(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription, object userState) {
            // The cached delegate is shared by every ServiceLogGet call on this instance.
            if ((this.ServiceLogGetOperationCompleted == null)) {
                this.ServiceLogGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceLogGetOperationCompleted);
            }
            // startDate and endDate have the same type, so swapping them here would compile and
            // send the range reversed. Keep this order identical to the parameter list.
            this.InvokeAsync("ServiceLogGet", new object[] {
                        id,
                        serviceId,
                        startDate,
                        endDate,
                        logMessage,
                        errorCode,
                        errorDescription}, this.ServiceLogGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the ServiceLogGet call finishes, fails or is cancelled, and raises
        /// ServiceLogGetCompleted only if something has subscribed.
        /// </summary>
        private void OnServiceLogGetOperationCompleted(object arg) {
            if ((this.ServiceLogGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in ServiceLogGetCompletedEventArgs, keeping the
                // Error and the cancellation flag unchanged.
                this.ServiceLogGetCompleted(this, new ServiceLogGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like every operation here, ServiceLogSet carries the AuthSoapHeaderValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ServiceLogSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ServiceLogSet(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription) {
            // The seven-value array matches the parameter list one for one. For example, id goes
            // in slot 0 and errorDescription in slot 6.
            object[] results = this.Invoke("ServiceLogSet", new object[] {
                        id,
                        serviceId,
                        startDate,
                        endDate,
                        logMessage,
                        errorCode,
                        errorDescription});
            // The response is cast to the same CMDWSXResponse type that every blocking method in
            // this class returns.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts ServiceLogSet without a userState.
        /// </summary>
        public void ServiceLogSetAsync(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription) {
            this.ServiceLogSetAsync(id, serviceId, startDate, endDate, logMessage, errorCode, errorDescription, null);
        }
        
        /// <summary>
        /// Returns before the server is contacted; the outcome arrives only through
        /// ServiceLogSetCompleted.
        /// </summary>
        public void ServiceLogSetAsync(int id, int serviceId, System.DateTime startDate, System.DateTime endDate, string logMessage, int errorCode, string errorDescription, object userState) {
            // Built once, then reused by later ServiceLogSet calls.
            if ((this.ServiceLogSetOperationCompleted == null)) {
                this.ServiceLogSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceLogSetOperationCompleted);
            }
            // Uses the ServiceLogSet metadata, so the array order has to match ServiceLogSet's
            // parameter order.
            this.InvokeAsync("ServiceLogSet", new object[] {
                        id,
                        serviceId,
                        startDate,
                        endDate,
                        logMessage,
                        errorCode,
                        errorDescription}, this.ServiceLogSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing if no handler is attached to ServiceLogSetCompleted.
        /// </summary>
        private void OnServiceLogSetOperationCompleted(object arg) {
            if ((this.ServiceLogSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the sender as this proxy instance, together with the original
                // userState.
                this.ServiceLogSetCompleted(this, new ServiceLogSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ServiceLogSet and the other calls below also need AuthSoapHeaderValue to be set first.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PictureListWithChecksumGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse PictureListWithChecksumGet() {
            // An empty array, not null, is passed so that the argument count (zero) matches the
            // method's parameter list.
            object[] results = this.Invoke("PictureListWithChecksumGet", new object[0]);
            // The response payload comes back as element 0 and is cast to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the userState overload with null.
        /// </summary>
        public void PictureListWithChecksumGetAsync() {
            this.PictureListWithChecksumGetAsync(null);
        }
        
        /// <summary>
        /// Starts the parameterless PictureListWithChecksumGet call and returns at once.
        /// </summary>
        public void PictureListWithChecksumGetAsync(object userState) {
            // The callback field is created on the first asynchronous call to this operation.
            if ((this.PictureListWithChecksumGetOperationCompleted == null)) {
                this.PictureListWithChecksumGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPictureListWithChecksumGetOperationCompleted);
            }
            // Passes an empty argument array for the same reason as the blocking version.
            this.InvokeAsync("PictureListWithChecksumGet", new object[0], this.PictureListWithChecksumGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to PictureListWithChecksumGetCompleted when it has subscribers.
        /// </summary>
        private void OnPictureListWithChecksumGetOperationCompleted(object arg) {
            if ((this.PictureListWithChecksumGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the result from the typed args, which carry the Results array.
                this.PictureListWithChecksumGetCompleted(this, new PictureListWithChecksumGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each call carries the AuthSoapHeaderValue header, even though SpoolerUpdate takes no
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpoolerUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse SpoolerUpdate() {
            // Sends an empty SpoolerUpdate request and blocks until the server replies or faults.
            object[] results = this.Invoke("SpoolerUpdate", new object[0]);
            // Returns the first deserialized result. Transport failures surface as exceptions from
            // Invoke before this cast.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void SpoolerUpdateAsync() {
            this.SpoolerUpdateAsync(null);
        }
        
        /// <summary>
        /// Starts SpoolerUpdate asynchronously. The caller learns the outcome only from
        /// SpoolerUpdateCompleted.
        /// </summary>
        public void SpoolerUpdateAsync(object userState) {
            // The callback is created once and kept for the lifetime of this proxy instance.
            if ((this.SpoolerUpdateOperationCompleted == null)) {
                this.SpoolerUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSpoolerUpdateOperationCompleted);
            }
            // The empty array matches the zero-parameter metadata of SpoolerUpdate.
            this.InvokeAsync("SpoolerUpdate", new object[0], this.SpoolerUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SpoolerUpdateCompleted when the call ends. With no subscribers, even an error is
        /// discarded.
        /// </summary>
        private void OnSpoolerUpdateOperationCompleted(object arg) {
            if ((this.SpoolerUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through the base class's
                // cancellation for this userState.
                this.SpoolerUpdateCompleted(this, new SpoolerUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header member is read again on each call, so changing AuthSoapHeaderValue affects
        /// every later call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UsersRefresh", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UsersRefresh() {
            // Sends an empty UsersRefresh request and blocks until the reply.
            object[] results = this.Invoke("UsersRefresh", new object[0]);
            // The reply is cast from the first result to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void UsersRefreshAsync() {
            this.UsersRefreshAsync(null);
        }
        
        /// <summary>
        /// Starts UsersRefresh asynchronously and tracks it by userState.
        /// </summary>
        public void UsersRefreshAsync(object userState) {
            if ((this.UsersRefreshOperationCompleted == null)) {
                this.UsersRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUsersRefreshOperationCompleted);
            }
            // Uses the UsersRefresh metadata with no arguments.
            this.InvokeAsync("UsersRefresh", new object[0], this.UsersRefreshOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion only if UsersRefreshCompleted has handlers.
        /// </summary>
        private void OnUsersRefreshOperationCompleted(object arg) {
            if ((this.UsersRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args pass on Error unchanged, so a failed refresh reaches the handler as
                // data, not as a thrown exception.
                this.UsersRefreshCompleted(this, new UsersRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries the AuthSoapHeaderValue header like every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSpoolerYearsGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSpoolerYearsGet(string typeCode, bool returnValidOnDate) {
            // The two values are in declared order: typeCode first, then returnValidOnDate.
            object[] results = this.Invoke("MessageSpoolerYearsGet", new object[] {
                        typeCode,
                        returnValidOnDate});
            // The result is element 0 of the deserialized response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MessageSpoolerYearsGetAsync(string typeCode, bool returnValidOnDate) {
            this.MessageSpoolerYearsGetAsync(typeCode, returnValidOnDate, null);
        }
        
        /// <summary>
        /// Starts MessageSpoolerYearsGet with the same two values and returns at once.
        /// </summary>
        public void MessageSpoolerYearsGetAsync(string typeCode, bool returnValidOnDate, object userState) {
            // Created on first use for this operation only. Each operation keeps its own callback
            // field.
            if ((this.MessageSpoolerYearsGetOperationCompleted == null)) {
                this.MessageSpoolerYearsGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageSpoolerYearsGetOperationCompleted);
            }
            // The array must match MessageSpoolerYearsGet's parameter order, because the metadata
            // is looked up by that name.
            this.InvokeAsync("MessageSpoolerYearsGet", new object[] {
                        typeCode,
                        returnValidOnDate}, this.MessageSpoolerYearsGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MessageSpoolerYearsGetCompleted if it has subscribers.
        /// </summary>
        private void OnMessageSpoolerYearsGetOperationCompleted(object arg) {
            if ((this.MessageSpoolerYearsGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the caller's userState, so a handler can tell overlapping
                // calls apart.
                this.MessageSpoolerYearsGetCompleted(this, new MessageSpoolerYearsGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CorsiYearsGet takes no arguments but still needs the authentication header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CorsiYearsGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CorsiYearsGet() {
            // Sends an empty CorsiYearsGet wrapper and waits for the response.
            object[] results = this.Invoke("CorsiYearsGet", new object[0]);
            // Casts the first result to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void CorsiYearsGetAsync() {
            this.CorsiYearsGetAsync(null);
        }
        
        /// <summary>
        /// Starts CorsiYearsGet asynchronously.
        /// </summary>
        public void CorsiYearsGetAsync(object userState) {
            if ((this.CorsiYearsGetOperationCompleted == null)) {
                this.CorsiYearsGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCorsiYearsGetOperationCompleted);
            }
            // The empty array matches the zero-parameter signature.
            this.InvokeAsync("CorsiYearsGet", new object[0], this.CorsiYearsGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion is silently dropped when CorsiYearsGetCompleted has no handlers.
        /// </summary>
        private void OnCorsiYearsGetOperationCompleted(object arg) {
            if ((this.CorsiYearsGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are wrapped into
                // CorsiYearsGetCompletedEventArgs.
                this.CorsiYearsGetCompleted(this, new CorsiYearsGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MailBoxGet also needs AuthSoapHeaderValue to be set before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailBoxGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MailBoxGet(int id, string emailAddress, string templateFileName, string parameters, int sent, bool decodeEmail) {
            // The values follow the parameter list: id at index 0 through decodeEmail at index 5.
            // templateFileName and parameters are adjacent strings, so mixing them up would still
            // compile.
            object[] results = this.Invoke("MailBoxGet", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        decodeEmail});
            // The response object is the first result.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MailBoxGetAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, bool decodeEmail) {
            this.MailBoxGetAsync(id, emailAddress, templateFileName, parameters, sent, decodeEmail, null);
        }
        
        /// <summary>
        /// Starts MailBoxGet with the same six values and returns at once.
        /// </summary>
        public void MailBoxGetAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, bool decodeEmail, object userState) {
            if ((this.MailBoxGetOperationCompleted == null)) {
                this.MailBoxGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailBoxGetOperationCompleted);
            }
            // The order must stay in step with MailBoxGet's signature, since its metadata drives
            // serialization.
            this.InvokeAsync("MailBoxGet", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        decodeEmail}, this.MailBoxGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MailBoxGetCompleted for any subscribers.
        /// </summary>
        private void OnMailBoxGetOperationCompleted(object arg) {
            if ((this.MailBoxGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result, error and cancellation state reach the handler through
                // MailBoxGetCompletedEventArgs.
                this.MailBoxGetCompleted(this, new MailBoxGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MailBoxSet sends the same header as the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailBoxSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MailBoxSet(int id, string emailAddress, string templateFileName, string parameters, int sent, bool usePEC) {
            // Six values in declared order, ending with usePEC.
            object[] results = this.Invoke("MailBoxSet", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        usePEC});
            // The reply is cast to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MailBoxSetAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, bool usePEC) {
            this.MailBoxSetAsync(id, emailAddress, templateFileName, parameters, sent, usePEC, null);
        }
        
        /// <summary>
        /// Starts MailBoxSet asynchronously.
        /// </summary>
        public void MailBoxSetAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, bool usePEC, object userState) {
            if ((this.MailBoxSetOperationCompleted == null)) {
                this.MailBoxSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailBoxSetOperationCompleted);
            }
            // The array order must match MailBoxSet's parameter list.
            this.InvokeAsync("MailBoxSet", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        usePEC}, this.MailBoxSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MailBoxSetCompleted when the call ends, if it has subscribers.
        /// </summary>
        private void OnMailBoxSetOperationCompleted(object arg) {
            if ((this.MailBoxSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry whatever error Invoke would have thrown in the blocking
                // path.
                this.MailBoxSetCompleted(this, new MailBoxSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// NewsLetterUnsubscribe also sends the authentication header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NewsLetterUnsubscribe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse NewsLetterUnsubscribe(string emailAddress) {
            // One string, emailAddress, is sent as the only child of the wrapper element.
            object[] results = this.Invoke("NewsLetterUnsubscribe", new object[] {
                        emailAddress});
            // Returns the first result as CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void NewsLetterUnsubscribeAsync(string emailAddress) {
            this.NewsLetterUnsubscribeAsync(emailAddress, null);
        }
        
        /// <summary>
        /// Starts NewsLetterUnsubscribe with the single address.
        /// </summary>
        public void NewsLetterUnsubscribeAsync(string emailAddress, object userState) {
            if ((this.NewsLetterUnsubscribeOperationCompleted == null)) {
                this.NewsLetterUnsubscribeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewsLetterUnsubscribeOperationCompleted);
            }
            // Uses the NewsLetterUnsubscribe metadata for the one-element array.
            this.InvokeAsync("NewsLetterUnsubscribe", new object[] {
                        emailAddress}, this.NewsLetterUnsubscribeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NewsLetterUnsubscribeCompleted if handlers are attached.
        /// </summary>
        private void OnNewsLetterUnsubscribeOperationCompleted(object arg) {
            if ((this.NewsLetterUnsubscribeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data unchanged in
                // NewsLetterUnsubscribeCompletedEventArgs.
                this.NewsLetterUnsubscribeCompleted(this, new NewsLetterUnsubscribeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MailBoxSetAtt needs the authentication header like the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailBoxSetAtt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MailBoxSetAtt(int id, string emailAddress, string templateFileName, string parameters, int sent, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, bool usePec) {
            // Seven values: the MailBoxSet fields, with data placed at index 5 before usePec.
            object[] results = this.Invoke("MailBoxSetAtt", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        data,
                        usePec});
            // Casts the first result once the whole encoded payload has been sent and answered.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MailBoxSetAttAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, byte[] data, bool usePec) {
            this.MailBoxSetAttAsync(id, emailAddress, templateFileName, parameters, sent, data, usePec, null);
        }
        
        /// <summary>
        /// This overload has no base64Binary attribute on data. The encoding still applies, because
        /// InvokeAsync uses the metadata of the attributed MailBoxSetAtt method.
        /// </summary>
        public void MailBoxSetAttAsync(int id, string emailAddress, string templateFileName, string parameters, int sent, byte[] data, bool usePec, object userState) {
            if ((this.MailBoxSetAttOperationCompleted == null)) {
                this.MailBoxSetAttOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailBoxSetAttOperationCompleted);
            }
            // The array order must match MailBoxSetAtt's signature, with data before usePec.
            this.InvokeAsync("MailBoxSetAtt", new object[] {
                        id,
                        emailAddress,
                        templateFileName,
                        parameters,
                        sent,
                        data,
                        usePec}, this.MailBoxSetAttOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MailBoxSetAttCompleted when the upload call ends.
        /// </summary>
        private void OnMailBoxSetAttOperationCompleted(object arg) {
            if ((this.MailBoxSetAttCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancellation and errors both arrive through the args, not as exceptions.
                this.MailBoxSetAttCompleted(this, new MailBoxSetAttCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageGet sends the authentication header like the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageGet(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime insertDateFrom, System.DateTime insertDateTo, System.DateTime expireDateFrom, System.DateTime expireDateTo, int unread) {
            // The four dates have the same type and sit next to each other, so reordering
            // insertDateFrom, insertDateTo, expireDateFrom and expireDateTo would compile and send
            // the wrong ranges.
            object[] results = this.Invoke("MessageGet", new object[] {
                        id,
                        spoolerId,
                        userCode,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        insertDateFrom,
                        insertDateTo,
                        expireDateFrom,
                        expireDateTo,
                        unread});
            // Returns the first result as CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MessageGetAsync(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime insertDateFrom, System.DateTime insertDateTo, System.DateTime expireDateFrom, System.DateTime expireDateTo, int unread) {
            this.MessageGetAsync(id, spoolerId, userCode, typeCode, subject, body, pictureName, insertDateFrom, insertDateTo, expireDateFrom, expireDateTo, unread, null);
        }
        
        /// <summary>
        /// Starts MessageGet with the same twelve values and returns at once.
        /// </summary>
        public void MessageGetAsync(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime insertDateFrom, System.DateTime insertDateTo, System.DateTime expireDateFrom, System.DateTime expireDateTo, int unread, object userState) {
            if ((this.MessageGetOperationCompleted == null)) {
                this.MessageGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageGetOperationCompleted);
            }
            // Must keep exactly the order of MessageGet's parameters, from id at 0 to unread at
            // 11.
            this.InvokeAsync("MessageGet", new object[] {
                        id,
                        spoolerId,
                        userCode,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        insertDateFrom,
                        insertDateTo,
                        expireDateFrom,
                        expireDateTo,
                        unread}, this.MessageGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MessageGetCompleted if it has subscribers.
        /// </summary>
        private void OnMessageGetOperationCompleted(object arg) {
            if ((this.MessageGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the results and the original userState in
                // MessageGetCompletedEventArgs.
                this.MessageGetCompleted(this, new MessageGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageSet sends the same authentication header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSet(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int unread) {
            // The order runs from id to unread, with expireDate at index 7.
            object[] results = this.Invoke("MessageSet", new object[] {
                        id,
                        spoolerId,
                        userCode,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        expireDate,
                        unread});
            // Casts the response to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void MessageSetAsync(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int unread) {
            this.MessageSetAsync(id, spoolerId, userCode, typeCode, subject, body, pictureName, expireDate, unread, null);
        }
        
        /// <summary>
        /// Starts MessageSet asynchronously.
        /// </summary>
        public void MessageSetAsync(int id, int spoolerId, string userCode, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int unread, object userState) {
            if ((this.MessageSetOperationCompleted == null)) {
                this.MessageSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageSetOperationCompleted);
            }
            // The order must match MessageSet's parameter list.
            this.InvokeAsync("MessageSet", new object[] {
                        id,
                        spoolerId,
                        userCode,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        expireDate,
                        unread}, this.MessageSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MessageSetCompleted if handlers are attached.
        /// </summary>
        private void OnMessageSetOperationCompleted(object arg) {
            if ((this.MessageSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancellation state pass through unchanged.
                this.MessageSetCompleted(this, new MessageSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ANRControllaInsRel sends the authentication header too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANRControllaInsRel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANRControllaInsRel(int idcorso, int idrelatore) {
            // Slot 0 holds idcorso and slot 1 holds idrelatore, as in the signature.
            object[] results = this.Invoke("ANRControllaInsRel", new object[] {
                        idcorso,
                        idrelatore});
            // Returns the first result as CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void ANRControllaInsRelAsync(int idcorso, int idrelatore) {
            this.ANRControllaInsRelAsync(idcorso, idrelatore, null);
        }
        
        /// <summary>
        /// Starts ANRControllaInsRel asynchronously with the two ids.
        /// </summary>
        public void ANRControllaInsRelAsync(int idcorso, int idrelatore, object userState) {
            if ((this.ANRControllaInsRelOperationCompleted == null)) {
                this.ANRControllaInsRelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANRControllaInsRelOperationCompleted);
            }
            // Keep this order in step with ANRControllaInsRel's parameters.
            this.InvokeAsync("ANRControllaInsRel", new object[] {
                        idcorso,
                        idrelatore}, this.ANRControllaInsRelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ANRControllaInsRelCompleted if it has subscribers.
        /// </summary>
        private void OnANRControllaInsRelOperationCompleted(object arg) {
            if ((this.ANRControllaInsRelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data in ANRControllaInsRelCompletedEventArgs.
                this.ANRControllaInsRelCompleted(this, new ANRControllaInsRelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ANRGet sends the authentication header like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANRGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANRGet(int id, string Nome, string Cognome, string CodiceFiscale, string Qualifica, string FileCurriculum, string Email, int IsContattabile, System.DateTime DataNascita, string LuogoNascita) {
            // Six strings in a row (Nome through Email) can be reordered without a compile error,
            // so this sequence must match the signature exactly.
            object[] results = this.Invoke("ANRGet", new object[] {
                        id,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Qualifica,
                        FileCurriculum,
                        Email,
                        IsContattabile,
                        DataNascita,
                        LuogoNascita});
            // Casts the first result to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void ANRGetAsync(int id, string Nome, string Cognome, string CodiceFiscale, string Qualifica, string FileCurriculum, string Email, int IsContattabile, System.DateTime DataNascita, string LuogoNascita) {
            this.ANRGetAsync(id, Nome, Cognome, CodiceFiscale, Qualifica, FileCurriculum, Email, IsContattabile, DataNascita, LuogoNascita, null);
        }
        
        /// <summary>
        /// Starts ANRGet with the same ten values.
        /// </summary>
        public void ANRGetAsync(int id, string Nome, string Cognome, string CodiceFiscale, string Qualifica, string FileCurriculum, string Email, int IsContattabile, System.DateTime DataNascita, string LuogoNascita, object userState) {
            if ((this.ANRGetOperationCompleted == null)) {
                this.ANRGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANRGetOperationCompleted);
            }
            // The array mirrors ANRGet's parameter order, with LuogoNascita last at index 9.
            this.InvokeAsync("ANRGet", new object[] {
                        id,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Qualifica,
                        FileCurriculum,
                        Email,
                        IsContattabile,
                        DataNascita,
                        LuogoNascita}, this.ANRGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ANRGetCompleted when the call ends, if it has subscribers.
        /// </summary>
        private void OnANRGetOperationCompleted(object arg) {
            if ((this.ANRGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and errors reach the handler through ANRGetCompletedEventArgs.
                this.ANRGetCompleted(this, new ANRGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ANRProfessioniGet takes no arguments but still sends the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANRProfessioniGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANRProfessioniGet() {
            // Sends an empty ANRProfessioniGet request and blocks until the reply.
            object[] results = this.Invoke("ANRProfessioniGet", new object[0]);
            // Returns the first deserialized result.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with null userState.
        /// </summary>
        public void ANRProfessioniGetAsync() {
            this.ANRProfessioniGetAsync(null);
        }
        
        /// <summary>
        /// Starts ANRProfessioniGet asynchronously and tracks it by userState.
        /// </summary>
        public void ANRProfessioniGetAsync(object userState) {
            if ((this.ANRProfessioniGetOperationCompleted == null)) {
                this.ANRProfessioniGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANRProfessioniGetOperationCompleted);
            }
            // The empty array matches the zero-parameter metadata.
            this.InvokeAsync("ANRProfessioniGet", new object[0], this.ANRProfessioniGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ANRProfessioniGetCompleted if handlers are attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnANRProfessioniGetOperationCompleted(object arg) {
            if ((this.ANRProfessioniGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // ANRProfessioniGetCompletedEventArgs for the subscribers.
                this.ANRProfessioniGetCompleted(this, new ANRProfessioniGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
