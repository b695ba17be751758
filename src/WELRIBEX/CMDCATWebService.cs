namespace RenbeDor.WELRIBEX {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CMDCATWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CMDCATWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthSoapHeader authSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback ARSDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACLGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACLSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACLDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirstMessageDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NLUGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NLUSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback NLUDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACPSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACPDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACPGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback APTSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback APTDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback APTGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PresenzeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PresenzeInSalaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ASOGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ASOSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ASODeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback IATablesSchemaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ETFTablesSchemaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ETFTablesGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ETFTablesSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IA_AnagraficaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IATablesGetIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback IATablesGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IATableSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IADataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SimplePushNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback PushNotificationWorkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AQDSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AQDGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AQRSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AQRGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TipoFormazioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RestCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANRSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANRDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ARPGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObiettivoFormativoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatoCorsoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ATIStatoIscrizioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocenzeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TipoProvenienzaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerApprendimentoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerPresenzaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TipoEventoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PosizioneProfessionaleGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SegreteriaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProfessioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisciplinaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback APCGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProvinciaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComuneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CapGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPByANCGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPGetSegreteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPGetFederazioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANPDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageSpoolerSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageSpoolerSetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageSpoolerDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANCDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirstMessageGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageSpoolerByFirstMessageGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirstMessageSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageSpoolerGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATMessageSpoolerAuthorGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATMessageSpoolerCategoriaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraceSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcedureExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommentGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommentSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RatingGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RatingSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDisponibilitaSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDisponibilitaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDisponibilitaDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachmentListGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImagesListGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ThumbnailsManageOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PagesGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PagesSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANCSentCeritficatesGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CourseGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CourseSessionsGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PagamentiAccettatiGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogisticaCorsoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatoCorsiGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CourseSupervisorGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailAttestatoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailAttestatoSessioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SessionUserAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback SessionUserAccessMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANCGetByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANCGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ANCSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDFileGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDFileSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDFileAuthorGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDFileSubjectGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDFileDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ETADisciplinaGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ETAProfessioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACMGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACMDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACMSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ARPSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ARPDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACSSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACSDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ACSGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ARSSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ARSGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UTLGetEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UTLGetEnumTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UTLGetByteFromServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachmentGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachmentGetCorsoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachmentSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback EncodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElaboraAnagOperationCompleted;
        
        private System.Threading.SendOrPostCallback eMailSpoolWorkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback eMailWorkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSendDemoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentItemCauseGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentStatusGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatoIscrizioneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserStatusGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VisualizationModeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RatingTypeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AreaClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback AreaDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContractGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PromotionGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OperatorGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OperatorSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDeviceGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserImageStringGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserCATGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserImageStringSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDeviceSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserOneSignalDeviceSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserOneSignalDeviceGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDENUUserCardStatusGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserCardGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserCardSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserCertificateGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserCertificateSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserPECRequestGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPECNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CMDDATUserPECRequestSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRequestSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuestUserSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuestUserGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OTPDeviceSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OTPPasswordCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback OTPPasswordGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OTPUserVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModelStatisticalGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccessStatisticGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModelVisualizationSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModelQuerySetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModelVisualizationListSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccessSatisticSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizationLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServiceGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServiceLogGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServiceLogSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PictureListWithChecksumGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpoolerUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback UsersRefreshOperationCompleted;

        private System.Threading.SendOrPostCallback MessageSpoolerYearsGetOperationCompleted;

        private System.Threading.SendOrPostCallback CorsiYearsGetOperationCompleted;

        private System.Threading.SendOrPostCallback MailBoxGetOperationCompleted;

        private System.Threading.SendOrPostCallback MailBoxSetOperationCompleted;

        private System.Threading.SendOrPostCallback NewsLetterUnsubscribeOperationCompleted;

        private System.Threading.SendOrPostCallback MailBoxSetAttOperationCompleted;

        private System.Threading.SendOrPostCallback MessageGetOperationCompleted;

        private System.Threading.SendOrPostCallback MessageSetOperationCompleted;

        private System.Threading.SendOrPostCallback ANRControllaInsRelOperationCompleted;

        private System.Threading.SendOrPostCallback ANRGetOperationCompleted;

        private System.Threading.SendOrPostCallback ANRProfessioniGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CMDCATWebService() {
            this.Url = global::RenbeDor.Properties.Settings.Default.RenbeDor_WELRIBEX_CMDCATWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public AuthSoapHeader AuthSoapHeaderValue {
            get {
                return this.authSoapHeaderValueField;
            }
            set {
                this.authSoapHeaderValueField = value;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ARSDeleteCompletedEventHandler ARSDeleteCompleted;

        /// <remarks/>
        public event ACLGetCompletedEventHandler ACLGetCompleted;

        /// <remarks/>
        public event ACLSetCompletedEventHandler ACLSetCompleted;

        /// <remarks/>
        public event ACLDeleteCompletedEventHandler ACLDeleteCompleted;

        /// <remarks/>
        public event FirstMessageDeleteCompletedEventHandler FirstMessageDeleteCompleted;

        /// <remarks/>
        public event NLUGetCompletedEventHandler NLUGetCompleted;

        /// <remarks/>
        public event NLUSetCompletedEventHandler NLUSetCompleted;

        /// <remarks/>
        public event NLUDeleteCompletedEventHandler NLUDeleteCompleted;

        /// <remarks/>
        public event ACPSetCompletedEventHandler ACPSetCompleted;

        /// <remarks/>
        public event ACPDeleteCompletedEventHandler ACPDeleteCompleted;

        /// <remarks/>
        public event ACPGetCompletedEventHandler ACPGetCompleted;

        /// <remarks/>
        public event APTSetCompletedEventHandler APTSetCompleted;

        /// <remarks/>
        public event APTDeleteCompletedEventHandler APTDeleteCompleted;

        /// <remarks/>
        public event APTGetCompletedEventHandler APTGetCompleted;

        /// <remarks/>
        public event PresenzeGetCompletedEventHandler PresenzeGetCompleted;

        /// <remarks/>
        public event PresenzeInSalaGetCompletedEventHandler PresenzeInSalaGetCompleted;

        /// <remarks/>
        public event ASOGetCompletedEventHandler ASOGetCompleted;

        /// <remarks/>
        public event ASOSetCompletedEventHandler ASOSetCompleted;

        /// <remarks/>
        public event ASODeleteCompletedEventHandler ASODeleteCompleted;

        /// <remarks/>
        public event IATablesSchemaGetCompletedEventHandler IATablesSchemaGetCompleted;

        /// <remarks/>
        public event ETFTablesSchemaGetCompletedEventHandler ETFTablesSchemaGetCompleted;

        /// <remarks/>
        public event ETFTablesGetCompletedEventHandler ETFTablesGetCompleted;

        /// <remarks/>
        public event ETFTablesSetCompletedEventHandler ETFTablesSetCompleted;

        /// <remarks/>
        public event IA_AnagraficaCompletedEventHandler IA_AnagraficaCompleted;

        /// <remarks/>
        public event IATablesGetIdCompletedEventHandler IATablesGetIdCompleted;

        /// <remarks/>
        public event IATablesGetCompletedEventHandler IATablesGetCompleted;

        /// <remarks/>
        public event IATableSetCompletedEventHandler IATableSetCompleted;

        /// <remarks/>
        public event IADataSetCompletedEventHandler IADataSetCompleted;

        /// <remarks/>
        public event SimplePushNotificationCompletedEventHandler SimplePushNotificationCompleted;

        /// <remarks/>
        public event PushNotificationWorkCompletedEventHandler PushNotificationWorkCompleted;

        /// <remarks/>
        public event AQDSetCompletedEventHandler AQDSetCompleted;

        /// <remarks/>
        public event AQDGetCompletedEventHandler AQDGetCompleted;

        /// <remarks/>
        public event AQRSetCompletedEventHandler AQRSetCompleted;

        /// <remarks/>
        public event AQRGetCompletedEventHandler AQRGetCompleted;

        /// <remarks/>
        public event TipoFormazioneGetCompletedEventHandler TipoFormazioneGetCompleted;

        /// <remarks/>
        public event RestCallCompletedEventHandler RestCallCompleted;

        /// <remarks/>
        public event ANRSetCompletedEventHandler ANRSetCompleted;

        /// <remarks/>
        public event ANRDeleteCompletedEventHandler ANRDeleteCompleted;

        /// <remarks/>
        public event ARPGetCompletedEventHandler ARPGetCompleted;

        /// <remarks/>
        public event RegioneGetCompletedEventHandler RegioneGetCompleted;

        /// <remarks/>
        public event ObiettivoFormativoGetCompletedEventHandler ObiettivoFormativoGetCompleted;

        /// <remarks/>
        public event StatoCorsoGetCompletedEventHandler StatoCorsoGetCompleted;

        /// <remarks/>
        public event ATIStatoIscrizioneGetCompletedEventHandler ATIStatoIscrizioneGetCompleted;

        /// <remarks/>
        public event FileTypeGetCompletedEventHandler FileTypeGetCompleted;

        /// <remarks/>
        public event DocenzeGetCompletedEventHandler DocenzeGetCompleted;

        /// <remarks/>
        public event TipoProvenienzaGetCompletedEventHandler TipoProvenienzaGetCompleted;

        /// <remarks/>
        public event VerApprendimentoGetCompletedEventHandler VerApprendimentoGetCompleted;

        /// <remarks/>
        public event VerPresenzaGetCompletedEventHandler VerPresenzaGetCompleted;

        /// <remarks/>
        public event TipoEventoGetCompletedEventHandler TipoEventoGetCompleted;

        /// <remarks/>
        public event PosizioneProfessionaleGetCompletedEventHandler PosizioneProfessionaleGetCompleted;

        /// <remarks/>
        public event SegreteriaGetCompletedEventHandler SegreteriaGetCompleted;

        /// <remarks/>
        public event ProfessioneGetCompletedEventHandler ProfessioneGetCompleted;

        /// <remarks/>
        public event DisciplinaGetCompletedEventHandler DisciplinaGetCompleted;

        /// <remarks/>
        public event APCGetCompletedEventHandler APCGetCompleted;

        /// <remarks/>
        public event ProvinciaGetCompletedEventHandler ProvinciaGetCompleted;

        /// <remarks/>
        public event ComuneGetCompletedEventHandler ComuneGetCompleted;

        /// <remarks/>
        public event CapGetCompletedEventHandler CapGetCompleted;

        /// <remarks/>
        public event ANPSetCompletedEventHandler ANPSetCompleted;

        /// <remarks/>
        public event ANPByANCGetCompletedEventHandler ANPByANCGetCompleted;

        /// <remarks/>
        public event ANPGetSegreteriaCompletedEventHandler ANPGetSegreteriaCompleted;

        /// <remarks/>
        public event ANPGetFederazioneCompletedEventHandler ANPGetFederazioneCompleted;

        /// <remarks/>
        public event ANPGetCompletedEventHandler ANPGetCompleted;

        /// <remarks/>
        public event ANPDeleteCompletedEventHandler ANPDeleteCompleted;

        /// <remarks/>
        public event MessageSpoolerSetCompletedEventHandler MessageSpoolerSetCompleted;

        /// <remarks/>
        public event MessageSpoolerSetFileCompletedEventHandler MessageSpoolerSetFileCompleted;

        /// <remarks/>
        public event MessageSpoolerDeleteCompletedEventHandler MessageSpoolerDeleteCompleted;

        /// <remarks/>
        public event ANCDeleteCompletedEventHandler ANCDeleteCompleted;

        /// <remarks/>
        public event FirstMessageGetCompletedEventHandler FirstMessageGetCompleted;

        /// <remarks/>
        public event MessageSpoolerByFirstMessageGetCompletedEventHandler MessageSpoolerByFirstMessageGetCompleted;

        /// <remarks/>
        public event FirstMessageSetCompletedEventHandler FirstMessageSetCompleted;

        /// <remarks/>
        public event MessageSpoolerGetCompletedEventHandler MessageSpoolerGetCompleted;

        /// <remarks/>
        public event CMDDATMessageSpoolerAuthorGetCompletedEventHandler CMDDATMessageSpoolerAuthorGetCompleted;

        /// <remarks/>
        public event CMDDATMessageSpoolerCategoriaGetCompletedEventHandler CMDDATMessageSpoolerCategoriaGetCompleted;

        /// <remarks/>
        public event TraceSetCompletedEventHandler TraceSetCompleted;

        /// <remarks/>
        public event ProcedureExecuteCompletedEventHandler ProcedureExecuteCompleted;

        /// <remarks/>
        public event CommentGetCompletedEventHandler CommentGetCompleted;

        /// <remarks/>
        public event CommentSetCompletedEventHandler CommentSetCompleted;

        /// <remarks/>
        public event RatingGetCompletedEventHandler RatingGetCompleted;

        /// <remarks/>
        public event RatingSetCompletedEventHandler RatingSetCompleted;

        /// <remarks/>
        public event UserDisponibilitaSetCompletedEventHandler UserDisponibilitaSetCompleted;

        /// <remarks/>
        public event UserDisponibilitaGetCompletedEventHandler UserDisponibilitaGetCompleted;

        /// <remarks/>
        public event UserDisponibilitaDeleteCompletedEventHandler UserDisponibilitaDeleteCompleted;

        /// <remarks/>
        public event AttachmentListGetCompletedEventHandler AttachmentListGetCompleted;

        /// <remarks/>
        public event ImagesListGetCompletedEventHandler ImagesListGetCompleted;

        /// <remarks/>
        public event ThumbnailsManageCompletedEventHandler ThumbnailsManageCompleted;

        /// <remarks/>
        public event QueryGetCompletedEventHandler QueryGetCompleted;

        /// <remarks/>
        public event FileGetCompletedEventHandler FileGetCompleted;

        /// <remarks/>
        public event PagesGetCompletedEventHandler PagesGetCompleted;

        /// <remarks/>
        public event PagesSetCompletedEventHandler PagesSetCompleted;

        /// <remarks/>
        public event ANCSentCeritficatesGetCompletedEventHandler ANCSentCeritficatesGetCompleted;

        /// <remarks/>
        public event CourseGetCompletedEventHandler CourseGetCompleted;

        /// <remarks/>
        public event CourseSessionsGetCompletedEventHandler CourseSessionsGetCompleted;

        /// <remarks/>
        public event PagamentiAccettatiGetCompletedEventHandler PagamentiAccettatiGetCompleted;

        /// <remarks/>
        public event LogisticaCorsoGetCompletedEventHandler LogisticaCorsoGetCompleted;

        /// <remarks/>
        public event StatoCorsiGetCompletedEventHandler StatoCorsiGetCompleted;

        /// <remarks/>
        public event CourseSupervisorGetCompletedEventHandler CourseSupervisorGetCompleted;

        /// <remarks/>
        public event SendMailAttestatoCompletedEventHandler SendMailAttestatoCompleted;

        /// <remarks/>
        public event SendMailAttestatoSessioneCompletedEventHandler SendMailAttestatoSessioneCompleted;

        /// <remarks/>
        public event SessionUserAccessCompletedEventHandler SessionUserAccessCompleted;

        /// <remarks/>
        public event SessionUserAccessMailCompletedEventHandler SessionUserAccessMailCompleted;

        /// <remarks/>
        public event ANCGetByIdCompletedEventHandler ANCGetByIdCompleted;

        /// <remarks/>
        public event ANCGetCompletedEventHandler ANCGetCompleted;

        /// <remarks/>
        public event ANCSetCompletedEventHandler ANCSetCompleted;

        /// <remarks/>
        public event CMDFileGetCompletedEventHandler CMDFileGetCompleted;

        /// <remarks/>
        public event CMDFileSetCompletedEventHandler CMDFileSetCompleted;

        /// <remarks/>
        public event CMDFileAuthorGetCompletedEventHandler CMDFileAuthorGetCompleted;

        /// <remarks/>
        public event CMDFileSubjectGetCompletedEventHandler CMDFileSubjectGetCompleted;

        /// <remarks/>
        public event CMDFileDeleteCompletedEventHandler CMDFileDeleteCompleted;

        /// <remarks/>
        public event ETADisciplinaGetCompletedEventHandler ETADisciplinaGetCompleted;

        /// <remarks/>
        public event ETAProfessioneGetCompletedEventHandler ETAProfessioneGetCompleted;

        /// <remarks/>
        public event ACMGetCompletedEventHandler ACMGetCompleted;

        /// <remarks/>
        public event ACMDeleteCompletedEventHandler ACMDeleteCompleted;

        /// <remarks/>
        public event ACMSetCompletedEventHandler ACMSetCompleted;

        /// <remarks/>
        public event ARPSetCompletedEventHandler ARPSetCompleted;

        /// <remarks/>
        public event ARPDeleteCompletedEventHandler ARPDeleteCompleted;

        /// <remarks/>
        public event ACSSetCompletedEventHandler ACSSetCompleted;

        /// <remarks/>
        public event ACSDeleteCompletedEventHandler ACSDeleteCompleted;

        /// <remarks/>
        public event ACSGetCompletedEventHandler ACSGetCompleted;

        /// <remarks/>
        public event ARSSetCompletedEventHandler ARSSetCompleted;

        /// <remarks/>
        public event ARSGetCompletedEventHandler ARSGetCompleted;

        /// <remarks/>
        public event UTLGetEnumCompletedEventHandler UTLGetEnumCompleted;

        /// <remarks/>
        public event UTLGetEnumTableCompletedEventHandler UTLGetEnumTableCompleted;

        /// <remarks/>
        public event UTLGetByteFromServerCompletedEventHandler UTLGetByteFromServerCompleted;

        /// <remarks/>
        public event AttachmentGetCompletedEventHandler AttachmentGetCompleted;

        /// <remarks/>
        public event AttachmentGetCorsoCompletedEventHandler AttachmentGetCorsoCompleted;

        /// <remarks/>
        public event AttachmentSetCompletedEventHandler AttachmentSetCompleted;

        /// <remarks/>
        public event ExecuteQueryCompletedEventHandler ExecuteQueryCompleted;

        /// <remarks/>
        public event EncodeCompletedEventHandler EncodeCompleted;

        /// <remarks/>
        public event GetMailMessageCompletedEventHandler GetMailMessageCompleted;

        /// <remarks/>
        public event GetConnectionInfoCompletedEventHandler GetConnectionInfoCompleted;

        /// <remarks/>
        public event FileUploadCompletedEventHandler FileUploadCompleted;

        /// <remarks/>
        public event ExistsFolderCompletedEventHandler ExistsFolderCompleted;

        /// <remarks/>
        public event ExistsFileCompletedEventHandler ExistsFileCompleted;

        /// <remarks/>
        public event ElaboraAnagCompletedEventHandler ElaboraAnagCompleted;

        /// <remarks/>
        public event eMailSpoolWorkerCompletedEventHandler eMailSpoolWorkerCompleted;

        /// <remarks/>
        public event eMailWorkerCompletedEventHandler eMailWorkerCompleted;

        /// <remarks/>
        public event MailSendDemoCompletedEventHandler MailSendDemoCompleted;

        /// <remarks/>
        public event DocumentItemCauseGetCompletedEventHandler DocumentItemCauseGetCompleted;

        /// <remarks/>
        public event DocumentStatusGetCompletedEventHandler DocumentStatusGetCompleted;

        /// <remarks/>
        public event DocumentTypeGetCompletedEventHandler DocumentTypeGetCompleted;

        /// <remarks/>
        public event LogTypeGetCompletedEventHandler LogTypeGetCompleted;

        /// <remarks/>
        public event SearchGetCompletedEventHandler SearchGetCompleted;

        /// <remarks/>
        public event StatoIscrizioneGetCompletedEventHandler StatoIscrizioneGetCompleted;

        /// <remarks/>
        public event MessageTypeGetCompletedEventHandler MessageTypeGetCompleted;

        /// <remarks/>
        public event UserTypeGetCompletedEventHandler UserTypeGetCompleted;

        /// <remarks/>
        public event UserStatusGetCompletedEventHandler UserStatusGetCompleted;

        /// <remarks/>
        public event VisualizationModeGetCompletedEventHandler VisualizationModeGetCompleted;

        /// <remarks/>
        public event RatingTypeGetCompletedEventHandler RatingTypeGetCompleted;

        /// <remarks/>
        public event AreaClearCompletedEventHandler AreaClearCompleted;

        /// <remarks/>
        public event AreaDeleteCompletedEventHandler AreaDeleteCompleted;

        /// <remarks/>
        public event ContractGetCompletedEventHandler ContractGetCompleted;

        /// <remarks/>
        public event PromotionGetCompletedEventHandler PromotionGetCompleted;

        /// <remarks/>
        public event OperatorGetCompletedEventHandler OperatorGetCompleted;

        /// <remarks/>
        public event OperatorSetCompletedEventHandler OperatorSetCompleted;

        /// <remarks/>
        public event UserDeviceGetCompletedEventHandler UserDeviceGetCompleted;

        /// <remarks/>
        public event UserImageStringGetCompletedEventHandler UserImageStringGetCompleted;

        /// <remarks/>
        public event UserCATGetCompletedEventHandler UserCATGetCompleted;

        /// <remarks/>
        public event UserImageStringSetCompletedEventHandler UserImageStringSetCompleted;

        /// <remarks/>
        public event UserDeviceSetCompletedEventHandler UserDeviceSetCompleted;

        /// <remarks/>
        public event UserOneSignalDeviceSetCompletedEventHandler UserOneSignalDeviceSetCompleted;

        /// <remarks/>
        public event UserOneSignalDeviceGetCompletedEventHandler UserOneSignalDeviceGetCompleted;

        /// <remarks/>
        public event CMDENUUserCardStatusGetCompletedEventHandler CMDENUUserCardStatusGetCompleted;

        /// <remarks/>
        public event CMDDATUserCardGetCompletedEventHandler CMDDATUserCardGetCompleted;

        /// <remarks/>
        public event CMDDATUserCardSetCompletedEventHandler CMDDATUserCardSetCompleted;

        /// <remarks/>
        public event CMDDATUserCertificateGetCompletedEventHandler CMDDATUserCertificateGetCompleted;

        /// <remarks/>
        public event CMDDATUserCertificateSetCompletedEventHandler CMDDATUserCertificateSetCompleted;

        /// <remarks/>
        public event CMDDATUserPECRequestGetCompletedEventHandler CMDDATUserPECRequestGetCompleted;

        /// <remarks/>
        public event AddPECNotificationCompletedEventHandler AddPECNotificationCompleted;

        /// <remarks/>
        public event CMDDATUserPECRequestSetCompletedEventHandler CMDDATUserPECRequestSetCompleted;

        /// <remarks/>
        public event UserGetCompletedEventHandler UserGetCompleted;

        /// <remarks/>
        public event UserSetCompletedEventHandler UserSetCompleted;

        /// <remarks/>
        public event UserRequestSetCompletedEventHandler UserRequestSetCompleted;

        /// <remarks/>
        public event GuestUserSetCompletedEventHandler GuestUserSetCompleted;

        /// <remarks/>
        public event GuestUserGetCompletedEventHandler GuestUserGetCompleted;

        /// <remarks/>
        public event OTPDeviceSetCompletedEventHandler OTPDeviceSetCompleted;

        /// <remarks/>
        public event OTPPasswordCheckCompletedEventHandler OTPPasswordCheckCompleted;

        /// <remarks/>
        public event OTPPasswordGetCompletedEventHandler OTPPasswordGetCompleted;

        /// <remarks/>
        public event OTPUserVerifyCompletedEventHandler OTPUserVerifyCompleted;

        /// <remarks/>
        public event ModelStatisticalGetCompletedEventHandler ModelStatisticalGetCompleted;

        /// <remarks/>
        public event AccessStatisticGetCompletedEventHandler AccessStatisticGetCompleted;

        /// <remarks/>
        public event ModelVisualizationSetCompletedEventHandler ModelVisualizationSetCompleted;

        /// <remarks/>
        public event ModelQuerySetCompletedEventHandler ModelQuerySetCompleted;

        /// <remarks/>
        public event ModelVisualizationListSetCompletedEventHandler ModelVisualizationListSetCompleted;

        /// <remarks/>
        public event AccessSatisticSetCompletedEventHandler AccessSatisticSetCompleted;

        /// <remarks/>
        public event SynchronizationLogCompletedEventHandler SynchronizationLogCompleted;

        /// <remarks/>
        public event ServiceGetCompletedEventHandler ServiceGetCompleted;

        /// <remarks/>
        public event ServiceLogGetCompletedEventHandler ServiceLogGetCompleted;

        /// <remarks/>
        public event ServiceLogSetCompletedEventHandler ServiceLogSetCompleted;

        /// <remarks/>
        public event PictureListWithChecksumGetCompletedEventHandler PictureListWithChecksumGetCompleted;

        /// <remarks/>
        public event SpoolerUpdateCompletedEventHandler SpoolerUpdateCompleted;

        /// <remarks/>
        public event UsersRefreshCompletedEventHandler UsersRefreshCompleted;

        /// <remarks/>
        public event MessageSpoolerYearsGetCompletedEventHandler MessageSpoolerYearsGetCompleted;

        /// <remarks/>
        public event CorsiYearsGetCompletedEventHandler CorsiYearsGetCompleted;

        /// <remarks/>
        public event MailBoxGetCompletedEventHandler MailBoxGetCompleted;

        /// <remarks/>
        public event MailBoxSetCompletedEventHandler MailBoxSetCompleted;

        /// <remarks/>
        public event NewsLetterUnsubscribeCompletedEventHandler NewsLetterUnsubscribeCompleted;

        /// <remarks/>
        public event MailBoxSetAttCompletedEventHandler MailBoxSetAttCompleted;

        /// <remarks/>
        public event MessageGetCompletedEventHandler MessageGetCompleted;

        /// <remarks/>
        public event MessageSetCompletedEventHandler MessageSetCompleted;

        /// <remarks/>
        public event ANRControllaInsRelCompletedEventHandler ANRControllaInsRelCompleted;

        /// <remarks/>
        public event ANRGetCompletedEventHandler ANRGetCompleted;

        /// <remarks/>
        public event ANRProfessioniGetCompletedEventHandler ANRProfessioniGetCompleted;
    }
}
