/*
 * Synchronous SOAP client calls, each one a thin wrapper that packs its arguments into an object
 * array in signature order, passes them with the operation name to the inherited Invoke, and casts
 * the first returned element to CMDWSXResponse. The attributes on each method set the wire format:
 * document/literal, with the arguments wrapped in one element named after the operation, the same
 * request and response namespace, and a SOAPAction built from that namespace and the operation
 * name. Each call also sends, as a SOAP header, the member that SoapHeaderAttribute names. The
 * methods share no state with one another beyond that header member and the settings held by the
 * proxy base class, such as URL and timeout. Every call blocks the calling thread until a response
 * arrives, or until a fault or transport error surfaces as an exception.
 */
namespace RenbeDor.WELRIBEX {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARSDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARSDelete(int Id) {
            // The string given to Invoke must equal this method's own name, because the base class
            // finds the call's SOAP metadata (action, namespaces, parameter layout) by that name;
            // renaming the method without the string, or the reverse, fails at run time.
            object[] results = this.Invoke("ARSDelete", new object[] {
                        Id});
            // Invoke returns the return value first, followed by any out or ref values; with none
            // declared here the array holds only the response, so index 0 is the sole element
            // read.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACLGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACLGet(int id, int idcorso, string tipologia, string indirizzo, string comune) {
            // The five values are serialized as child elements in exactly this array order, which
            // must match the parameter list; swapping id and idcorso would compile and silently
            // send each value under the other's element, since both are int.
            object[] results = this.Invoke("ACLGet", new object[] {
                        id,
                        idcorso,
                        tipologia,
                        indirizzo,
                        comune});
            // A SOAP fault from the server is raised by Invoke as a SoapException before this line
            // runs, so reaching the cast means a response body was read and deserialized.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NLUGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse NLUGet(int id_utente, string nome, string cognome, string indirizzo, string telefono, string email, int newsletter) {
            // Two ints and five strings go out in this order, id_utente first and newsletter last,
            // all inside the single wrapper element named after the operation.
            object[] results = this.Invoke("NLUGet", new object[] {
                        id_utente,
                        nome,
                        cognome,
                        indirizzo,
                        telefono,
                        email,
                        newsletter});
            // The response is deserialized against the declared return type, so the cast only
            // changes the static type from object to CMDWSXResponse.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACPGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACPGet(int id, int idcorso, string tipo, string descrizione) {
            // The same positional rule applies: the four values line up one to one with id,
            // idcorso, tipo and descrizione in the signature.
            object[] results = this.Invoke("ACPGet", new object[] {
                        id,
                        idcorso,
                        tipo,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/APTSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse APTSet(int idsessionecorso, int idpartecipante, string in_out) {
            // in_out travels as a plain string; the proxy adds no check on its content, so
            // whatever the caller passes is sent unchanged.
            object[] results = this.Invoke("APTSet", new object[] {
                        idsessionecorso,
                        idpartecipante,
                        in_out});
            // This line runs only after the whole response has been received; if the inherited
            // Timeout elapses first, Invoke throws a WebException instead.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/APTDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse APTDelete(int Id) {
            // A single int still travels inside the wrapper element, and its element name comes
            // from the parameter name; Id keeps its capital letter there, and XML names are
            // case-sensitive.
            object[] results = this.Invoke("APTDelete", new object[] {
                        Id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/APTGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse APTGet(int idsessionecorso, int idpartecipante, string in_out, int flagvalidita) {
            // The first three values match the ones APTSet sends, with flagvalidita appended as a
            // fourth int; the array order must follow this signature.
            object[] results = this.Invoke("APTGet", new object[] {
                        idsessionecorso,
                        idpartecipante,
                        in_out,
                        flagvalidita});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PresenzeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse PresenzeGet(int IdCorso, int IdPartecipante) {
            // Only two ints are sent, IdCorso before IdPartecipante; as value types they are boxed
            // into the array and can never be null, so zero is what an unset value sends.
            object[] results = this.Invoke("PresenzeGet", new object[] {
                        IdCorso,
                        IdPartecipante});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PresenzeInSalaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse PresenzeInSalaGet(int IdCorso, int IdSessione, int IdPartecipante, int mode) {
            // mode is passed as a raw int with no range check in the proxy, so zero, negative or
            // any other value reaches the server unchanged.
            object[] results = this.Invoke("PresenzeInSalaGet", new object[] {
                        IdCorso,
                        IdSessione,
                        IdPartecipante,
                        mode});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ASOGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ASOGet(int id, string descrizione, string url, string indirizzo, string telefono, string fax, int faxvis, string email, string nomecontatto, string cognomecontatto, string telcontatto, string emailcontatto) {
            // Twelve arguments, ten strings plus two ints (id first and faxvis seventh); because
            // the strings are indistinguishable by type, a misplaced entry here would compile and
            // put one field's text under another's element.
            object[] results = this.Invoke("ASOGet", new object[] {
                        id,
                        descrizione,
                        url,
                        indirizzo,
                        telefono,
                        fax,
                        faxvis,
                        email,
                        nomecontatto,
                        cognomecontatto,
                        telcontatto,
                        emailcontatto});
            // Any server reply is returned as-is; the proxy does not inspect the response object
            // before handing it to the caller.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ASOSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ASOSet(int id, string descrizione, string url, string indirizzo, string telefono, string fax, int faxvis, string email, string nomecontatto, string cognomecontatto, string telcontatto, string emailcontatto) {
            // The argument list is identical to ASOGet's; only the operation name passed here, and
            // the matching SOAPAction in the attribute, tells the server which of the two
            // operations to run.
            object[] results = this.Invoke("ASOSet", new object[] {
                        id,
                        descrizione,
                        url,
                        indirizzo,
                        telefono,
                        fax,
                        faxvis,
                        email,
                        nomecontatto,
                        cognomecontatto,
                        telcontatto,
                        emailcontatto});
            // The array is built fresh on every call, so nothing from one ASOSet call carries over
            // into the next.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ASODelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ASODelete(int Id) {
            // Same single-int shape as ARSDelete and APTDelete; only the operation name differs,
            // so copying one of these wrappers means changing both the method name and this string
            // together.
            object[] results = this.Invoke("ASODelete", new object[] {
                        Id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IA_Anagrafica", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse IA_Anagrafica(int id) {
            // IA_Anagrafica keeps its underscore both in the method name and in this string, and
            // the two must stay identical for Invoke's lookup to succeed.
            object[] results = this.Invoke("IA_Anagrafica", new object[] {
                        id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IATablesGetId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse IATablesGetId(string fiscalCode) {
            // fiscalCode is the only argument; the proxy neither formats nor validates it, and the
            // XML serializer only escapes markup characters in it.
            object[] results = this.Invoke("IATablesGetId", new object[] {
                        fiscalCode});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IATablesGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse IATablesGet(bool allTables, int id) {
            // allTables is a bool, which the XML serializer writes as true or false rather than 1
            // or 0; it stays before id to match the parameter order.
            object[] results = this.Invoke("IATablesGet", new object[] {
                        allTables,
                        id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AQDGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AQDGet(int id, int idcorso, int tipodomanda, string Testo, int idsessionecorso, int numrispostevalide, int punteggio) {
            // Seven arguments: six ints and one string, Testo, in fourth position; its capital T
            // is carried into the request as the element name.
            object[] results = this.Invoke("AQDGet", new object[] {
                        id,
                        idcorso,
                        tipodomanda,
                        Testo,
                        idsessionecorso,
                        numrispostevalide,
                        punteggio});
            // Like the other wrappers, no result is cached here; each call returns the fresh
            // response from its own request.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AQRGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AQRGet(int id, int iddomanda, string Testo, int rispostaesatta, string caption) {
            // Five values with Testo and caption as the strings in third and fifth place;
            // rispostaesatta is sent as an int, not a bool, so the server receives a number.
            object[] results = this.Invoke("AQRGet", new object[] {
                        id,
                        iddomanda,
                        Testo,
                        rispostaesatta,
                        caption});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TipoFormazioneGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse TipoFormazioneGet(int id, string code, string descrizione) {
            // id is an int here while code and descrizione are strings; the mix must follow the
            // signature because the serializer maps each array slot to the parameter in that
            // position.
            object[] results = this.Invoke("TipoFormazioneGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RestCall", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse RestCall(string restparams) {
            // restparams is forwarded as one opaque string; any structure inside it is neither
            // built nor checked here, only escaped for XML.
            object[] results = this.Invoke("RestCall", new object[] {
                        restparams});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANRSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANRSet(int id, string Nome, string Cognome, string CodiceFiscale, string Qualifica, string FileCurriculum, string Email, int IsContattabile, System.DateTime DataNascita, string LuogoNascita) {
            // Ten arguments; DataNascita is a DateTime written as an xs:dateTime, so its Kind
            // decides the suffix: Utc adds Z, Local adds the machine's offset, and Unspecified
            // adds none. IsContattabile is sent as an int, not a bool.
            object[] results = this.Invoke("ANRSet", new object[] {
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
            // The cast runs only on a normal response; a transport failure surfaces from Invoke as
            // a WebException and this line is never reached.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANRDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANRDelete(int Id) {
            // Like the other delete wrappers it takes only the Id, so the single int decides which
            // record the request names.
            object[] results = this.Invoke("ANRDelete", new object[] {
                        Id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARPGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARPGet(int id, int idCorso) {
            // idCorso uses a lower-case i here, unlike IdCorso in PresenzeGet; each spelling
            // becomes its own element name, so the two are not interchangeable across operations.
            object[] results = this.Invoke("ARPGet", new object[] {
                        id,
                        idCorso});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegioneGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse RegioneGet(string id, string codice, string descrizione) {
            // Unlike most of the lookups above, id is a string rather than an int, so a caller can
            // pass null or empty text where the int versions could only pass a number such as
            // zero.
            object[] results = this.Invoke("RegioneGet", new object[] {
                        id,
                        codice,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObiettivoFormativoGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ObiettivoFormativoGet(string id, string codice, string descrizione) {
            // Same three-string shape as RegioneGet, with id, codice and descrizione in that
            // order.
            object[] results = this.Invoke("ObiettivoFormativoGet", new object[] {
                        id,
                        codice,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StatoCorsoGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse StatoCorsoGet(string id, string significato, string descrizione) {
            // The second string here is significato rather than codice, so code copied from the
            // neighbouring lookups needs its element name changed to match.
            object[] results = this.Invoke("StatoCorsoGet", new object[] {
                        id,
                        significato,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ATIStatoIscrizioneGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ATIStatoIscrizioneGet(string ATI_ID, string ATI_DESCRIZIONE) {
            // ATI_ID and ATI_DESCRIZIONE are upper case, and those names reach the wire verbatim
            // as element names.
            object[] results = this.Invoke("ATIStatoIscrizioneGet", new object[] {
                        ATI_ID,
                        ATI_DESCRIZIONE});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FileTypeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse FileTypeGet(string id, string caption, string description, int isauthor, string tabellaassociata) {
            // isauthor is the one int among four strings and sits fourth in the array, matching
            // its place in the signature.
            object[] results = this.Invoke("FileTypeGet", new object[] {
                        id,
                        caption,
                        description,
                        isauthor,
                        tabellaassociata});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DocenzeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse DocenzeGet(string id, string code, string descrizione) {
            // id, code and descrizione, all strings: the same layout as TipoProvenienzaGet,
            // VerApprendimentoGet, VerPresenzaGet and TipoEventoGet, which differ only in the
            // operation name.
            object[] results = this.Invoke("DocenzeGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TipoProvenienzaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse TipoProvenienzaGet(string id, string code, string descrizione) {
            // Only the operation name separates this call from the other three-string lookups, so
            // that string and the SOAPAction in the attribute must name the same operation.
            object[] results = this.Invoke("TipoProvenienzaGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerApprendimentoGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse VerApprendimentoGet(string id, string code, string descrizione) {
            // Strings are passed as given, so a null or empty id goes to the server as it is,
            // without being converted to a number.
            object[] results = this.Invoke("VerApprendimentoGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerPresenzaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse VerPresenzaGet(string id, string code, string descrizione) {
            // This array has the same layout as VerApprendimentoGet's; reordering code and
            // descrizione would compile yet send each value under the other element name.
            object[] results = this.Invoke("VerPresenzaGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TipoEventoGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse TipoEventoGet(string id, string code, string descrizione) {
            // The element names come from the parameter names, so changing the casing of code or
            // descrizione here changes the request the server sees.
            object[] results = this.Invoke("TipoEventoGet", new object[] {
                        id,
                        code,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PosizioneProfessionaleGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse PosizioneProfessionaleGet(int id, string descrizione) {
            // id is an int here, not a string as in most of the nearby lookups, so its default
            // value on the wire is zero rather than null.
            object[] results = this.Invoke("PosizioneProfessionaleGet", new object[] {
                        id,
                        descrizione});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SegreteriaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse SegreteriaGet(string id, string descrizione, string indirizzo) {
            // Three strings with indirizzo last; no int fields are sent, so any id value goes as
            // text.
            object[] results = this.Invoke("SegreteriaGet", new object[] {
                        id,
                        descrizione,
                        indirizzo});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProfessioneGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ProfessioneGet(int id, string Descrizione, int IdCorso) {
            // IdCorso comes last, after Descrizione, whereas ARPGet puts its course id straight
            // after id; each array must follow its own method's signature, not a neighbour's.
            object[] results = this.Invoke("ProfessioneGet", new object[] {
                        id,
                        Descrizione,
                        IdCorso});
            // The response is handed back unchanged; any status or error information inside
            // CMDWSXResponse is left to the caller to read.
            return ((CMDWSXResponse)(results[0]));
        }
    }
}
