/*
 * Client-side SOAP proxy calls for a remote service covering lookups, participant records and a
 * message spooler. Synchronous methods put their arguments, in declaration order, into an object
 * array for Invoke and return the first result cast to CMDWSXResponse. Asynchronous forms go
 * through a userState overload that creates a per-operation SendOrPostCallback on first use and
 * hands it to InvokeAsync. When a call finishes, a private handler unpacks
 * InvokeCompletedEventArgs and raises that operation's Completed event with a typed argument
 * object. The callback fields, the AuthSoapHeaderValue header member and the protocol base class
 * are the only state the methods share.
 */
namespace RenbeDor.WELRIBEX {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;


    #pragma warning disable 1591

    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the lookup without a state object, so handlers of the completed event receive a
        /// null UserState and cannot use it to tell concurrent ProfessioneGet calls apart.
        /// </summary>
        public void ProfessioneGetAsync(int id, string Descrizione, int IdCorso) {
            // Forwards to the userState overload, which does the real work.
            this.ProfessioneGetAsync(id, Descrizione, IdCorso, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through the completed event. A non-null
        /// userState comes back unchanged in the event arguments and also identifies the pending
        /// call to CancelAsync, so it must not equal the state of another call still pending on
        /// this proxy.
        /// </summary>
        public void ProfessioneGetAsync(int id, string Descrizione, int IdCorso, object userState) {
            // The callback delegate is built on first use and cached in a field, so later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.ProfessioneGetOperationCompleted == null)) {
                this.ProfessioneGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProfessioneGetOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP metadata by this name on the synchronous
            // proxy method of the same name. It matches array slots to that method's parameters by
            // position, so the order id, Descrizione, IdCorso must stay in step with that
            // signature.
            this.InvokeAsync("ProfessioneGet", new object[] {
                        id,
                        Descrizione,
                        IdCorso}, this.ProfessioneGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when InvokeAsync completes, through the SynchronizationContext captured when the
        /// call started. In a forms application that is the UI thread, so subscribers may update
        /// controls directly.
        /// </summary>
        private void OnProfessioneGetOperationCompleted(object arg) {
            // Without a subscriber the result is discarded, and so is any error or cancellation.
            if ((this.ProfessioneGetCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized return values, with the return value first. When
                // Error is set or Cancelled is true, those fields carry the outcome and Results
                // should not be read as a valid answer.
                this.ProfessioneGetCompleted(this, new ProfessioneGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute names the class member whose value is serialized into the SOAP
        /// header of every request made through this method. The document attribute fixes the
        /// SOAPAction and wraps the literal parameters in an element named after the method in the
        /// tempuri namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DisciplinaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse DisciplinaGet(int id, string Codice, string Descrizione, int IdCorso, int IdProfessione) {
            // Blocks the calling thread until the response arrives. A SOAP fault from the service
            // surfaces as a SoapException and a transport failure as a WebException, so callers
            // that must not throw need to catch both.
            object[] results = this.Invoke("DisciplinaGet", new object[] {
                        id,
                        Codice,
                        Descrizione,
                        IdCorso,
                        IdProfessione});
            // In wrapped document style the single return value is the first array element. A
            // response carrying one DisciplinaGetResult element deserializes to a one-element
            // array, and that element is cast and returned.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Same lookup without a state object; completion handlers see a null UserState.
        /// </summary>
        public void DisciplinaGetAsync(int id, string Codice, string Descrizione, int IdCorso, int IdProfessione) {
            this.DisciplinaGetAsync(id, Codice, Descrizione, IdCorso, IdProfessione, null);
        }
        
        /// <summary>
        /// The five filters go out in the same order as the synchronous call. How the service
        /// treats zero ids or null strings is not decided here: values are passed through
        /// unchanged.
        /// </summary>
        public void DisciplinaGetAsync(int id, string Codice, string Descrizione, int IdCorso, int IdProfessione, object userState) {
            // Each operation keeps its own callback field, so a DisciplinaGet completion is routed
            // only to OnDisciplinaGetOperationCompleted and never to another operation's handler.
            if ((this.DisciplinaGetOperationCompleted == null)) {
                this.DisciplinaGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisciplinaGetOperationCompleted);
            }
            // The operation name and argument order must match the synchronous DisciplinaGet,
            // whose attributes supply the SOAPAction and namespaces for this request as well.
            this.InvokeAsync("DisciplinaGet", new object[] {
                        id,
                        Codice,
                        Descrizione,
                        IdCorso,
                        IdProfessione}, this.DisciplinaGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at the start of the call and does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnDisciplinaGetOperationCompleted(object arg) {
            if ((this.DisciplinaGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in the operation's own argument type, constructed from the
                // same four values: results, error, cancellation flag and user state.
                this.DisciplinaGetCompleted(this, new DisciplinaGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the other lookups, it sends the authentication header and uses wrapped literal
        /// encoding with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/APCGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse APCGet(int id, string codiceMinisteriale, string descrizione) {
            // The three values fill the request wrapper in order. For example, APCGet(0, null,
            // "x") sends id 0, no value for codiceMinisteriale, and descrizione "x".
            object[] results = this.Invoke("APCGet", new object[] {
                        id,
                        codiceMinisteriale,
                        descrizione});
            // A response that does not deserialize to CMDWSXResponse throws InvalidCastException
            // here, not a SOAP exception.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null state; callers that need to correlate results should use the
        /// overload below.
        /// </summary>
        public void APCGetAsync(int id, string codiceMinisteriale, string descrizione) {
            this.APCGetAsync(id, codiceMinisteriale, descrizione, null);
        }
        
        /// <summary>
        /// Asynchronous APCGet; callers learn the result only through APCGetCompleted, so they
        /// should subscribe before calling to be sure of seeing it.
        /// </summary>
        public void APCGetAsync(int id, string codiceMinisteriale, string descrizione, object userState) {
            // The callback is created on first use; after that, every APCGet call shares the
            // cached instance.
            if ((this.APCGetOperationCompleted == null)) {
                this.APCGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAPCGetOperationCompleted);
            }
            // Positional arguments must mirror APCGet's parameter list exactly, because the base
            // class maps them by index.
            this.InvokeAsync("APCGet", new object[] {
                        id,
                        codiceMinisteriale,
                        descrizione}, this.APCGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for APCGet; when no handler is attached, the response and any exception are
        /// silently dropped.
        /// </summary>
        private void OnAPCGetOperationCompleted(object arg) {
            if ((this.APCGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.APCGetCompleted(this, new APCGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Province lookup with the same header and encoding settings as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProvinciaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ProvinciaGet(int id, string Regione, string Descrizione) {
            // Arguments are id, Regione and Descrizione in that order; if the signature and the
            // array order diverge, values land in the wrong request elements.
            object[] results = this.Invoke("ProvinciaGet", new object[] {
                        id,
                        Regione,
                        Descrizione});
            // The first result is the whole service response; the caller inspects its content.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// No state object is given, so the completion event reports a null UserState.
        /// </summary>
        public void ProvinciaGetAsync(int id, string Regione, string Descrizione) {
            this.ProvinciaGetAsync(id, Regione, Descrizione, null);
        }
        
        /// <summary>
        /// Non-blocking ProvinciaGet. The outcome is delivered to ProvinciaGetCompleted on the
        /// context that was current when this method ran.
        /// </summary>
        public void ProvinciaGetAsync(int id, string Regione, string Descrizione, object userState) {
            // The delegate is built once, on first use, and then reused.
            if ((this.ProvinciaGetOperationCompleted == null)) {
                this.ProvinciaGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProvinciaGetOperationCompleted);
            }
            // The name string ties this asynchronous request to the synchronous ProvinciaGet
            // metadata.
            this.InvokeAsync("ProvinciaGet", new object[] {
                        id,
                        Regione,
                        Descrizione}, this.ProvinciaGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into the typed ProvinciaGet event, and only when
        /// someone is listening.
        /// </summary>
        private void OnProvinciaGetOperationCompleted(object arg) {
            if ((this.ProvinciaGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProvinciaGetCompleted(this, new ProvinciaGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Town lookup. Its id is a string, unlike the integer ids of the other lookups, so it is
        /// serialized as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ComuneGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ComuneGet(string id, string Descrizione, string Regione, string Provincia, bool getProvinciaToo) {
            // getProvinciaToo is a value type, so it is always sent, as false when the caller does
            // not ask for it.
            object[] results = this.Invoke("ComuneGet", new object[] {
                        id,
                        Descrizione,
                        Regione,
                        Provincia,
                        getProvinciaToo});
            // Returns the first element of the deserialized response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null state object.
        /// </summary>
        public void ComuneGetAsync(string id, string Descrizione, string Regione, string Provincia, bool getProvinciaToo) {
            this.ComuneGetAsync(id, Descrizione, Regione, Provincia, getProvinciaToo, null);
        }
        
        /// <summary>
        /// Non-blocking ComuneGet; the five arguments keep the synchronous order.
        /// </summary>
        public void ComuneGetAsync(string id, string Descrizione, string Regione, string Provincia, bool getProvinciaToo, object userState) {
            // The callback is created once and cached for all later ComuneGet calls.
            if ((this.ComuneGetOperationCompleted == null)) {
                this.ComuneGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComuneGetOperationCompleted);
            }
            // Array order id, Descrizione, Regione, Provincia, getProvinciaToo must track the
            // ComuneGet signature position by position.
            this.InvokeAsync("ComuneGet", new object[] {
                        id,
                        Descrizione,
                        Regione,
                        Provincia,
                        getProvinciaToo}, this.ComuneGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ComuneGetCompleted on the captured context; the raw outcome goes nowhere when the
        /// event has no subscribers.
        /// </summary>
        private void OnComuneGetOperationCompleted(object arg) {
            if ((this.ComuneGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ComuneGetCompleted(this, new ComuneGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup by three strings with no numeric id; it uses the same header and wrapped literal
        /// style.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CapGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CapGet(string Codice, string Comune, string Cap) {
            // Codice, Comune and Cap are passed through unchanged; null strings are handed to the
            // serializer as null.
            object[] results = this.Invoke("CapGet", new object[] {
                        Codice,
                        Comune,
                        Cap});
            // The single response object comes back as element zero.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that supplies a null userState.
        /// </summary>
        public void CapGetAsync(string Codice, string Comune, string Cap) {
            this.CapGetAsync(Codice, Comune, Cap, null);
        }
        
        /// <summary>
        /// Asynchronous CapGet; the userState given here comes back in CapGetCompletedEventArgs.
        /// </summary>
        public void CapGetAsync(string Codice, string Comune, string Cap, object userState) {
            // The delegate field is initialized once and reused.
            if ((this.CapGetOperationCompleted == null)) {
                this.CapGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCapGetOperationCompleted);
            }
            // Arguments are mapped by index onto the synchronous CapGet parameters.
            this.InvokeAsync("CapGet", new object[] {
                        Codice,
                        Comune,
                        Cap}, this.CapGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CapGet; it runs only the event's subscribers and ignores the
        /// outcome otherwise.
        /// </summary>
        private void OnCapGetOperationCompleted(object arg) {
            if ((this.CapGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CapGetCompleted(this, new CapGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one participant record as 33 positional values. The two DateTime parameters are
        /// value types, so they are always serialized; leaving one unset sends DateTime.MinValue.
        /// blnEsterno and blnSpecializzando are integers on the wire, not booleans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPSet(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascita, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataInserimento, int MailRicevuta) {
            // The array must list all 33 parameters in signature order. If a parameter were added
            // to the signature but not at the same slot here, every later value would shift by
            // one; for example, Citta would travel in the Provincia element.
            object[] results = this.Invoke("ANPSet", new object[] {
                        id,
                        IdCorso,
                        IdSessioneCorso,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Sesso,
                        Telefono,
                        Cellulare,
                        Fax,
                        Mail,
                        Indirizzo,
                        Cap,
                        Citta,
                        Provincia,
                        DataNascita,
                        CittaNascita,
                        ProvNascita,
                        TipoProfessione,
                        TipoDisciplina,
                        TipoProsizioneProfessionale,
                        blnEsterno,
                        blnSpecializzando,
                        EnteLavoro,
                        RepartoLavoro,
                        CittaLavoro,
                        OrdineAppartenenza,
                        IscrizioneOrdineMediciNum,
                        IscrizioneOrdineOdontoiatriNum,
                        TipoStatoIscrizione,
                        InfoPagamento,
                        DataInserimento,
                        MailRicevuta});
            // The response to the record write is the first element, cast like every other
            // operation.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes every field unchanged and appends a null userState as the 34th argument.
        /// </summary>
        public void ANPSetAsync(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascita, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataInserimento, int MailRicevuta) {
            this.ANPSetAsync(id, IdCorso, IdSessioneCorso, Nome, Cognome, CodiceFiscale, Sesso, Telefono, Cellulare, Fax, Mail, Indirizzo, Cap, Citta, Provincia, DataNascita, CittaNascita, ProvNascita, TipoProfessione, TipoDisciplina, TipoProsizioneProfessionale, blnEsterno, blnSpecializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoStatoIscrizione, InfoPagamento, DataInserimento, MailRicevuta, null);
        }
        
        /// <summary>
        /// Non-blocking ANPSet with the same 33 fields. The array built below must stay identical
        /// in order to the synchronous version, because the base class maps both through the ANPSet
        /// metadata.
        /// </summary>
        public void ANPSetAsync(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascita, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataInserimento, int MailRicevuta, object userState) {
            // The callback is created the first time any ANPSet call is started asynchronously and
            // reused afterwards.
            if ((this.ANPSetOperationCompleted == null)) {
                this.ANPSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPSetOperationCompleted);
            }
            // The operation name must match the synchronous ANPSet for the metadata lookup to
            // succeed.
            this.InvokeAsync("ANPSet", new object[] {
                        id,
                        IdCorso,
                        IdSessioneCorso,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Sesso,
                        Telefono,
                        Cellulare,
                        Fax,
                        Mail,
                        Indirizzo,
                        Cap,
                        Citta,
                        Provincia,
                        DataNascita,
                        CittaNascita,
                        ProvNascita,
                        TipoProfessione,
                        TipoDisciplina,
                        TipoProsizioneProfessionale,
                        blnEsterno,
                        blnSpecializzando,
                        EnteLavoro,
                        RepartoLavoro,
                        CittaLavoro,
                        OrdineAppartenenza,
                        IscrizioneOrdineMediciNum,
                        IscrizioneOrdineOdontoiatriNum,
                        TipoStatoIscrizione,
                        InfoPagamento,
                        DataInserimento,
                        MailRicevuta}, this.ANPSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the ANPSet outcome to subscribers on the captured context; without subscribers
        /// it does nothing.
        /// </summary>
        private void OnANPSetOperationCompleted(object arg) {
            if ((this.ANPSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPSetCompleted(this, new ANPSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists participants of one idCorso. getOnlyLastAdmitted is a non-nullable boolean, so it
        /// is always present in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPByANCGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPByANCGet(int idCorso, bool getOnlyLastAdmitted) {
            // Two values in signature order: idCorso, then getOnlyLastAdmitted.
            object[] results = this.Invoke("ANPByANCGet", new object[] {
                        idCorso,
                        getOnlyLastAdmitted});
            // The first result is the response object.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Uses a null state object.
        /// </summary>
        public void ANPByANCGetAsync(int idCorso, bool getOnlyLastAdmitted) {
            this.ANPByANCGetAsync(idCorso, getOnlyLastAdmitted, null);
        }
        
        /// <summary>
        /// Asynchronous ANPByANCGet; the result arrives through ANPByANCGetCompleted.
        /// </summary>
        public void ANPByANCGetAsync(int idCorso, bool getOnlyLastAdmitted, object userState) {
            // Cached on first use so the same delegate serves every later call.
            if ((this.ANPByANCGetOperationCompleted == null)) {
                this.ANPByANCGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPByANCGetOperationCompleted);
            }
            // Name and positional order must match the synchronous ANPByANCGet.
            this.InvokeAsync("ANPByANCGet", new object[] {
                        idCorso,
                        getOnlyLastAdmitted}, this.ANPByANCGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed event, only when a handler exists.
        /// </summary>
        private void OnANPByANCGetOperationCompleted(object arg) {
            if ((this.ANPByANCGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPByANCGetCompleted(this, new ANPByANCGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only an idCorso. It differs from ANPGetFederazione below only in operation name
        /// and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPGetSegreteria", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPGetSegreteria(int idCorso) {
            // A one-element array; for idCorso 7 the request wrapper carries a single idCorso
            // element with value 7.
            object[] results = this.Invoke("ANPGetSegreteria", new object[] {
                        idCorso});
            // Returns the response cast from the first result.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void ANPGetSegreteriaAsync(int idCorso) {
            this.ANPGetSegreteriaAsync(idCorso, null);
        }
        
        /// <summary>
        /// Starts ANPGetSegreteria asynchronously; a non-null userState must be unique among calls
        /// still pending on this proxy.
        /// </summary>
        public void ANPGetSegreteriaAsync(int idCorso, object userState) {
            // The delegate is built once and reused.
            if ((this.ANPGetSegreteriaOperationCompleted == null)) {
                this.ANPGetSegreteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPGetSegreteriaOperationCompleted);
            }
            // The name string selects both the SOAPAction and the wrapper element for this
            // request.
            this.InvokeAsync("ANPGetSegreteria", new object[] {
                        idCorso}, this.ANPGetSegreteriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ANPGetSegreteriaCompleted when subscribed; otherwise the outcome is discarded.
        /// </summary>
        private void OnANPGetSegreteriaOperationCompleted(object arg) {
            if ((this.ANPGetSegreteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPGetSegreteriaCompleted(this, new ANPGetSegreteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ANPGetSegreteria: one idCorso argument, the authentication header and
        /// wrapped literal encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPGetFederazione", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPGetFederazione(int idCorso) {
            // The single argument is sent as the only child of the request wrapper.
            object[] results = this.Invoke("ANPGetFederazione", new object[] {
                        idCorso});
            // First result cast to the shared response type.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void ANPGetFederazioneAsync(int idCorso) {
            this.ANPGetFederazioneAsync(idCorso, null);
        }
        
        /// <summary>
        /// Asynchronous ANPGetFederazione; the outcome is posted back to the context current at
        /// this call.
        /// </summary>
        public void ANPGetFederazioneAsync(int idCorso, object userState) {
            // The callback is created on first use.
            if ((this.ANPGetFederazioneOperationCompleted == null)) {
                this.ANPGetFederazioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPGetFederazioneOperationCompleted);
            }
            // The name must match the synchronous method so that its metadata is found.
            this.InvokeAsync("ANPGetFederazione", new object[] {
                        idCorso}, this.ANPGetFederazioneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the completion to subscribers, if any.
        /// </summary>
        private void OnANPGetFederazioneOperationCompleted(object arg) {
            if ((this.ANPGetFederazioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPGetFederazioneCompleted(this, new ANPGetFederazioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search counterpart of ANPSet with 35 values: the single birth and insertion dates become
        /// pairs, DataNascitaDa/DataNascitaA and DataIscrizioneDa/DataIscrizioneA. All four are
        /// non-nullable, so every request carries a value for each, even when the caller does not
        /// mean to filter on dates.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPGet(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataIscrizioneDa, System.DateTime DataIscrizioneA, int MailRicevuta) {
            // Order matters: the date pairs sit where ANPSet had its single dates, so the slots
            // after DataNascitaA are shifted by one compared with ANPSet, and those after
            // DataIscrizioneA by two.
            object[] results = this.Invoke("ANPGet", new object[] {
                        id,
                        IdCorso,
                        IdSessioneCorso,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Sesso,
                        Telefono,
                        Cellulare,
                        Fax,
                        Mail,
                        Indirizzo,
                        Cap,
                        Citta,
                        Provincia,
                        DataNascitaDa,
                        DataNascitaA,
                        CittaNascita,
                        ProvNascita,
                        TipoProfessione,
                        TipoDisciplina,
                        TipoProsizioneProfessionale,
                        blnEsterno,
                        blnSpecializzando,
                        EnteLavoro,
                        RepartoLavoro,
                        CittaLavoro,
                        OrdineAppartenenza,
                        IscrizioneOrdineMediciNum,
                        IscrizioneOrdineOdontoiatriNum,
                        TipoStatoIscrizione,
                        InfoPagamento,
                        DataIscrizioneDa,
                        DataIscrizioneA,
                        MailRicevuta});
            // Returns element zero of the deserialized response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 35 filters and a null userState as the 36th argument.
        /// </summary>
        public void ANPGetAsync(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataIscrizioneDa, System.DateTime DataIscrizioneA, int MailRicevuta) {
            this.ANPGetAsync(id, IdCorso, IdSessioneCorso, Nome, Cognome, CodiceFiscale, Sesso, Telefono, Cellulare, Fax, Mail, Indirizzo, Cap, Citta, Provincia, DataNascitaDa, DataNascitaA, CittaNascita, ProvNascita, TipoProfessione, TipoDisciplina, TipoProsizioneProfessionale, blnEsterno, blnSpecializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoStatoIscrizione, InfoPagamento, DataIscrizioneDa, DataIscrizioneA, MailRicevuta, null);
        }
        
        /// <summary>
        /// Non-blocking ANPGet with the same 35 filters in the same order as the synchronous
        /// search.
        /// </summary>
        public void ANPGetAsync(int id, int IdCorso, int IdSessioneCorso, string Nome, string Cognome, string CodiceFiscale, string Sesso, string Telefono, string Cellulare, string Fax, string Mail, string Indirizzo, string Cap, string Citta, string Provincia, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvNascita, int TipoProfessione, int TipoDisciplina, int TipoProsizioneProfessionale, int blnEsterno, int blnSpecializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoStatoIscrizione, string InfoPagamento, System.DateTime DataIscrizioneDa, System.DateTime DataIscrizioneA, int MailRicevuta, object userState) {
            // The delegate is created once and shared by all later ANPGet calls.
            if ((this.ANPGetOperationCompleted == null)) {
                this.ANPGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPGetOperationCompleted);
            }
            // The base class maps this array through the ANPGet metadata by index, so it must stay
            // aligned with the synchronous signature.
            this.InvokeAsync("ANPGet", new object[] {
                        id,
                        IdCorso,
                        IdSessioneCorso,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        Sesso,
                        Telefono,
                        Cellulare,
                        Fax,
                        Mail,
                        Indirizzo,
                        Cap,
                        Citta,
                        Provincia,
                        DataNascitaDa,
                        DataNascitaA,
                        CittaNascita,
                        ProvNascita,
                        TipoProfessione,
                        TipoDisciplina,
                        TipoProsizioneProfessionale,
                        blnEsterno,
                        blnSpecializzando,
                        EnteLavoro,
                        RepartoLavoro,
                        CittaLavoro,
                        OrdineAppartenenza,
                        IscrizioneOrdineMediciNum,
                        IscrizioneOrdineOdontoiatriNum,
                        TipoStatoIscrizione,
                        InfoPagamento,
                        DataIscrizioneDa,
                        DataIscrizioneA,
                        MailRicevuta}, this.ANPGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the search outcome to ANPGetCompleted subscribers on the captured context.
        /// </summary>
        private void OnANPGetOperationCompleted(object arg) {
            if ((this.ANPGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPGetCompleted(this, new ANPGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes by a single integer Id with the authentication header attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANPDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANPDelete(int Id) {
            // For Id 42 the request wrapper holds one Id element with value 42.
            object[] results = this.Invoke("ANPDelete", new object[] {
                        Id});
            // The deletion outcome is reported in the returned response object.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void ANPDeleteAsync(int Id) {
            this.ANPDeleteAsync(Id, null);
        }
        
        /// <summary>
        /// Asynchronous ANPDelete; callers that start several deletions can pass each Id as
        /// userState to correlate completions.
        /// </summary>
        public void ANPDeleteAsync(int Id, object userState) {
            // The callback is built on first use.
            if ((this.ANPDeleteOperationCompleted == null)) {
                this.ANPDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnANPDeleteOperationCompleted);
            }
            // Name and single argument must match the synchronous ANPDelete.
            this.InvokeAsync("ANPDelete", new object[] {
                        Id}, this.ANPDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ANPDeleteCompleted only when a handler is attached.
        /// </summary>
        private void OnANPDeleteOperationCompleted(object arg) {
            if ((this.ANPDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ANPDeleteCompleted(this, new ANPDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes one spooler entry from 15 positional values. expireDate and insertDate are value
        /// types, so both are always serialized even if the caller leaves them at their default.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSpoolerSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSpoolerSet(int id, string description, int userCode, string usertypecode, int AncId, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int worked, string author, string categoria, string additionaltype, System.DateTime insertDate) {
            // Arguments follow the signature order from id through insertDate; a swap between two
            // adjacent string slots, such as subject and body, would compile cleanly and send the
            // wrong data.
            object[] results = this.Invoke("MessageSpoolerSet", new object[] {
                        id,
                        description,
                        userCode,
                        usertypecode,
                        AncId,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        expireDate,
                        worked,
                        author,
                        categoria,
                        additionaltype,
                        insertDate});
            // Returns the first result as the response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Appends a null userState and forwards.
        /// </summary>
        public void MessageSpoolerSetAsync(int id, string description, int userCode, string usertypecode, int AncId, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int worked, string author, string categoria, string additionaltype, System.DateTime insertDate) {
            this.MessageSpoolerSetAsync(id, description, userCode, usertypecode, AncId, typeCode, subject, body, pictureName, expireDate, worked, author, categoria, additionaltype, insertDate, null);
        }
        
        /// <summary>
        /// Asynchronous MessageSpoolerSet; the outcome arrives through MessageSpoolerSetCompleted.
        /// </summary>
        public void MessageSpoolerSetAsync(int id, string description, int userCode, string usertypecode, int AncId, string typeCode, string subject, string body, string pictureName, System.DateTime expireDate, int worked, string author, string categoria, string additionaltype, System.DateTime insertDate, object userState) {
            // The delegate is created once and cached.
            if ((this.MessageSpoolerSetOperationCompleted == null)) {
                this.MessageSpoolerSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageSpoolerSetOperationCompleted);
            }
            // The same 15 values in the same order as the synchronous call.
            this.InvokeAsync("MessageSpoolerSet", new object[] {
                        id,
                        description,
                        userCode,
                        usertypecode,
                        AncId,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        expireDate,
                        worked,
                        author,
                        categoria,
                        additionaltype,
                        insertDate}, this.MessageSpoolerSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the completion to subscribers, if any.
        /// </summary>
        private void OnMessageSpoolerSetOperationCompleted(object arg) {
            if ((this.MessageSpoolerSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageSpoolerSetCompleted(this, new MessageSpoolerSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends file names and file contents as two separate array parameters; each byte array is
        /// serialized as base64 text, so the request grows to about four thirds of the raw byte
        /// count.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSpoolerSetFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSpoolerSetFile(int id, string typeCode, string[] FileNames, byte[][] Files) {
            // FileNames and Files are passed through as given; this method does not compare their
            // lengths.
            object[] results = this.Invoke("MessageSpoolerSetFile", new object[] {
                        id,
                        typeCode,
                        FileNames,
                        Files});
            // Returns the first result as the response.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the file upload.
        /// </summary>
        public void MessageSpoolerSetFileAsync(int id, string typeCode, string[] FileNames, byte[][] Files) {
            this.MessageSpoolerSetFileAsync(id, typeCode, FileNames, Files, null);
        }
        
        /// <remarks/>
        public void MessageSpoolerSetFileAsync(int id, string typeCode, string[] FileNames, byte[][] Files, object userState) {
            // The callback is created on first use and reused.
            if ((this.MessageSpoolerSetFileOperationCompleted == null)) {
                this.MessageSpoolerSetFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageSpoolerSetFileOperationCompleted);
            }
            // Both arrays are referenced, not copied, when they are placed in the argument array,
            // so changing them before serialization completes could change what is sent.
            this.InvokeAsync("MessageSpoolerSetFile", new object[] {
                        id,
                        typeCode,
                        FileNames,
                        Files}, this.MessageSpoolerSetFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MessageSpoolerSetFileCompleted on the captured context when a handler is
        /// attached.
        /// </summary>
        private void OnMessageSpoolerSetFileOperationCompleted(object arg) {
            if ((this.MessageSpoolerSetFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageSpoolerSetFileCompleted(this, new MessageSpoolerSetFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
