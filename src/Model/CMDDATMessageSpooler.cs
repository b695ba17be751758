/*
 * Holds one spooled message record (subject, body, picture name, author, type codes, dates) and
 * moves it between a data row, the SecureWS service and an HTML preview. An instance starts from
 * ResetData defaults. It is filled either by Load(DataRow) or by Load(int), which hands the load
 * helper a lambda that calls MessageSpoolerGet. It is written back or removed through the
 * saveEntity and deleteEntity overrides, which receive an open SecureWS. GetHTMLPreview reads the
 * current property values, so it reflects edits that have not been saved yet. Clone builds a copy
 * under a new key through the full constructor.
 */
using RenbeDor.Common;
using RenbeDor.Data;
using RenbeDor.Emails;
using System;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDDATMessageSpooler : POWCMDBaseId
    {
        public String Description { get; set; }
        public int UserCode { get; set; }
        public String UserTypeCode { get; set; }
        public String TypeCode { get; set; }
        public String Subject { get; set; }
        public String Body { get; set; }
        public String PictureName { get; set; }
        public DateTime InsertDate { get; set; }
        public DateTime ExpireDate { get; set; }
        public int Worked { get; set; }
        public int AncId { get; set; }
        /// <summary>
        /// Only the constructor, Clone and ResetData (-1) assign this. Load(DataRow) and saveEntity
        /// don't touch it, so after loading it keeps whatever value the instance already had.
        /// </summary>
        public int ShowExpired { get; set; }
        public String Author { get; set; }
        public String Categoria { get; set; }
        public String AdditionalType { get; set; }

        /// <summary>
        /// Values are explicit and not contiguous: 1 to 27, 100 to 151, 160, 161, 996 and 997.
        /// Declaration order doesn't follow value order (160 sits between 115 and 116, and 997
        /// comes before 996), so compare members by value, not by position. A new member needs a
        /// number that no existing member uses.
        /// </summary>
        public enum MessageType
        {
            News = 1,
            Newsletter = 2,
            Normative = 3,
            PrimoPiano = 4,
            Circolari = 5,
            NewsletterNews = 6,
            ScuolaMedica = 7,
            Consulenze = 8,
            Personale = 9,
            Bandi_di_concorso = 10,
            Altri_Contenuti_Corruzione = 11,
            Attivita_e_Procedimenti = 12,
            Regolamenti = 13,
            Provvedimenti = 14,
            Bandi_di_Gara = 15,
            Bilanci = 16,
            Beni_Immobili = 17,
            Farmacovigilanza = 18,
            InformazioniECM = 19,
            FAQECM = 20,
            CasiClinici = 21,
            RivistaScuolaMedica = 22,
            RivistaSalernoMedica = 23,
            FADECM = 24,
            Organi_Istituzionali = 25,
            Altri_Contenuti = 26,
            AltreRiviste = 27,
            PushNotification = 100,
            WebTemplate = 997,
            Bridge = 996,
            OrganidelConsiglio = 101,
            Revisori = 102,
            ConsigliodiDisciplina = 103,
            ModulisticaTirocinantiSezioneA = 104,
            ModulisticaTirocinantiSezioneB = 105,
            ModulisticaAlbo = 106,
            ModulisticaElencoSpeciale = 107,
            ModulisticaSTP = 108,
            ModulisticaParcelle = 109,
            NormativaTirocinanti = 110,
            ComunicazioniTirocinanti = 111,
            RicercaTirocinanti = 112,
            ComunicazioniCircolari = 113,
            ComunicazioniNormative = 114,
            ComunicazioniFallimentari = 115,
            GiurisprudenzaTributariaSalernitana = 160,
            CommOrdinamentoDeontologiaDisciplina = 116,
            CommArteCulturaTurismo = 117,
            CommImposteDiretteIndirette = 118,
            CommProcedureTelematicheAERICCIAA = 119,
            CommInternedelleImprese = 120,
            CommValutneAziendaOperStraordrie = 121,
            CommPianificazioneControlloGestione = 122,
            CommFinanztiImprese = 123,
            CommDirLavoroGestneRisorseUmane = 124,
            CommPrincipiContabiliNazliInternli = 125,
            CommRevisioneLegale = 126,
            CommRevisioneEntiLocali= 127,
            CommADR = 128,
            CommAmministrazioneCondominiale = 129,
            CommAmmneGiudiziariBeniSequestrati = 130,
            CommConsulenzeTecnichePerizieAnatocUsura = 131,
            CommEsecniMobriImmobri = 132,
            CommRisanamentoAziendeCrisi = 133,
            CommCrisiSovraindebitamento = 134,
            CommGiurisprzaTributariaSalernna = 135,
            CommPariOpportunità = 136,
            CommPareriparcelleprofessionali = 137,
            CommTutelapatrimoniopassgenerle = 138,
            CommDirittoSocietario = 139,
            CommDirittoPenaleEconomia = 140,
            CommCassaPrevidenza = 141,
            CommOrganismoIndipte = 142,
            CommDLgs2312001 = 143,
            CommAntiriciclaggio = 144,
            CommProcConcConcordfallrepreventivo = 145,
            CommProcConcFallimento = 146,
            CommProcessotributario = 147,
            CommAccertamentoRiscossione = 148,
            CommCooperative = 149,
            CommEntinonprofit = 150,
            CommRiformaprofessionesocprofli = 151,
            DocumentiRiservati = 161
        }


        /// <summary>
        /// Starts from ResetData, so every string property is empty rather than null and both dates
        /// are DateTime.MinValue.
        /// </summary>
        public CMDDATMessageSpooler()
        {
            this.ResetData();
        }

        /// <summary>
        /// Fills every property except Worked, which this constructor doesn't take. The id goes to
        /// the base constructor.
        /// </summary>
        public CMDDATMessageSpooler(int id, string description, int userCode, string usertypecode, String typeCode, int ancId, String subject, String body, String pictureName, DateTime insertDate, DateTime expireDate, int showexpired, String author, String categoria, String additionaltype)
            : base(id)
        {
            this.Description = description;
            this.UserCode = userCode;
            this.UserTypeCode = usertypecode;
            this.AncId = ancId;
            this.TypeCode = typeCode;
            this.Subject = subject;
            this.Body = body;
            this.PictureName = pictureName;
            this.InsertDate = insertDate;
            this.ExpireDate = expireDate;
            this.ShowExpired = showexpired;
            this.Author = author;
            this.Categoria = categoria;
            this.AdditionalType = additionaltype;
        }

        protected override void ResetData()
        {
            base.ResetData();
            this.Description = string.Empty;
            this.UserCode = 0;
            this.UserTypeCode = String.Empty;
            this.AncId = 0;
            this.TypeCode = String.Empty;
            this.Subject = string.Empty;
            this.Body = string.Empty;
            this.PictureName = string.Empty;
            this.InsertDate = DateTime.MinValue;
            this.ExpireDate = DateTime.MinValue;
            // Worked and ShowExpired reset to -1, while the other integers reset to 0. Since
            // Load(DataRow) never sets ShowExpired, a default-constructed instance still holds -1
            // there after loading.
            this.Worked = -1;
            this.ShowExpired = -1;
            this.Author = String.Empty;
            this.Categoria = String.Empty;
            this.AdditionalType = String.Empty;
        }

        public override TCS.Data.Model.CMDBase<int> Clone(int newKeyValue)
        {
            // The copy gets newKeyValue as its id and DateTime.Now as InsertDate, not the source's
            // insert date. Worked is not an argument of this constructor, so it isn't carried
            // over.
            return new CMDDATMessageSpooler(newKeyValue, this.Description, this.UserCode, this.UserTypeCode, this.TypeCode, this.AncId, this.Subject, this.Body, this.PictureName, DateTime.Now, this.ExpireDate, this.ShowExpired, this.Author, this.Categoria, this.AdditionalType);
        }

        /// <summary>
        /// Builds a preview of this message by turning the instance plus the ApplicationName
        /// setting into a JSON parameter string, then rendering messageStandardTemplate.html with
        /// it through SpoolerUtils.
        /// </summary>
        public String GetHTMLPreview()
        {
            String ret = String.Empty;
            // Any failure in the service call, in parameter building or in template rendering is
            // swallowed. Callers then get an empty string, never an exception.
            try
            {
                String parametersjson;
                // The service is opened only to read the ApplicationName setting. The using block
                // disposes it before the template is rendered.
                using (WELRIBEX.SecureWS ws = new WELRIBEX.SecureWS())
                {
                    parametersjson = SpoolerUtils.getParams_NewsLetter_Preview(this, ws.GetConfig("ApplicationName"));
                }
                ret = SpoolerUtils.GetParametrizedHtml("messageStandardTemplate.html", parametersjson);
            }
            catch { }
            return ret;
        }

        public override void Load(DataRow dr)
        {
            base.Load(dr);
            this.Description = dr["Description"].ToString();
            this.UserCode = 0;
            // A DBNull becomes an empty string through ToString, and Convert.ToInt32 then throws.
            // The catch keeps the 0 set just above; a non-numeric value is handled the same way.
            try
            {
                this.UserCode = Convert.ToInt32(dr["UserCode"].ToString());
            }
            catch { }
            // The UserTypeCode property is filled from the column named UserTypeId, not
            // UserTypeCode.
            this.UserTypeCode = dr["UserTypeId"].ToString();
            this.AncId = 0;
            try
            {
                this.AncId = Convert.ToInt32(dr["AncId"].ToString());
            }
            catch { }
            this.TypeCode = dr["TypeCode"].ToString();
            this.Subject = dr["Subject"].ToString();
            this.Body = dr["Body"].ToString();
            this.PictureName = dr["PictureName"].ToString();
            // InsertDate and ExpireDate are cast directly, so these columns must hold DateTime
            // values. A DBNull would throw InvalidCastException and stop the load partway, after
            // the earlier fields have already been assigned.
            this.InsertDate = (DateTime)dr["InsertDate"];
            this.ExpireDate = (DateTime)dr["ExpireDate"];
            this.Worked = Convert.ToInt32(dr["Worked"]);
            this.Author = dr["Author"].ToString();
            this.Categoria = dr["Categoria"].ToString();
            this.AdditionalType = dr["AdditionalType"].ToString();
        }

        public bool Load(int id)
        {
            // Looks up by id only. The other MessageSpoolerGet arguments are empty strings, zeros,
            // DateTime.MinValue and a trailing -1. The load helper runs the lambda against a
            // service instance and reports success as a bool.
            return this.load(ws => ws.MessageSpoolerGet(id, string.Empty, 0, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, 0, string.Empty, string.Empty,-1));
        }

        public DataTable loadEnu(int typecode)
        {
            // Returns the message-type table from CMDCommon.MessageTypeGet for the given type
            // code, passed as text. It reads no state from this instance and changes none.
            return CMDCommon.MessageTypeGet(typecode.ToString(), string.Empty, string.Empty);
        }

        protected override WELRIBEX.CMDWSXResponse saveEntity(WELRIBEX.SecureWS ws)
        {
            // The argument order differs from the constructor: AncId comes before TypeCode, Worked
            // is included and InsertDate is last. Keep it aligned with MessageSpoolerSet's
            // parameters when either side changes. ShowExpired is not sent.
            return ws.MessageSpoolerSet(this.Id, Description, UserCode, UserTypeCode, AncId, TypeCode, Subject, Body, PictureName, ExpireDate, Worked, Author, Categoria, AdditionalType, InsertDate);
        }

        protected override WELRIBEX.CMDWSXResponse deleteEntity(WELRIBEX.SecureWS ws)
        {
            // Deletion needs only the Id. The service response is returned to the caller
            // unchanged.
            return ws.MessageSpoolerDelete(this.Id);
        }

    }
}
