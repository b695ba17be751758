/*
 * Calls operations of a remote SOAP web service for message spooler records, user availability,
 * queries, courses, course sessions and certificates. Each public method puts its arguments into
 * an object array in signature order and passes it, with the operation name, to the inherited
 * Invoke. Invoke posts a document/literal wrapped request under the tempuri.org namespace and
 * returns the deserialized results, and the method casts the first element back. Every call also
 * sends the SOAP header held in AuthSoapHeaderValue, and the methods share no other state and need
 * no particular call order. Most operations answer with the shared CMDWSXResponse type, while
 * SendMailAttestatoSessione answers with a bool.
 */
namespace RenbeDor.WELRIBEX {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSpoolerDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSpoolerDelete(int Id) {
            // Invoke finds this method's SOAP attributes by the name "MessageSpoolerDelete", so
            // the string must match the C# method name. It then pairs the array with the
            // parameters by position, so the values must follow signature order. In the wrapped
            // literal style each parameter name becomes the XML element name, so renaming Id
            // changes what the service receives.
            object[] results = this.Invoke("MessageSpoolerDelete", new object[] {
                        Id});
            // Invoke gives the deserialized return value at index 0. A SOAP fault is raised by
            // Invoke as a SoapException before this line runs, and a null return passes through
            // this reference cast as null.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANCDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANCDelete(int Id) {
            // This has the same single-id shape as MessageSpoolerDelete but its own operation name
            // and SOAPAction. Copying a method and forgetting to change this string would make
            // Invoke use the other operation's attributes.
            object[] results = this.Invoke("ANCDelete", new object[] {
                        Id});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FirstMessageGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse FirstMessageGet(int id, int messageSpoolerId, int visualizzationType, int showActiveOnly) {
            // showActiveOnly is sent as an int, not a bool. The element goes out under the name
            // visualizzationType exactly as it is spelled in the signature.
            object[] results = this.Invoke("FirstMessageGet", new object[] {
                        id,
                        messageSpoolerId,
                        visualizzationType,
                        showActiveOnly});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FirstMessageSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse FirstMessageSet(int id, int messageSpoolerId, int visualizzationType, string messageImage) {
            // messageImage is a plain string, so any image content must already be encoded as text
            // by the caller before this call.
            object[] results = this.Invoke("FirstMessageSet", new object[] {
                        id,
                        messageSpoolerId,
                        visualizzationType,
                        messageImage});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageSpoolerGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageSpoolerGet(int id, string description, int userCode, string userTypeCode, int AncId, string typeCode, string subject, string body, string pictureName, System.DateTime insertDateFrom, System.DateTime insertDateTo, System.DateTime expireDateFrom, System.DateTime expireDateTo, int showExpired, string author, string categoria, int worked) {
            // Seventeen values go out in this exact order. The four DateTime bounds are value
            // types and are always serialized, so the call cannot leave a date filter out and the
            // caller must supply a value for each.
            object[] results = this.Invoke("MessageSpoolerGet", new object[] {
                        id,
                        description,
                        userCode,
                        userTypeCode,
                        AncId,
                        typeCode,
                        subject,
                        body,
                        pictureName,
                        insertDateFrom,
                        insertDateTo,
                        expireDateFrom,
                        expireDateTo,
                        showExpired,
                        author,
                        categoria,
                        worked});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATMessageSpoolerAuthorGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATMessageSpoolerAuthorGet() {
            // An operation without parameters still gets an empty array rather than null. The
            // request still carries its wrapper element and the authentication header.
            object[] results = this.Invoke("CMDDATMessageSpoolerAuthorGet", new object[0]);
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CMDDATMessageSpoolerCategoriaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CMDDATMessageSpoolerCategoriaGet() {
            object[] results = this.Invoke("CMDDATMessageSpoolerCategoriaGet", new object[0]);
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserDisponibilitaGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserDisponibilitaGet(int id, int UserId, string UserStatus, string Telefono, string Mail, int EsperienzePrecedenti, string SoftwareInfo, int SostituizioneMask, int DistrettoMask, System.DateTime DisponibileDal, System.DateTime DisponibileAl, int Flessibilita) {
            // SostituizioneMask and DistrettoMask travel as plain ints. The proxy neither checks
            // nor combines their bits, so whatever value the caller builds is sent as is.
            object[] results = this.Invoke("UserDisponibilitaGet", new object[] {
                        id,
                        UserId,
                        UserStatus,
                        Telefono,
                        Mail,
                        EsperienzePrecedenti,
                        SoftwareInfo,
                        SostituizioneMask,
                        DistrettoMask,
                        DisponibileDal,
                        DisponibileAl,
                        Flessibilita});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse QueryGet(int id, string caption, string description) {
            // The id and the two text values are sent with no local checks. Any filtering or
            // matching on caption and description happens on the service side.
            object[] results = this.Invoke("QueryGet", new object[] {
                        id,
                        caption,
                        description});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ANCSentCeritficatesGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ANCSentCeritficatesGet(int idCorso, int idPartecipante, bool isRelatore) {
            // The operation name ANCSentCeritficatesGet is spelled the same way in the Invoke
            // string and in the SOAPAction. Changing the spelling in only one of them would break
            // the method lookup or the match on the service. isRelatore is sent as an xs:boolean.
            object[] results = this.Invoke("ANCSentCeritficatesGet", new object[] {
                        idCorso,
                        idPartecipante,
                        isRelatore});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CourseGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CourseGet(int idCorso, int isEcm, int[] idStati, int anno, ENUCoursePermissionFilter permissionFilter) {
            object[] results = this.Invoke("CourseGet", new object[] {
                        idCorso,
                        isEcm,
                        idStati,
                        anno,
                        permissionFilter});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CourseSessionsGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse CourseSessionsGet(int idCourse) {
            // Here the course id parameter is named idCourse, not idCorso as in CourseGet, and
            // that name is the element the request carries.
            object[] results = this.Invoke("CourseSessionsGet", new object[] {
                        idCourse});
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendMailAttestatoSessione", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailAttestatoSessione(int CourseId, int SessionId, int anpid) {
            object[] results = this.Invoke("SendMailAttestatoSessione", new object[] {
                        CourseId,
                        SessionId,
                        anpid});
            // This is an unboxing cast, so unlike the CMDWSXResponse casts a null result would
            // throw here instead of passing through.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SessionUserAccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse SessionUserAccess(int CourseId, string authenticationKey, int sessionId, string inout) {
            // authenticationKey and inout are strings passed through unchanged. The proxy does not
            // validate them, so which inout values are accepted is decided by the service.
            object[] results = this.Invoke("SessionUserAccess", new object[] {
                        CourseId,
                        authenticationKey,
                        sessionId,
                        inout});
            return ((CMDWSXResponse)(results[0]));
        }
    }
}
