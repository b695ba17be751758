/*
 * Exposes a set of remote SOAP operations as blocking client methods. Each method puts its
 * arguments into an object array in signature order and passes it, with the operation name, to the
 * inherited Invoke. Invoke builds a wrapped literal request, adds the header taken from the
 * AuthSoapHeaderValue member, sends it over HTTP and deserializes the reply into an object array.
 * The methods share no state except the inherited connection settings and that header member, so
 * they can be called in any order.
 */
namespace RenbeDor.WELRIBEX {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACMGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACMGet(int id, int idcorso, string descrizione, string filename, string link, string autore, System.DateTime dataemissionefrom, System.DateTime dataemissioneto) {
            // Invoke finds this operation's SOAP metadata by the name string and matches array
            // items to the method's parameters by position. All eight arguments must therefore
            // appear in signature order; reordering them would put values under the wrong XML
            // elements. DateTime is non-nullable, so both date bounds are always sent, and an
            // unset one goes out as DateTime.MinValue.
            object[] results = this.Invoke("ACMGet", new object[] {
                        id,
                        idcorso,
                        descrizione,
                        filename,
                        link,
                        autore,
                        dataemissionefrom,
                        dataemissioneto});
            // Index 0 holds the deserialized return element. A SOAP fault never reaches this line,
            // because Invoke throws a SoapException instead of returning.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACMSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACMSet(int id, int idcorso, string descrizione, string filename, string link, string autore, System.DateTime dataemissione) {
            // Same shape as ACMGet, but with a single date where the query takes a from/to pair:
            // seven items here against eight there. Keep the array's length and order in step with
            // the parameter list.
            object[] results = this.Invoke("ACMSet", new object[] {
                        id,
                        idcorso,
                        descrizione,
                        filename,
                        link,
                        autore,
                        dataemissione});
            // The response is handed back unchanged; any status it carries has to be checked by
            // the caller.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARPSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARPSet(int id, int idCorso, int idProfessione, int idDisciplina) {
            // All four values are ints, so each one is always written to the request. There is no
            // way to leave an id out; passing 0 sends a literal 0.
            object[] results = this.Invoke("ARPSet", new object[] {
                        id,
                        idCorso,
                        idProfessione,
                        idDisciplina});
            // No check is made on the returned object; a response the serializer builds as
            // CMDWSXResponse is returned as it is.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARPDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARPDelete(int Id) {
            // The element name in the request comes from the parameter name, here the capitalised
            // Id. Renaming the parameter changes what the service receives, even though the array
            // still holds one item.
            object[] results = this.Invoke("ARPDelete", new object[] {
                        Id});
            // Same single-result pattern; the cast fails with InvalidCastException only if the
            // deserialized item is some other type.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACSSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACSSet(int id, int idcorso, string descrizione, System.DateTime datainizio, System.DateTime datafine, int numeropartecipanti, int selezionabile, string sede, string indirizzo, int numerooverbooking, int isonair, int attestatoinviato, int elementodidattico, string attachments) {
            // Fourteen values go out in exactly this order. Several flag-like values such as
            // selezionabile, isonair and attestatoinviato are ints, not bools, so the caller must
            // supply the integer codes the service uses. attachments is a plain string sent as
            // given.
            object[] results = this.Invoke("ACSSet", new object[] {
                        id,
                        idcorso,
                        descrizione,
                        datainizio,
                        datafine,
                        numeropartecipanti,
                        selezionabile,
                        sede,
                        indirizzo,
                        numerooverbooking,
                        isonair,
                        attestatoinviato,
                        elementodidattico,
                        attachments});
            // Returns the service's response with no post-processing.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ACSGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ACSGet(int id, int idcorso, string descrizione, System.DateTime datainiziofrom, System.DateTime datainizioto, System.DateTime datafinefrom, System.DateTime datafineto, int numeropartecipanti, int selezionabile, string sede, string indirizzo, int numerooverbooking, int isonair, int attestatoinviato, int elementodidattico) {
            // Fifteen values, with four DateTime bounds at positions 4 to 7: datainiziofrom,
            // datainizioto, datafinefrom, datafineto. Swapping two of them in the array would send
            // each bound under the other's element name without any error.
            object[] results = this.Invoke("ACSGet", new object[] {
                        id,
                        idcorso,
                        descrizione,
                        datainiziofrom,
                        datainizioto,
                        datafinefrom,
                        datafineto,
                        numeropartecipanti,
                        selezionabile,
                        sede,
                        indirizzo,
                        numerooverbooking,
                        isonair,
                        attestatoinviato,
                        elementodidattico});
            // Same first-item return as every CMDWSXResponse method in this class.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARSSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARSSet(int id, int idcorso, int idrelatore, string filecurriculum, int tiporelatore, decimal numerocrediti) {
            // numerocrediti is a decimal, so it is written as an xsd:decimal. A value such as 1.5
            // travels exactly, with no binary floating-point rounding.
            object[] results = this.Invoke("ARSSet", new object[] {
                        id,
                        idcorso,
                        idrelatore,
                        filecurriculum,
                        tiporelatore,
                        numerocrediti});
            // Returns the response element; a fault surfaces as an exception from Invoke, not as a
            // value here.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ARSGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse ARSGet(int id, int idcorso, int idrelatore, string filecurriculum, int tiporelatore) {
            // Takes the first five parameters of ARSSet, in the same order, but not the decimal.
            // That gives five items here against six in the setter.
            object[] results = this.Invoke("ARSGet", new object[] {
                        id,
                        idcorso,
                        idrelatore,
                        filecurriculum,
                        tiporelatore});
            // Cast of the first result item, as in the other query methods.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UTLGetEnum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UTLGetEnum(string[] TableNames) {
            // The string array goes in as one item of the object array, not spread out. It becomes
            // a single parameter element with one child per name, so two table names produce two
            // child elements.
            object[] results = this.Invoke("UTLGetEnum", new object[] {
                        TableNames});
            // One response covers all the requested names together.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AttachmentGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AttachmentGet(int id) {
            // Only an int id is sent; it is always present, even when it is 0.
            object[] results = this.Invoke("AttachmentGet", new object[] {
                        id});
            // Returns the response element as deserialized.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AttachmentSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse AttachmentSet(string filename, string fileDir, object Attachment) {
            // Attachment is typed as object, so its runtime type decides how it is written. If the
            // XmlSerializer cannot handle that type, the call fails with an exception before
            // anything is sent.
            object[] results = this.Invoke("AttachmentSet", new object[] {
                        filename,
                        fileDir,
                        Attachment});
            // The reply comes back as a CMDWSXResponse, whatever was passed in.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMailMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMailMessage(string mailTemplateName) {
            // Unlike most methods here, this returns a bare string rather than a CMDWSXResponse,
            // so there is no response wrapper to inspect.
            object[] results = this.Invoke("GetMailMessage", new object[] {
                        mailTemplateName});
            // A string cast accepts null, so an empty or missing return element reaches the caller
            // as null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FileUpload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FileUpload([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] filebyte, string destPath, bool overwrite, ref string errMsg) {
            // filebyte is sent as base64 because of its DataType setting. errMsg is a ref
            // parameter, so its current value also goes out, as the fourth item.
            object[] results = this.Invoke("FileUpload", new object[] {
                        filebyte,
                        destPath,
                        overwrite,
                        errMsg});
            // Invoke places ref and out values after the return value, in parameter order, which
            // puts errMsg at index 1. It is assigned before the return, so the caller still gets
            // the service's message when the result is false.
            errMsg = ((string)(results[1]));
            // Unboxes the result to bool; an exception from Invoke skips this line and leaves
            // errMsg unchanged.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistsFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsFolder(string path) {
            // The path string is passed as given; this method does no checking or normalising of
            // it.
            object[] results = this.Invoke("ExistsFolder", new object[] {
                        path});
            // Unboxes the service's answer; false here is a normal reply, not an error.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MessageTypeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse MessageTypeGet(string code, string caption, string description) {
            // Three string arguments in code, caption, description order. UserTypeGet has the same
            // shape and differs only in operation name.
            object[] results = this.Invoke("MessageTypeGet", new object[] {
                        code,
                        caption,
                        description});
            // Returns the response object as delivered.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserTypeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserTypeGet(string code, string caption, string description) {
            // Same parameter list as MessageTypeGet. The name string given to Invoke and the
            // action in the attribute are the only things that pick a different operation, so both
            // must change together.
            object[] results = this.Invoke("UserTypeGet", new object[] {
                        code,
                        caption,
                        description});
            // First result item, cast as in the other query methods.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OperatorGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OperatorGet(string username, string password, string description, int usergrant) {
            // username and password travel as ordinary body elements alongside the authentication
            // header. usergrant is an int, so it is always present.
            object[] results = this.Invoke("OperatorGet", new object[] {
                        username,
                        password,
                        description,
                        usergrant});
            // Returns the response unchanged.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OperatorSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse OperatorSet(string username, string password, string description, int usergrant) {
            // Identical parameter list to OperatorGet. Only the operation name and SOAP action
            // differ, so copying one method to create another means updating both.
            object[] results = this.Invoke("OperatorSet", new object[] {
                        username,
                        password,
                        description,
                        usergrant});
            // The returned object is passed straight back to the caller.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserDeviceGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserDeviceGet(string deviceCode, string userCode, int statusId) {
            // Two strings and an int status are sent. statusId, unlike the strings, can never be
            // omitted.
            object[] results = this.Invoke("UserDeviceGet", new object[] {
                        deviceCode,
                        userCode,
                        statusId});
            // Cast of the first result item.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserDeviceSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserDeviceSet(string deviceCode, int statusId) {
            // Only a device code and a status go out. Unlike the query above, no user code is sent
            // here.
            object[] results = this.Invoke("UserDeviceSet", new object[] {
                        deviceCode,
                        statusId});
            // Same first-item return as the other device method.
            return ((CMDWSXResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserOneSignalDeviceGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CMDWSXResponse UserOneSignalDeviceGet(int id, int userId, string CodiceFiscale, string OneSignalDevice, string devicetype, string deviceinfo, System.DateTime insertdatefrom, System.DateTime insertdateto) {
            // Eight values, ending in two insert-date bounds at positions 7 and 8. As with every
            // DateTime here, an unset bound is still sent as DateTime.MinValue.
            object[] results = this.Invoke("UserOneSignalDeviceGet", new object[] {
                        id,
                        userId,
                        CodiceFiscale,
                        OneSignalDevice,
                        devicetype,
                        deviceinfo,
                        insertdatefrom,
                        insertdateto});
            // Returns the deserialized response; transport or SOAP errors surface as exceptions
            // from Invoke.
            return ((CMDWSXResponse)(results[0]));
        }
    }
}
