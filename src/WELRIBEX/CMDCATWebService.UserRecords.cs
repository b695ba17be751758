/*
 * Wraps nine operations of a remote SOAP service covering user cards, user certificates, PEC
 * requests and user records. Each is a blocking method that passes a positional argument array to
 * the base class's Invoke and casts the first returned slot to CMDWSXResponse. All but UserSet
 * also get two non-blocking overloads that call InvokeAsync with a per-operation
 * SendOrPostCallback field, created on first use, whose handler forwards the outcome to that
 * operation's Completed event. Every call sends the header held in the AuthSoapHeaderValue member,
 * so that member must be set before the first call of either kind.
 */
using RenbeDor.WELRIBEX;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace RenbeDor.WELRIBEX {
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The header attribute makes the base class read the member named AuthSoapHeaderValue when
        /// the call is made and send it as a SOAP header, so changing that member affects every
        /// later call. Document/literal wrapped style sends one element named after the operation,
        /// with one child element per parameter carrying the C# parameter name. Renaming a
        /// parameter here therefore changes the request the server receives. This search form takes
        /// a From/To pair for each date and plain ints for HasPhoto and HasChip.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserCardGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserCardGet(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissioneFrom, System.DateTime DataEmissioneTo, System.DateTime DataAttivazioneFrom, System.DateTime DataAttivazioneTo, System.DateTime DataCessioneFrom, System.DateTime DataCessioneTo, string Nome, string Cognome, System.DateTime DataNascitaFrom, System.DateTime DataNascitaTo, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedicoFrom, System.DateTime DataIscrizioneAlboMedicoTo, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatraFrom, System.DateTime DataIscrizioneAlboOdontoiatraTo, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, int HasPhoto, int HasChip) {
            // Invoke finds the attributed method by this name string, so it must equal the C#
            // method name exactly. It matches array slots to parameters by position, so the
            // twenty-eight values must stay in declaration order. A swapped pair of same-typed
            // entries, such as two From/To dates, still compiles but sends each value under the
            // wrong element.
            object[] results = this.Invoke("CMDDATUserCardGet", new object[] {
                        Id,
                        UserId,
                        Stato,
                        TipoCarta,
                        CATCode,
                        DataEmissioneFrom,
                        DataEmissioneTo,
                        DataAttivazioneFrom,
                        DataAttivazioneTo,
                        DataCessioneFrom,
                        DataCessioneTo,
                        Nome,
                        Cognome,
                        DataNascitaFrom,
                        DataNascitaTo,
                        LuogoNascita,
                        ProvinciaNascita,
                        CodiceFiscale,
                        DataIscrizioneAlboMedicoFrom,
                        DataIscrizioneAlboMedicoTo,
                        NumeroIscrizioneMedico,
                        DataIscrizioneAlboOdontoiatraFrom,
                        DataIscrizioneAlboOdontoiatraTo,
                        NumeroIscrizioneOdontoiatra,
                        BARCode,
                        Photo,
                        HasPhoto,
                        HasChip});
            // A SOAP fault never reaches this line because Invoke throws a SoapException instead.
            // The first slot holds the deserialized return element; if the reply carries no such
            // element, the slot is null and the cast yields a null response rather than throwing.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards every argument and passes a null userState, so a
        /// CMDDATUserCardGetCompleted handler cannot tell this call's result apart from other calls
        /// started without a state object.
        /// </summary>
        public void CMDDATUserCardGetAsync(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissioneFrom, System.DateTime DataEmissioneTo, System.DateTime DataAttivazioneFrom, System.DateTime DataAttivazioneTo, System.DateTime DataCessioneFrom, System.DateTime DataCessioneTo, string Nome, string Cognome, System.DateTime DataNascitaFrom, System.DateTime DataNascitaTo, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedicoFrom, System.DateTime DataIscrizioneAlboMedicoTo, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatraFrom, System.DateTime DataIscrizioneAlboOdontoiatraTo, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, int HasPhoto, int HasChip) {
            this.CMDDATUserCardGetAsync(Id, UserId, Stato, TipoCarta, CATCode, DataEmissioneFrom, DataEmissioneTo, DataAttivazioneFrom, DataAttivazioneTo, DataCessioneFrom, DataCessioneTo, Nome, Cognome, DataNascitaFrom, DataNascitaTo, LuogoNascita, ProvinciaNascita, CodiceFiscale, DataIscrizioneAlboMedicoFrom, DataIscrizioneAlboMedicoTo, NumeroIscrizioneMedico, DataIscrizioneAlboOdontoiatraFrom, DataIscrizioneAlboOdontoiatraTo, NumeroIscrizioneOdontoiatra, BARCode, Photo, HasPhoto, HasChip, null);
        }

        /// <summary>
        /// Returns as soon as the request has been handed to the base class; the reply arrives
        /// later through CMDDATUserCardGetCompleted. The userState object comes back untouched in
        /// the event args, which lets a caller with several searches in flight match each result to
        /// its request. It is also the key that the base class's CancelAsync takes to cancel one
        /// specific call.
        /// </summary>
        public void CMDDATUserCardGetAsync(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissioneFrom, System.DateTime DataEmissioneTo, System.DateTime DataAttivazioneFrom, System.DateTime DataAttivazioneTo, System.DateTime DataCessioneFrom, System.DateTime DataCessioneTo, string Nome, string Cognome, System.DateTime DataNascitaFrom, System.DateTime DataNascitaTo, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedicoFrom, System.DateTime DataIscrizioneAlboMedicoTo, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatraFrom, System.DateTime DataIscrizioneAlboOdontoiatraTo, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, int HasPhoto, int HasChip, object userState) {
            // The callback delegate is built only on the first asynchronous search made through
            // this client instance. Later calls reuse it, so all outstanding searches on one
            // instance share a single callback and are told apart only by userState.
            if ((this.CMDDATUserCardGetOperationCompleted == null)) {
                this.CMDDATUserCardGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserCardGetOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts, so
            // on a UI thread the callback later runs back on that thread. The argument array must
            // keep the same order as in the blocking call above, since both go through the same
            // parameter metadata.
            this.InvokeAsync("CMDDATUserCardGet", new object[] {
                        Id,
                        UserId,
                        Stato,
                        TipoCarta,
                        CATCode,
                        DataEmissioneFrom,
                        DataEmissioneTo,
                        DataAttivazioneFrom,
                        DataAttivazioneTo,
                        DataCessioneFrom,
                        DataCessioneTo,
                        Nome,
                        Cognome,
                        DataNascitaFrom,
                        DataNascitaTo,
                        LuogoNascita,
                        ProvinciaNascita,
                        CodiceFiscale,
                        DataIscrizioneAlboMedicoFrom,
                        DataIscrizioneAlboMedicoTo,
                        NumeroIscrizioneMedico,
                        DataIscrizioneAlboOdontoiatraFrom,
                        DataIscrizioneAlboOdontoiatraTo,
                        NumeroIscrizioneOdontoiatra,
                        BARCode,
                        Photo,
                        HasPhoto,
                        HasChip}, this.CMDDATUserCardGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once when an asynchronous search finishes, whether it succeeded, failed or was
        /// cancelled. If no handler is attached to the event, the outcome, including any error, is
        /// dropped without being reported anywhere.
        /// </summary>
        private void OnCMDDATUserCardGetOperationCompleted(object arg) {
            if ((this.CMDDATUserCardGetCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs to this callback, so the cast
                // matches what InvokeAsync supplies. Results holds the raw reply array, whose
                // first slot is the CMDWSXResponse, and Error holds any exception the call raised
                // instead of throwing it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry Error, Cancelled and UserState next to the results,
                // so a handler learns of a failure by inspecting them rather than by catching an
                // exception.
                this.CMDDATUserCardGetCompleted(this, new CMDDATUserCardGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same header and wrapped-literal rules as the card search, but this write form takes
        /// single dates instead of From/To pairs. Its date element is named DataCessazione where
        /// the search uses DataCessioneFrom and DataCessioneTo. HasPhoto and HasChip are bools
        /// here, serialized as xs:boolean true/false, whereas the search sends them as integers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserCardSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserCardSet(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissione, System.DateTime DataAttivazione, System.DateTime DataCessazione, string Nome, string Cognome, System.DateTime DataNascita, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedico, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatra, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, bool HasPhoto, bool HasChip) {
            // Twenty-two values in declaration order. DateTime is a value type, so every date
            // element is always present in the request, and a caller with no real date still has
            // to pass some DateTime value.
            object[] results = this.Invoke("CMDDATUserCardSet", new object[] {
                        Id,
                        UserId,
                        Stato,
                        TipoCarta,
                        CATCode,
                        DataEmissione,
                        DataAttivazione,
                        DataCessazione,
                        Nome,
                        Cognome,
                        DataNascita,
                        LuogoNascita,
                        ProvinciaNascita,
                        CodiceFiscale,
                        DataIscrizioneAlboMedico,
                        NumeroIscrizioneMedico,
                        DataIscrizioneAlboOdontoiatra,
                        NumeroIscrizioneOdontoiatra,
                        BARCode,
                        Photo,
                        HasPhoto,
                        HasChip});
            // The reply has the same CMDWSXResponse type as the search, so callers must tell a
            // write's outcome apart by the content of that object, not by its type.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Forwards to the overload below with a null userState. Results then reach
        /// CMDDATUserCardSetCompleted without any way to identify which write they belong to.
        /// </summary>
        public void CMDDATUserCardSetAsync(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissione, System.DateTime DataAttivazione, System.DateTime DataCessazione, string Nome, string Cognome, System.DateTime DataNascita, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedico, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatra, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, bool HasPhoto, bool HasChip) {
            this.CMDDATUserCardSetAsync(Id, UserId, Stato, TipoCarta, CATCode, DataEmissione, DataAttivazione, DataCessazione, Nome, Cognome, DataNascita, LuogoNascita, ProvinciaNascita, CodiceFiscale, DataIscrizioneAlboMedico, NumeroIscrizioneMedico, DataIscrizioneAlboOdontoiatra, NumeroIscrizioneOdontoiatra, BARCode, Photo, HasPhoto, HasChip, null);
        }

        /// <summary>
        /// Non-blocking card write; the outcome is raised through CMDDATUserCardSetCompleted on the
        /// context captured at this call, together with the userState passed here.
        /// </summary>
        public void CMDDATUserCardSetAsync(int Id, int UserId, int Stato, int TipoCarta, string CATCode, System.DateTime DataEmissione, System.DateTime DataAttivazione, System.DateTime DataCessazione, string Nome, string Cognome, System.DateTime DataNascita, string LuogoNascita, string ProvinciaNascita, string CodiceFiscale, System.DateTime DataIscrizioneAlboMedico, string NumeroIscrizioneMedico, System.DateTime DataIscrizioneAlboOdontoiatra, string NumeroIscrizioneOdontoiatra, string BARCode, string Photo, bool HasPhoto, bool HasChip, object userState) {
            // The callback field is specific to this operation, separate from the search's field,
            // so card reads and writes raise different events even when both are in flight on the
            // same instance.
            if ((this.CMDDATUserCardSetOperationCompleted == null)) {
                this.CMDDATUserCardSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserCardSetOperationCompleted);
            }
            // Uses the same twenty-two-slot order as the blocking write. The callback field and
            // userState are passed separately from the argument array and are not sent to the
            // server.
            this.InvokeAsync("CMDDATUserCardSet", new object[] {
                        Id,
                        UserId,
                        Stato,
                        TipoCarta,
                        CATCode,
                        DataEmissione,
                        DataAttivazione,
                        DataCessazione,
                        Nome,
                        Cognome,
                        DataNascita,
                        LuogoNascita,
                        ProvinciaNascita,
                        CodiceFiscale,
                        DataIscrizioneAlboMedico,
                        NumeroIscrizioneMedico,
                        DataIscrizioneAlboOdontoiatra,
                        NumeroIscrizioneOdontoiatra,
                        BARCode,
                        Photo,
                        HasPhoto,
                        HasChip}, this.CMDDATUserCardSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for card writes. Without a CMDDATUserCardSetCompleted subscriber, both
        /// the reply and any error are discarded.
        /// </summary>
        private void OnCMDDATUserCardSetOperationCompleted(object arg) {
            if ((this.CMDDATUserCardSetCompleted != null)) {
                // The cast relies on InvokeAsync having been given this class's callback, which
                // posts InvokeCompletedEventArgs as its argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw results array; Cancelled is set when the
                // call was cancelled through CancelAsync with this call's userState.
                this.CMDDATUserCardSetCompleted(this, new CMDDATUserCardSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Certificate lookup with a year range given by FromYear and ToYear. IsFullCertificate and
        /// Sent travel as integers in this read form, in contrast to the bool elements of
        /// CMDDATUserCertificateSet. The same authentication header is attached as for every other
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserCertificateGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserCertificateGet(int Id, int UserId, int FromYear, int ToYear, string FileName, int IsFullCertificate, int Sent) {
            // Seven values in declaration order; FileName is the only reference-typed argument,
            // and all the others are ints.
            object[] results = this.Invoke("CMDDATUserCertificateGet", new object[] {
                        Id,
                        UserId,
                        FromYear,
                        ToYear,
                        FileName,
                        IsFullCertificate,
                        Sent});
            // Extracts the first slot as for the card operations; a SOAP fault has already been
            // thrown as a SoapException by this point.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState, so results from concurrent certificate lookups made
        /// through this overload cannot be told apart in the event.
        /// </summary>
        public void CMDDATUserCertificateGetAsync(int Id, int UserId, int FromYear, int ToYear, string FileName, int IsFullCertificate, int Sent) {
            this.CMDDATUserCertificateGetAsync(Id, UserId, FromYear, ToYear, FileName, IsFullCertificate, Sent, null);
        }

        /// <summary>
        /// Non-blocking certificate lookup that reports through CMDDATUserCertificateGetCompleted,
        /// with userState returned in the event args.
        /// </summary>
        public void CMDDATUserCertificateGetAsync(int Id, int UserId, int FromYear, int ToYear, string FileName, int IsFullCertificate, int Sent, object userState) {
            // Lazily creates the delegate on the first asynchronous lookup and keeps it for the
            // lifetime of this client instance.
            if ((this.CMDDATUserCertificateGetOperationCompleted == null)) {
                this.CMDDATUserCertificateGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserCertificateGetOperationCompleted);
            }
            // The array must mirror the blocking call's order: Id, UserId, FromYear, ToYear,
            // FileName, IsFullCertificate, Sent.
            this.InvokeAsync("CMDDATUserCertificateGet", new object[] {
                        Id,
                        UserId,
                        FromYear,
                        ToYear,
                        FileName,
                        IsFullCertificate,
                        Sent}, this.CMDDATUserCertificateGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for certificate lookups; it does nothing when the event has no handler.
        /// </summary>
        private void OnCMDDATUserCertificateGetOperationCompleted(object arg) {
            if ((this.CMDDATUserCertificateGetCompleted != null)) {
                // Unwraps the InvokeCompletedEventArgs that the base class posts, so its fields
                // can be copied into the certificate-specific event args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a handler sees the
                // same userState object that the caller supplied.
                this.CMDDATUserCertificateGetCompleted(this, new CMDDATUserCertificateGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Certificate write with the same seven element names as the lookup. Here
        /// IsFullCertificate and Sent are bools, so the server receives true/false for them instead
        /// of integers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserCertificateSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserCertificateSet(int Id, int UserId, int FromYear, int ToYear, string FileName, bool IsFullCertificate, bool Sent) {
            // Same positional order as the lookup; only the boxed types of the last two slots
            // differ.
            object[] results = this.Invoke("CMDDATUserCertificateSet", new object[] {
                        Id,
                        UserId,
                        FromYear,
                        ToYear,
                        FileName,
                        IsFullCertificate,
                        Sent});
            // Returns the server's reply object, or null when the reply has no return element.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Null-userState shortcut for the asynchronous certificate write.
        /// </summary>
        public void CMDDATUserCertificateSetAsync(int Id, int UserId, int FromYear, int ToYear, string FileName, bool IsFullCertificate, bool Sent) {
            this.CMDDATUserCertificateSetAsync(Id, UserId, FromYear, ToYear, FileName, IsFullCertificate, Sent, null);
        }

        /// <summary>
        /// Starts the write without blocking; CMDDATUserCertificateSetCompleted is raised later on
        /// the context captured here.
        /// </summary>
        public void CMDDATUserCertificateSetAsync(int Id, int UserId, int FromYear, int ToYear, string FileName, bool IsFullCertificate, bool Sent, object userState) {
            // The delegate is created once and reused, so every pending certificate write on this
            // instance shares one callback.
            if ((this.CMDDATUserCertificateSetOperationCompleted == null)) {
                this.CMDDATUserCertificateSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserCertificateSetOperationCompleted);
            }
            // Argument array and callback for the asynchronous write; userState travels only
            // inside the client and is not part of the request.
            this.InvokeAsync("CMDDATUserCertificateSet", new object[] {
                        Id,
                        UserId,
                        FromYear,
                        ToYear,
                        FileName,
                        IsFullCertificate,
                        Sent}, this.CMDDATUserCertificateSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for certificate writes; a missing handler means the reply and any error
        /// go unseen.
        /// </summary>
        private void OnCMDDATUserCertificateSetOperationCompleted(object arg) {
            if ((this.CMDDATUserCertificateSetCompleted != null)) {
                // Casts the posted argument to InvokeCompletedEventArgs, which is the type the
                // base class hands to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in CMDDATUserCertificateSetCompletedEventArgs for the
                // subscribers.
                this.CMDDATUserCertificateSetCompleted(this, new CMDDATUserCertificateSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PEC request lookup with seventeen parameters: two ints, fourteen strings including
        /// PasswordCasellaPEC, and RequestStatusId. Its signature is identical to
        /// CMDDATUserPECRequestSet, so the operation name passed to Invoke is the only thing that
        /// separates a lookup from a write.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserPECRequestGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserPECRequestGet(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId) {
            // All fourteen string slots share one type, so the compiler cannot detect two swapped
            // entries such as Comune and Provincia. Each value then arrives at the server under
            // the other element's name.
            object[] results = this.Invoke("CMDDATUserPECRequestGet", new object[] {
                        Id,
                        UserId,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        RagioneSociale,
                        PartitaIVA,
                        Indirizzo,
                        Comune,
                        Provincia,
                        CAP,
                        Email,
                        Telefono,
                        CasellaEmailPEC,
                        DominioCasellaPEC,
                        PasswordCasellaPEC,
                        RequestStatusId});
            // First slot of the reply, cast to the shared response type used by every operation
            // here.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState to the full asynchronous overload.
        /// </summary>
        public void CMDDATUserPECRequestGetAsync(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId) {
            this.CMDDATUserPECRequestGetAsync(Id, UserId, Nome, Cognome, CodiceFiscale, RagioneSociale, PartitaIVA, Indirizzo, Comune, Provincia, CAP, Email, Telefono, CasellaEmailPEC, DominioCasellaPEC, PasswordCasellaPEC, RequestStatusId, null);
        }

        /// <summary>
        /// Non-blocking PEC lookup; its outcome reaches CMDDATUserPECRequestGetCompleted, and
        /// userState lets several lookups run side by side and be matched up afterwards.
        /// </summary>
        public void CMDDATUserPECRequestGetAsync(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId, object userState) {
            // Creates the callback delegate only when this instance has not yet made an
            // asynchronous PEC lookup.
            if ((this.CMDDATUserPECRequestGetOperationCompleted == null)) {
                this.CMDDATUserPECRequestGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserPECRequestGetOperationCompleted);
            }
            // Same seventeen-slot order as the blocking lookup, followed by the callback and
            // userState that the base class keeps for the completion.
            this.InvokeAsync("CMDDATUserPECRequestGet", new object[] {
                        Id,
                        UserId,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        RagioneSociale,
                        PartitaIVA,
                        Indirizzo,
                        Comune,
                        Provincia,
                        CAP,
                        Email,
                        Telefono,
                        CasellaEmailPEC,
                        DominioCasellaPEC,
                        PasswordCasellaPEC,
                        RequestStatusId}, this.CMDDATUserPECRequestGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for PEC lookups; it returns without effect when no handler is
        /// subscribed.
        /// </summary>
        private void OnCMDDATUserPECRequestGetOperationCompleted(object arg) {
            if ((this.CMDDATUserPECRequestGetCompleted != null)) {
                // Reads the InvokeCompletedEventArgs that InvokeAsync posts for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args get the raw results array, from whose first slot the
                // CMDWSXResponse is taken.
                this.CMDDATUserPECRequestGetCompleted(this, new CMDDATUserPECRequestGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the identifier of a PEC request. Like every other operation here it still
        /// sends the authentication header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPECNotification", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AddPECNotification(int PECReqId) {
            // A one-element array, because the wrapped request contains a single PECReqId child
            // element.
            object[] results = this.Invoke("AddPECNotification", new object[] {
                        PECReqId});
            // Returns the server's reply for the notification; failures surface as a SoapException
            // thrown by Invoke before this line.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Null-userState shortcut for the asynchronous notification call.
        /// </summary>
        public void AddPECNotificationAsync(int PECReqId) {
            this.AddPECNotificationAsync(PECReqId, null);
        }

        /// <summary>
        /// Starts the notification without blocking and reports through
        /// AddPECNotificationCompleted. A distinct userState for each call lets notifications for
        /// several PECReqId values be matched to their replies.
        /// </summary>
        public void AddPECNotificationAsync(int PECReqId, object userState) {
            // The delegate is cached in its own field, separate from the PEC lookup and write
            // callbacks.
            if ((this.AddPECNotificationOperationCompleted == null)) {
                this.AddPECNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPECNotificationOperationCompleted);
            }
            // Passes the single-value array along with the cached callback and the caller's
            // userState.
            this.InvokeAsync("AddPECNotification", new object[] {
                        PECReqId}, this.AddPECNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for notifications; no handler means the outcome is lost.
        /// </summary>
        private void OnAddPECNotificationOperationCompleted(object arg) {
            if ((this.AddPECNotificationCompleted != null)) {
                // Unpacks the base class's completion arguments for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // AddPECNotificationCompletedEventArgs in that order.
                this.AddPECNotificationCompleted(this, new AddPECNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PEC request write whose element names and types match the lookup one for one, so any
        /// parameter change here normally has to be made to both operations for them to stay
        /// aligned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATUserPECRequestSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATUserPECRequestSet(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId) {
            // Seventeen values in declaration order, with RequestStatusId last as in the lookup.
            object[] results = this.Invoke("CMDDATUserPECRequestSet", new object[] {
                        Id,
                        UserId,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        RagioneSociale,
                        PartitaIVA,
                        Indirizzo,
                        Comune,
                        Provincia,
                        CAP,
                        Email,
                        Telefono,
                        CasellaEmailPEC,
                        DominioCasellaPEC,
                        PasswordCasellaPEC,
                        RequestStatusId});
            // Casts the reply's first slot; a reply without a return element gives null.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void CMDDATUserPECRequestSetAsync(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId) {
            this.CMDDATUserPECRequestSetAsync(Id, UserId, Nome, Cognome, CodiceFiscale, RagioneSociale, PartitaIVA, Indirizzo, Comune, Provincia, CAP, Email, Telefono, CasellaEmailPEC, DominioCasellaPEC, PasswordCasellaPEC, RequestStatusId, null);
        }

        /// <summary>
        /// Non-blocking PEC write; CMDDATUserPECRequestSetCompleted is raised on the context
        /// captured at this call, carrying the same userState.
        /// </summary>
        public void CMDDATUserPECRequestSetAsync(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId, object userState) {
            // The delegate is built on the first asynchronous write through this instance and
            // reused afterwards.
            if ((this.CMDDATUserPECRequestSetOperationCompleted == null)) {
                this.CMDDATUserPECRequestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCMDDATUserPECRequestSetOperationCompleted);
            }
            // Same order as the blocking write, so both paths produce an identical request body.
            this.InvokeAsync("CMDDATUserPECRequestSet", new object[] {
                        Id,
                        UserId,
                        Nome,
                        Cognome,
                        CodiceFiscale,
                        RagioneSociale,
                        PartitaIVA,
                        Indirizzo,
                        Comune,
                        Provincia,
                        CAP,
                        Email,
                        Telefono,
                        CasellaEmailPEC,
                        DominioCasellaPEC,
                        PasswordCasellaPEC,
                        RequestStatusId}, this.CMDDATUserPECRequestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for PEC writes; it does nothing when the event has no subscriber.
        /// </summary>
        private void OnCMDDATUserPECRequestSetOperationCompleted(object arg) {
            if ((this.CMDDATUserPECRequestSetCompleted != null)) {
                // The argument arrives as object and is cast to InvokeCompletedEventArgs before
                // its fields are read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error, cancellation flag and user state to
                // CMDDATUserPECRequestSetEventArgs' subscribers.
                this.CMDDATUserPECRequestSetCompleted(this, new CMDDATUserPECRequestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// User search with thirty-five parameters, including a DataNascitaDa/DataNascitaA
        /// birth-date range. The flag-like fields EmailEnabled, UserGrant and DownloadBollettino
        /// are ints, as in UserSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserGet(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino) {
            // Thirty-five positional values. Many neighbouring string slots, such as Telefono,
            // AlternativeTelephoneNumber, Fax and Cellulare, can be swapped without any compile
            // error, so the order has to be checked against the signature by eye.
            object[] results = this.Invoke("UserGet", new object[] {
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
                        DataNascitaDa,
                        DataNascitaA,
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
                        DownloadBollettino});
            // Returns the reply as CMDWSXResponse, or null when the reply has no return element.
            return ((CMDWSXResponse)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void UserGetAsync(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino) {
            this.UserGetAsync(Id, CodiceFiscale, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoUtente, Password, Nome, Cognome, Sesso, Indirizzo, Citta, CAP, Provincia, Telefono, AlternativeTelephoneNumber, Fax, Cellulare, Mail, DataNascitaDa, DataNascitaA, CittaNascita, ProvinciaNascita, PECEmailAddress, TipoProfessione, TipoDisciplina, TipoPosizioneProfessionale, Specializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, EmailEnabled, UserGrant, StatusId, DownloadBollettino, null);
        }

        /// <summary>
        /// Non-blocking user search; the result comes back through UserGetCompleted, and userState
        /// identifies which search it answers.
        /// </summary>
        public void UserGetAsync(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascitaDa, System.DateTime DataNascitaA, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino, object userState) {
            // Lazily creates the callback for this operation, once per client instance.
            if ((this.UserGetOperationCompleted == null)) {
                this.UserGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetOperationCompleted);
            }
            // Same thirty-five-slot order as the blocking search, then the cached callback and
            // userState.
            this.InvokeAsync("UserGet", new object[] {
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
                        DataNascitaDa,
                        DataNascitaA,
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
                        DownloadBollettino}, this.UserGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for user searches; without a UserGetCompleted handler the result and
        /// any error are discarded.
        /// </summary>
        private void OnUserGetOperationCompleted(object arg) {
            if ((this.UserGetCompleted != null)) {
                // Reads the completion data that the base class posts for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps it in UserGetCompletedEventArgs, so handlers read the CMDWSXResponse from
                // the results rather than from a return value.
                this.UserGetCompleted(this, new UserGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// User write with thirty-four parameters. It takes a single DataNascita where the search
        /// has a Da/A pair, and unlike the card and certificate writes its flags stay ints. Only a
        /// blocking form of this operation is provided in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserSet(int Id, string CodiceFiscale, string IscrizioneOrdineMediciNum, string IscrizioneOrdineOdontoiatriNum, int TipoUtente, string Password, string Nome, string Cognome, string Sesso, string Indirizzo, string Citta, string CAP, string Provincia, string Telefono, string AlternativeTelephoneNumber, string Fax, string Cellulare, string Mail, System.DateTime DataNascita, string CittaNascita, string ProvinciaNascita, string PECEmailAddress, int TipoProfessione, int TipoDisciplina, int TipoPosizioneProfessionale, int Specializzando, string EnteLavoro, string RepartoLavoro, string CittaLavoro, string OrdineAppartenenza, int EmailEnabled, int UserGrant, int StatusId, int DownloadBollettino) {
            // Thirty-four values in declaration order; DataNascita replaces the search's two date
            // slots, so positions after it are one lower than in UserGet.
            object[] results = this.Invoke("UserSet", new object[] {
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
                        DownloadBollettino});
            // The cast returns the server's reply for the write; a fault has already been thrown
            // by Invoke, and an empty return element gives null.
            return ((CMDWSXResponse)(results[0]));
        }
    }
}
