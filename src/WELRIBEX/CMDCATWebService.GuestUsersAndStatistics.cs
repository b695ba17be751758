/*
 * Calls remote SOAP operations for full and guest user records, one-time-password devices and
 * checks, model statistics, visualization and query settings, access statistics, a synchronization
 * log and a service lookup, all through the SoapHttpClientProtocol base class. Most operations
 * come in three parts. A blocking method packs its arguments into an object array in parameter
 * order, passes it to Invoke under the operation name, and casts the first result to
 * CMDWSXResponse. Two Async overloads start the same call through InvokeAsync, and a private
 * handler turns the finished call into the matching Completed event; each handler delegate is
 * created on first async use and kept in a field for later calls. Each blocking method here
 * carries a SoapHeader attribute, so the value held in AuthSoapHeaderValue at call time goes out
 * as a SOAP header; UserSet appears here only in async form and ServiceGet only in blocking form.
 */
namespace RenbeDor.WELRIBEX {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UserSetAsync(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascita, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino) {
            // Forwards every argument unchanged with a null userState. The base class tracks
            // pending async calls by their userState, null included, so starting a second call
            // with the same state while the first is still running raises an exception; callers
            // that overlap calls should use the overload that takes a distinct userState.
            this.UserSetAsync(Id, CodiceFiscale, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoUtente, Password, Nome, Cognome, Sesso, Indirizzo, Citta, CAP, Provincia, Telefono, AlternativeTelephoneNumber, Fax, Cellulare, Mail, DataNascita, CittaNascita, ProvinciaNascita, PECEmailAddress, TipoProfessione, TipoDisciplina, TipoPosizioneProfessionale, Specializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, EmailEnabled, UserGrant, StatusId, DownloadBollettino, null);
        }
        
        /// <remarks/>
        public void UserSetAsync(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascita, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino, object userState) {
            // The delegate is built on the first async UserSet call and stored in the field. Later
            // calls reuse that one SendOrPostCallback instead of allocating a new wrapper each
            // time.
            if ((this.UserSetOperationCompleted == null)) {
                // The base class runs this callback through the synchronization context captured
                // when InvokeAsync starts. In a UI application, the handler and the
                // UserSetCompleted event therefore run on the thread that began the call.
                this.UserSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetOperationCompleted);
            }
            // The array order must match the declared parameter order of the UserSet operation,
            // because the base class pairs array slots with SOAP parameter elements by position.
            // Swapping two string entries here would compile and run, but it would send each value
            // under the other's element name.
            this.InvokeAsync("UserSet", new object[] {
                        Id,
                        CodiceFiscale,
                        IscrizioneOrdineMediciNum,
                        IscrizioneOrdineOdontoiatriNum,
                        TipoUtente,
                        Password,
                        Nome,
                        Cognome,
                        Sesso,
                        Indirizzo,
                        Citta,
                        CAP,
                        Provincia,
                        Telefono,
                        AlternativeTelephoneNumber,
                        Fax,
                        Cellulare,
                        Mail,
                        DataNascita,
                        CittaNascita,
                        ProvinciaNascita,
                        PECEmailAddress,
                        TipoProfessione,
                        TipoDisciplina,
                        TipoPosizioneProfessionale,
                        Specializzando,
                        EnteLavoro,
                        RepartoLavoro,
                        CittaLavoro,
                        OrdineAppartenenza,
                        EmailEnabled,
                        UserGrant,
                        StatusId,
                        DownloadBollettino}, this.UserSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished UserSet call. arg is the InvokeCompletedEventArgs built by the
        /// base class, which carries the raw result array, any error, the cancelled flag and the
        /// caller's userState.
        /// </summary>
        private void OnUserSetOperationCompleted(object arg) {
            // If no handler is attached when the call finishes, the outcome is dropped, including
            // any error. Async callers must subscribe to UserSetCompleted before the call
            // completes, or they will never learn how it ended.
            if ((this.UserSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on untouched, together with Error, Cancelled and
                // UserState. Extracting a typed value from it is left to
                // UserSetCompletedEventArgs.
                this.UserSetCompleted(this, new UserSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserRequestSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserRequestSet(int userCode, string fiscalCode, string emailAddress) {
            // Blocks the calling thread until the response arrives. The wrapped literal style
            // sends one UserRequestSet element whose children are these three values in this
            // order. A SOAP fault returned by the service surfaces here as an exception thrown by
            // Invoke, not as a response object.
            object[] results = this.Invoke("UserRequestSet", new object[] {
                        userCode,
                        fiscalCode,
                        emailAddress});
            // Slot 0 of the result array holds the operation's return value; later slots would
            // hold out or ref values, and this operation declares none. A null return passes
            // through the cast as null, so callers should check the response before using it.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UserRequestSetAsync(int userCode, string fiscalCode, string emailAddress) {
            // Same call with a null userState, so the rule on overlapping calls with equal state
            // applies here too.
            this.UserRequestSetAsync(userCode, fiscalCode, emailAddress, null);
        }
        
        /// <remarks/>
        public void UserRequestSetAsync(int userCode, string fiscalCode, string emailAddress, object userState) {
            // The delegate is created lazily, as for UserSet, and kept in its own field, so
            // UserRequestSet completions never reach the handler of another operation.
            if ((this.UserRequestSetOperationCompleted == null)) {
                this.UserRequestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRequestSetOperationCompleted);
            }
            // userState travels alongside the request and comes back unchanged as UserState in the
            // completed event. A caller with several UserRequestSet calls in flight can use it to
            // match each result to its request.
            this.InvokeAsync("UserRequestSet", new object[] {
                        userCode,
                        fiscalCode,
                        emailAddress}, this.UserRequestSetOperationCompleted, userState);
        }
        
        private void OnUserRequestSetOperationCompleted(object arg) {
            // With no UserRequestSetCompleted subscriber, the result and any error of this call
            // are discarded.
            if ((this.UserRequestSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied from the base-class arguments into the
                // typed event arguments, so subscribers see the same failure information a
                // blocking call would have thrown.
                this.UserRequestSetCompleted(this, new UserRequestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GuestUserSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse GuestUserSet(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono) {
            // Sends nine values in declared order: the id, the fiscal code, the numeric user type,
            // the password and the personal fields. They go out as separate elements of one
            // GuestUserSet request, and nothing here checks or trims them first.
            object[] results = this.Invoke("GuestUserSet", new object[] {
                        Id,
                        CodiceFiscale,
                        TipoUtente,
                        Password,
                        Nome,
                        Cognome,
                        Sesso,
                        Mail,
                        Telefono});
            // The single returned object is cast to CMDWSXResponse; any outcome the service
            // reports travels inside that object rather than as a return code.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GuestUserSetAsync(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono) {
            // Passes a null userState, so two overlapping guest-user writes started through this
            // overload collide in the base class's pending-call tracking.
            this.GuestUserSetAsync(Id, CodiceFiscale, TipoUtente, Password, Nome, Cognome, Sesso, Mail, Telefono, null);
        }
        
        /// <remarks/>
        public void GuestUserSetAsync(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono, object userState) {
            if ((this.GuestUserSetOperationCompleted == null)) {
                // The handler delegate is cached in GuestUserSetOperationCompleted the first time
                // an async guest write starts.
                this.GuestUserSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuestUserSetOperationCompleted);
            }
            // The argument order matches the blocking GuestUserSet above, so the service receives
            // the same elements whether the call is blocking or async.
            this.InvokeAsync("GuestUserSet", new object[] {
                        Id,
                        CodiceFiscale,
                        TipoUtente,
                        Password,
                        Nome,
                        Cognome,
                        Sesso,
                        Mail,
                        Telefono}, this.GuestUserSetOperationCompleted, userState);
        }
        
        private void OnGuestUserSetOperationCompleted(object arg) {
            // The guest-write outcome is only observable through GuestUserSetCompleted; without a
            // subscriber it is lost.
            if ((this.GuestUserSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class results in GuestUserSetCompletedEventArgs and raises the
                // event with this client as sender.
                this.GuestUserSetCompleted(this, new GuestUserSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GuestUserGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse GuestUserGet(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono) {
            // Takes the same nine parameters, in the same order, as GuestUserSet; only the
            // operation name differs. The whole argument set goes to the GuestUserGet operation,
            // including the password.
            object[] results = this.Invoke("GuestUserGet", new object[] {
                        Id,
                        CodiceFiscale,
                        TipoUtente,
                        Password,
                        Nome,
                        Cognome,
                        Sesso,
                        Mail,
                        Telefono});
            // Returns results[0] cast to the shared CMDWSXResponse type, the same type every
            // blocking operation in this class returns.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GuestUserGetAsync(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono) {
            // Forwards with a null userState; see the note on overlapping calls with equal state.
            this.GuestUserGetAsync(Id, CodiceFiscale, TipoUtente, Password, Nome, Cognome, Sesso, Mail, Telefono, null);
        }
        
        /// <remarks/>
        public void GuestUserGetAsync(int Id, string CodiceFiscale, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Mail, string Telefono, object userState) {
            if ((this.GuestUserGetOperationCompleted == null)) {
                // The delegate for GuestUserGet completions is created once and reused on later
                // async calls.
                this.GuestUserGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuestUserGetOperationCompleted);
            }
            // The argument array is built exactly as in the blocking GuestUserGet, so both paths
            // send identical requests.
            this.InvokeAsync("GuestUserGet", new object[] {
                        Id,
                        CodiceFiscale,
                        TipoUtente,
                        Password,
                        Nome,
                        Cognome,
                        Sesso,
                        Mail,
                        Telefono}, this.GuestUserGetOperationCompleted, userState);
        }
        
        private void OnGuestUserGetOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so the guest lookup result is
            // discarded.
            if ((this.GuestUserGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the raw result array; UserState lets a caller
                // tell apart several guest lookups running at once.
                this.GuestUserGetCompleted(this, new GuestUserGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OTPDeviceSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OTPDeviceSet(string deviceCode, string userCode, string password) {
            // Three strings are sent in this order: device code, user code, password. All three
            // are strings, so a numeric user code must already be formatted as text by the caller.
            object[] results = this.Invoke("OTPDeviceSet", new object[] {
                        deviceCode,
                        userCode,
                        password});
            // Any service-side outcome of registering the device is inside the returned
            // CMDWSXResponse; only a transport problem or SOAP fault raises an exception here.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void OTPDeviceSetAsync(string deviceCode, string userCode, string password) {
            // Starts the OTP device registration with no userState to correlate its completion.
            this.OTPDeviceSetAsync(deviceCode, userCode, password, null);
        }
        
        /// <remarks/>
        public void OTPDeviceSetAsync(string deviceCode, string userCode, string password, object userState) {
            // Lazily creates and caches the SendOrPostCallback that routes OTPDeviceSet
            // completions to their handler.
            if ((this.OTPDeviceSetOperationCompleted == null)) {
                this.OTPDeviceSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOTPDeviceSetOperationCompleted);
            }
            // The same three values as the blocking call, in the same order, plus the cached
            // callback and the caller's userState.
            this.InvokeAsync("OTPDeviceSet", new object[] {
                        deviceCode,
                        userCode,
                        password}, this.OTPDeviceSetOperationCompleted, userState);
        }
        
        private void OnOTPDeviceSetOperationCompleted(object arg) {
            // Without an OTPDeviceSetCompleted subscriber, the registration result and any error
            // vanish.
            if ((this.OTPDeviceSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OTPDeviceSetCompleted(this, new OTPDeviceSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OTPPasswordCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OTPPasswordCheck(string userCode, string otp) {
            // Sends the user code and the one-time password as two string elements. The check
            // itself happens remotely, and its verdict comes back inside the response object.
            object[] results = this.Invoke("OTPPasswordCheck", new object[] {
                        userCode,
                        otp});
            // The verdict is not a bool here; callers must read it from the CMDWSXResponse fields.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void OTPPasswordCheckAsync(string userCode, string otp) {
            // Null userState overload of the OTP check.
            this.OTPPasswordCheckAsync(userCode, otp, null);
        }
        
        /// <remarks/>
        public void OTPPasswordCheckAsync(string userCode, string otp, object userState) {
            // The OTP-check callback is created once and stored in
            // OTPPasswordCheckOperationCompleted.
            if ((this.OTPPasswordCheckOperationCompleted == null)) {
                this.OTPPasswordCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOTPPasswordCheckOperationCompleted);
            }
            // userState is returned unchanged in the completed event, so concurrent OTP checks can
            // be told apart.
            this.InvokeAsync("OTPPasswordCheck", new object[] {
                        userCode,
                        otp}, this.OTPPasswordCheckOperationCompleted, userState);
        }
        
        private void OnOTPPasswordCheckOperationCompleted(object arg) {
            // The OTP check outcome reaches callers only through OTPPasswordCheckCompleted.
            if ((this.OTPPasswordCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OTPPasswordCheckCompleted(this, new OTPPasswordCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OTPPasswordGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OTPPasswordGet(string deviceCode) {
            // The only input is the device code, sent as a single-element argument array.
            object[] results = this.Invoke("OTPPasswordGet", new object[] {
                        deviceCode});
            // Whatever the service returns for this device comes back inside the CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void OTPPasswordGetAsync(string deviceCode) {
            // Null userState overload; overlapping calls started through it share that same state
            // value.
            this.OTPPasswordGetAsync(deviceCode, null);
        }
        
        /// <remarks/>
        public void OTPPasswordGetAsync(string deviceCode, object userState) {
            // Caches the callback that routes OTPPasswordGet completions to their handler.
            if ((this.OTPPasswordGetOperationCompleted == null)) {
                this.OTPPasswordGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOTPPasswordGetOperationCompleted);
            }
            // Single argument plus the callback and userState; the array still has to be an array
            // even with one element.
            this.InvokeAsync("OTPPasswordGet", new object[] {
                        deviceCode}, this.OTPPasswordGetOperationCompleted, userState);
        }
        
        private void OnOTPPasswordGetOperationCompleted(object arg) {
            // Raises OTPPasswordGetCompleted only if someone subscribed; otherwise the completion
            // does nothing.
            if ((this.OTPPasswordGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OTPPasswordGetCompleted(this, new OTPPasswordGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OTPUserVerify", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OTPUserVerify(string userCode, string password, string otp) {
            // Sends user code, password and one-time password together in this order. Unlike
            // OTPPasswordCheck, the password is part of the request as well as the OTP.
            object[] results = this.Invoke("OTPUserVerify", new object[] {
                        userCode,
                        password,
                        otp});
            // The verification result sits inside the returned CMDWSXResponse; a false
            // verification is not an exception.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void OTPUserVerifyAsync(string userCode, string password, string otp) {
            // Forwards the three credentials with a null userState.
            this.OTPUserVerifyAsync(userCode, password, otp, null);
        }
        
        /// <remarks/>
        public void OTPUserVerifyAsync(string userCode, string password, string otp, object userState) {
            // Builds and caches the OTPUserVerify completion callback on first use.
            if ((this.OTPUserVerifyOperationCompleted == null)) {
                this.OTPUserVerifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOTPUserVerifyOperationCompleted);
            }
            // Same order as the blocking OTPUserVerify: userCode, password, otp.
            this.InvokeAsync("OTPUserVerify", new object[] {
                        userCode,
                        password,
                        otp}, this.OTPUserVerifyOperationCompleted, userState);
        }
        
        private void OnOTPUserVerifyOperationCompleted(object arg) {
            // The verification result is dropped when no OTPUserVerifyCompleted handler is
            // attached.
            if ((this.OTPUserVerifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OTPUserVerifyCompleted(this, new OTPUserVerifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModelStatisticalGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ModelStatisticalGet(string statistic, string criteria, string userCode) {
            // Three strings go out as given: statistic, criteria and userCode. Their format is
            // whatever the caller passes, because nothing here validates or encodes them beyond
            // normal XML serialization.
            object[] results = this.Invoke("ModelStatisticalGet", new object[] {
                        statistic,
                        criteria,
                        userCode});
            // The statistic data comes back in the CMDWSXResponse, not as a typed collection.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ModelStatisticalGetAsync(string statistic, string criteria, string userCode) {
            // Null userState overload of the model statistic request.
            this.ModelStatisticalGetAsync(statistic, criteria, userCode, null);
        }
        
        /// <remarks/>
        public void ModelStatisticalGetAsync(string statistic, string criteria, string userCode, object userState) {
            // Caches the callback for ModelStatisticalGet completions.
            if ((this.ModelStatisticalGetOperationCompleted == null)) {
                this.ModelStatisticalGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModelStatisticalGetOperationCompleted);
            }
            // Arguments keep the order statistic, criteria, userCode, matching the blocking call.
            this.InvokeAsync("ModelStatisticalGet", new object[] {
                        statistic,
                        criteria,
                        userCode}, this.ModelStatisticalGetOperationCompleted, userState);
        }
        
        private void OnModelStatisticalGetOperationCompleted(object arg) {
            // Raises ModelStatisticalGetCompleted only when a handler is attached.
            if ((this.ModelStatisticalGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModelStatisticalGetCompleted(this, new ModelStatisticalGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AccessStatisticGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AccessStatisticGet(string statisticType, System.DateTime DateFrom, System.DateTime DateTo) {
            // Sends a type string and two DateTime bounds. Nothing here checks that DateFrom
            // precedes DateTo, so a reversed range is sent as given. The XML serializer writes
            // each DateTime with its Kind, so Local values carry the machine's UTC offset, while
            // Unspecified values carry none.
            object[] results = this.Invoke("AccessStatisticGet", new object[] {
                        statisticType,
                        DateFrom,
                        DateTo});
            // Returns the statistics payload wrapped in a CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AccessStatisticGetAsync(string statisticType, System.DateTime DateFrom, System.DateTime DateTo) {
            // Forwards the range with a null userState.
            this.AccessStatisticGetAsync(statisticType, DateFrom, DateTo, null);
        }
        
        /// <remarks/>
        public void AccessStatisticGetAsync(string statisticType, System.DateTime DateFrom, System.DateTime DateTo, object userState) {
            // Creates the AccessStatisticGet completion callback once and keeps it in its field.
            if ((this.AccessStatisticGetOperationCompleted == null)) {
                this.AccessStatisticGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccessStatisticGetOperationCompleted);
            }
            // The date bounds are boxed into the object array in the order DateFrom, DateTo, the
            // same as the blocking call.
            this.InvokeAsync("AccessStatisticGet", new object[] {
                        statisticType,
                        DateFrom,
                        DateTo}, this.AccessStatisticGetOperationCompleted, userState);
        }
        
        private void OnAccessStatisticGetOperationCompleted(object arg) {
            // Without a subscriber, the access statistics returned asynchronously are discarded.
            if ((this.AccessStatisticGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AccessStatisticGetCompleted(this, new AccessStatisticGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModelVisualizationSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ModelVisualizationSet(string userCode, string modelCode, int visualizationMode) {
            // visualizationMode is sent as a plain int; this client does not restrict its range,
            // so any value reaches the service.
            object[] results = this.Invoke("ModelVisualizationSet", new object[] {
                        userCode,
                        modelCode,
                        visualizationMode});
            // The service's answer to the visualization change is inside the returned response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ModelVisualizationSetAsync(string userCode, string modelCode, int visualizationMode) {
            // Null userState overload of the single-model visualization update.
            this.ModelVisualizationSetAsync(userCode, modelCode, visualizationMode, null);
        }
        
        /// <remarks/>
        public void ModelVisualizationSetAsync(string userCode, string modelCode, int visualizationMode, object userState) {
            // Caches the ModelVisualizationSet completion callback.
            if ((this.ModelVisualizationSetOperationCompleted == null)) {
                this.ModelVisualizationSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModelVisualizationSetOperationCompleted);
            }
            // Sends userCode, modelCode and visualizationMode in declared order.
            this.InvokeAsync("ModelVisualizationSet", new object[] {
                        userCode,
                        modelCode,
                        visualizationMode}, this.ModelVisualizationSetOperationCompleted, userState);
        }
        
        private void OnModelVisualizationSetOperationCompleted(object arg) {
            // The result is only delivered through ModelVisualizationSetCompleted.
            if ((this.ModelVisualizationSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModelVisualizationSetCompleted(this, new ModelVisualizationSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModelQuerySet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ModelQuerySet(string modelCode, string productCode, string classCode, string areaCode, string userCode, string contractCode, string promotionCode, string brand, string description, int year, int branded, int newEntry, int Remainder, string specifics, System.DateTime obsolescenceDateFrom, System.DateTime obsolescenceDateTo, bool codeLike, int visualizationMode) {
            // Eighteen values go out strictly in declared order; several are adjacent ints (year,
            // branded, newEntry, Remainder) and adjacent DateTimes, so a swap between neighbours
            // compiles silently and sends wrong data. codeLike is sent as an XML boolean. Both
            // obsolescence dates are DateTime values, so there is no null option and a date is
            // always supplied.
            object[] results = this.Invoke("ModelQuerySet", new object[] {
                        modelCode,
                        productCode,
                        classCode,
                        areaCode,
                        userCode,
                        contractCode,
                        promotionCode,
                        brand,
                        description,
                        year,
                        branded,
                        newEntry,
                        Remainder,
                        specifics,
                        obsolescenceDateFrom,
                        obsolescenceDateTo,
                        codeLike,
                        visualizationMode});
            // The query's outcome is returned inside the CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ModelQuerySetAsync(string modelCode, string productCode, string classCode, string areaCode, string userCode, string contractCode, string promotionCode, string brand, string description, int year, int branded, int newEntry, int Remainder, string specifics, System.DateTime obsolescenceDateFrom, System.DateTime obsolescenceDateTo, bool codeLike, int visualizationMode) {
            // Forwards all eighteen arguments unchanged and adds a null userState.
            this.ModelQuerySetAsync(modelCode, productCode, classCode, areaCode, userCode, contractCode, promotionCode, brand, description, year, branded, newEntry, Remainder, specifics, obsolescenceDateFrom, obsolescenceDateTo, codeLike, visualizationMode, null);
        }
        
        /// <remarks/>
        public void ModelQuerySetAsync(string modelCode, string productCode, string classCode, string areaCode, string userCode, string contractCode, string promotionCode, string brand, string description, int year, int branded, int newEntry, int Remainder, string specifics, System.DateTime obsolescenceDateFrom, System.DateTime obsolescenceDateTo, bool codeLike, int visualizationMode, object userState) {
            // Creates the ModelQuerySet completion callback on the first async query and reuses it
            // afterwards.
            if ((this.ModelQuerySetOperationCompleted == null)) {
                this.ModelQuerySetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModelQuerySetOperationCompleted);
            }
            // This array must stay in step with the blocking ModelQuerySet above. Any parameter
            // added or moved in one must be mirrored here, or the async path sends different
            // elements.
            this.InvokeAsync("ModelQuerySet", new object[] {
                        modelCode,
                        productCode,
                        classCode,
                        areaCode,
                        userCode,
                        contractCode,
                        promotionCode,
                        brand,
                        description,
                        year,
                        branded,
                        newEntry,
                        Remainder,
                        specifics,
                        obsolescenceDateFrom,
                        obsolescenceDateTo,
                        codeLike,
                        visualizationMode}, this.ModelQuerySetOperationCompleted, userState);
        }
        
        private void OnModelQuerySetOperationCompleted(object arg) {
            // If no ModelQuerySetCompleted handler exists, the query result is thrown away.
            if ((this.ModelQuerySetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModelQuerySetCompleted(this, new ModelQuerySetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModelVisualizationListSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ModelVisualizationListSet(string userCode, string modelCodeList, int visualizationMode) {
            // modelCodeList is a single string, not an array, so any list format is whatever the
            // caller has joined into that string before the call.
            object[] results = this.Invoke("ModelVisualizationListSet", new object[] {
                        userCode,
                        modelCodeList,
                        visualizationMode});
            // Returns the service's reply to the list update.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ModelVisualizationListSetAsync(string userCode, string modelCodeList, int visualizationMode) {
            // Null userState overload of the list visualization update.
            this.ModelVisualizationListSetAsync(userCode, modelCodeList, visualizationMode, null);
        }
        
        /// <remarks/>
        public void ModelVisualizationListSetAsync(string userCode, string modelCodeList, int visualizationMode, object userState) {
            // Caches the ModelVisualizationListSet completion callback.
            if ((this.ModelVisualizationListSetOperationCompleted == null)) {
                this.ModelVisualizationListSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModelVisualizationListSetOperationCompleted);
            }
            // Same three arguments in the same order as the blocking call.
            this.InvokeAsync("ModelVisualizationListSet", new object[] {
                        userCode,
                        modelCodeList,
                        visualizationMode}, this.ModelVisualizationListSetOperationCompleted, userState);
        }
        
        private void OnModelVisualizationListSetOperationCompleted(object arg) {
            // Raises ModelVisualizationListSetCompleted only for attached handlers.
            if ((this.ModelVisualizationListSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModelVisualizationListSetCompleted(this, new ModelVisualizationListSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AccessSatisticSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AccessSatisticSet(string userCode, int SelectedCorso, bool iLoggedForCorso, string Page, string SessionName, string ipAddress, string address) {
            // Sends seven values in order: user code, the SelectedCorso int, the iLoggedForCorso
            // flag, page, session name, IP address and address. The SOAP operation name is spelled
            // AccessSatisticSet, so the method and action names must keep that exact spelling to
            // reach it.
            object[] results = this.Invoke("AccessSatisticSet", new object[] {
                        userCode,
                        SelectedCorso,
                        iLoggedForCorso,
                        Page,
                        SessionName,
                        ipAddress,
                        address});
            // The service's acknowledgement comes back in the CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AccessSatisticSetAsync(string userCode, int SelectedCorso, bool iLoggedForCorso, string Page, string SessionName, string ipAddress, string address) {
            // Forwards the seven values with a null userState.
            this.AccessSatisticSetAsync(userCode, SelectedCorso, iLoggedForCorso, Page, SessionName, ipAddress, address, null);
        }
        
        /// <remarks/>
        public void AccessSatisticSetAsync(string userCode, int SelectedCorso, bool iLoggedForCorso, string Page, string SessionName, string ipAddress, string address, object userState) {
            // Builds and stores the AccessSatisticSet completion callback on first use.
            if ((this.AccessSatisticSetOperationCompleted == null)) {
                this.AccessSatisticSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccessSatisticSetOperationCompleted);
            }
            // Argument order matches the blocking AccessSatisticSet exactly.
            this.InvokeAsync("AccessSatisticSet", new object[] {
                        userCode,
                        SelectedCorso,
                        iLoggedForCorso,
                        Page,
                        SessionName,
                        ipAddress,
                        address}, this.AccessSatisticSetOperationCompleted, userState);
        }
        
        private void OnAccessSatisticSetOperationCompleted(object arg) {
            // Without a subscriber, the result of the access record call is discarded.
            if ((this.AccessSatisticSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AccessSatisticSetCompleted(this, new AccessSatisticSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SynchronizationLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse SynchronizationLog() {
            // The operation takes no parameters, yet Invoke still needs an argument array, so an
            // empty array is passed rather than null.
            object[] results = this.Invoke("SynchronizationLog", new object[0]);
            // The log comes back wrapped in a CMDWSXResponse like every other reply.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SynchronizationLogAsync() {
            // Null userState overload of the log request.
            this.SynchronizationLogAsync(null);
        }
        
        /// <remarks/>
        public void SynchronizationLogAsync(object userState) {
            // Caches the SynchronizationLog completion callback.
            if ((this.SynchronizationLogOperationCompleted == null)) {
                this.SynchronizationLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizationLogOperationCompleted);
            }
            // An empty argument array is passed here too, with the callback and the caller's
            // userState.
            this.InvokeAsync("SynchronizationLog", new object[0], this.SynchronizationLogOperationCompleted, userState);
        }
        
        private void OnSynchronizationLogOperationCompleted(object arg) {
            // Raises SynchronizationLogCompleted only when a handler is attached.
            if ((this.SynchronizationLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchronizationLogCompleted(this, new SynchronizationLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ServiceGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ServiceGet(int id, string caption, string description, string methodName, System.DateTime lastRun, int minutesDelay, int priority, int enabled, int executable) {
            // Nine values go out in declared order; several are adjacent ints (minutesDelay,
            // priority, enabled, executable) whose positions must not be swapped. lastRun is a
            // DateTime value and is always sent.
            object[] results = this.Invoke("ServiceGet", new object[] {
                        id,
                        caption,
                        description,
                        methodName,
                        lastRun,
                        minutesDelay,
                        priority,
                        enabled,
                        executable});
            // Slot 0 of the result array is cast to CMDWSXResponse and returned; a null return
            // stays null.
            return ((CMDWSXResponse)(results[0]));
        }
    }
}
