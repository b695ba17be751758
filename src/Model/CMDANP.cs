/*
 * Represents one participant enrolled in a course session. It holds personal, professional and
 * registration data that move between a DataRow, the SecureWS service and HTML mail templates.
 * Reading goes through Load(int) or the filtered Load overload, which hand a lambda calling ANPGet
 * to the inherited load, while Load(DataRow) copies each column into the properties; saving and
 * deleting go through the saveEntity and deleteEntity overrides. GetHTMLofScheda, isCertificable
 * and hasAttestatoFrequenza each load the related CMDANC course by IdCorso, so IdCorso must
 * already be set when they run.
 */
using System;
using TCS.Data.Model;
using TCS.Lib.Data;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using RenbeDor.Emails;
using RenbeDor.Model.Types;

namespace RenbeDor.Model {
    public class CMDANP : POWCMDBaseId {
        public CMDANP()
            : base() { }

        /// <summary>
        /// Assigns every stored field but not the three Desc properties, which only Load(DataRow)
        /// or direct assignment fill.
        /// </summary>
        public CMDANP(int id, int idcorso, int idsessionecorso, string nome, string cognome, string codicefiscale,
            string sesso, string telefono, string cellulare, string fax, string mail, string indirizzo, string cap,
            string citta, string provincia, DateTime datanascita, string cittanascita, string provnascita, int tipoprofessione, int tipodisciplina, 
            int tipoprosizioneprofessionale, int esterno, int specializzando, string entelavoro, string repartolavoro, string cittalavoro, 
            string ordineappartenenza, string iscrizioneordinemedicinum, int tipostatoiscrizione, string iscrizioneordineodontoiatrinum, 
            DateTime datainserimento, string infopagamento, int mailricevuta)
            : base(id) {
            IdCorso = idcorso;
            IdSessioneCorso = idsessionecorso;
            Nome = nome;
            Cognome = cognome;
            CodiceFiscale = codicefiscale;
            Sesso = sesso;
            Telefono = telefono;
            Cellulare = cellulare;
            Fax = fax;
            Mail = mail;
            Indirizzo = indirizzo;
            Cap = cap;
            Citta = citta;
            Provincia = provincia;
            DataNascita = datanascita;
            CittaNascita = cittanascita;
            ProvNascita = provnascita;
            TipoProfessione = tipoprofessione;
            TipoDisciplina = tipodisciplina;
            TipoProsizioneProfessionale = tipoprosizioneprofessionale;
            Esterno = esterno;
            Specializzando = specializzando;
            EnteLavoro = entelavoro;
            RepartoLavoro = repartolavoro;
            CittaLavoro = cittalavoro;
            OrdineAppartenenza = ordineappartenenza;
            IscrizioneOrdineMediciNum = iscrizioneordinemedicinum;
            TipoStatoIscrizione = tipostatoiscrizione;
            IscrizioneOrdineOdontoiatriNum = iscrizioneordineodontoiatrinum;
            DataInserimento = datainserimento;
            InfoPagamento = infopagamento;
            MailRicevuta = mailricevuta;
        }

        #region Properties
        /// <summary>
        /// The three Desc strings are read from columns of the same name in Load(DataRow) and are
        /// not passed to ANPSet by saveEntity.
        /// </summary>
        public string TipoProfessioneDesc { get; set; }

        public string TipoDisciplinaDesc { get; set; }

        public string TipoProsizioneProfessionaleDesc { get; set; }

        /// <summary>
        /// Both accessors are plain casts with no range check, so an integer with no matching enum
        /// member is stored and read back unchanged, e.g. 99 reads as
        /// (CMDENUTipoStatoIscrizione)99.
        /// </summary>
        public CMDENUTipoStatoIscrizione TipoStatoIscrizione_Enum {
            get { return (CMDENUTipoStatoIscrizione) TipoStatoIscrizione; }
            set { TipoStatoIscrizione = (int) value; }
        }

        public int IdCorso { get; set; }
        public int IdSessioneCorso { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string CodiceFiscale { get; set; }
        public string Sesso { get; set; }
        public string Telefono { get; set; }
        public string Cellulare { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string Indirizzo { get; set; }
        public string Cap { get; set; }
        public string Citta { get; set; }
        public string Provincia { get; set; }
        public DateTime DataNascita { get; set; }
        public string CittaNascita { get; set; }
        public string ProvNascita { get; set; }
        public int TipoProfessione { get; set; }
        public int TipoDisciplina { get; set; }
        public int TipoProsizioneProfessionale { get; set; }
        /// <summary>
        /// Esterno and Specializzando are held as int; Load(DataRow) fills them with
        /// Convert.ToInt32, which accepts numeric or boolean column values and turns true into 1.
        /// </summary>
        public int Esterno { get; set; }
        public int Specializzando { get; set; }
        public string EnteLavoro { get; set; }
        public string RepartoLavoro { get; set; }
        public string CittaLavoro { get; set; }
        public string OrdineAppartenenza { get; set; }
        public string IscrizioneOrdineMediciNum { get; set; }
        public int TipoStatoIscrizione { get; set; }
        public string IscrizioneOrdineOdontoiatriNum { get; set; }
        public DateTime DataInserimento { get; set; }
        public string InfoPagamento { get; set; }
        public int MailRicevuta { get; set; }
        #endregion

        #region Methods
        #region Retrieve/Save data
        /// <summary>
        /// Clears all fields, including the Desc strings; IdSessioneCorso becomes 0 here, while
        /// Load(DataRow) maps a null session column to -1, so the "no session" value depends on
        /// which path last set it.
        /// </summary>
        protected override void ResetData() {
            base.ResetData();
            IdCorso = 0;
            IdSessioneCorso = 0;
            Nome = String.Empty;
            Cognome = String.Empty;
            CodiceFiscale = String.Empty;
            Sesso = String.Empty;
            Telefono = String.Empty;
            Cellulare = String.Empty;
            Fax = String.Empty;
            Mail = String.Empty;
            Indirizzo = String.Empty;
            Cap = String.Empty;
            Citta = String.Empty;
            Provincia = String.Empty;
            DataNascita = DateTime.MinValue;
            CittaNascita = String.Empty;
            ProvNascita = String.Empty;
            TipoProfessione = 0;
            TipoDisciplina = 0;
            TipoProsizioneProfessionale = 0;
            Esterno = 0;
            Specializzando = 0;
            EnteLavoro = String.Empty;
            RepartoLavoro = String.Empty;
            CittaLavoro = String.Empty;
            OrdineAppartenenza = String.Empty;
            IscrizioneOrdineMediciNum = String.Empty;
            TipoStatoIscrizione = 0;
            IscrizioneOrdineOdontoiatriNum = String.Empty;
            DataInserimento = DateTime.MinValue;
            InfoPagamento = String.Empty;
            TipoDisciplinaDesc = String.Empty;
            TipoProfessioneDesc = String.Empty;
            TipoProsizioneProfessionaleDesc = String.Empty;
            MailRicevuta = 0;
        }

        /// <summary>
        /// Looks up by id alone by filling every other filter of the long overload with -1 for
        /// integers, empty strings for text and DateTime.MinValue for both ends of each date range.
        /// </summary>
        public bool Load(int id) {
            return Load(id, -1, -1, "", "", "", "", "", "", "", "", "", "", "", "", DateTime.MinValue, DateTime.MinValue, "", "", -1, -1, -1, -1, -1, "", "", "", "", "", "", -1, "", DateTime.MinValue, DateTime.MinValue, -1);
        }

        /// <summary>
        /// Arguments are forwarded positionally to ANPGet. Unlike the constructor, birth and
        /// registration dates arrive as from/to pairs, and the dental registration number comes
        /// before tipostatoiscrizione, so keep the order intact when adding a filter. Returns
        /// whatever the inherited load reports.
        /// </summary>
        public bool Load(int id, int idcorso, int idsessionecorso, string nome, string cognome, string codicefiscale, string sesso, string telefono, string cellulare, string fax, string mail, string indirizzo, string cap, string citta, string provincia, DateTime datanascitada, DateTime datanascitaa, string cittanascita, string provnascita, int tipoprofessione, int tipodisciplina, int tipoprosizioneprofessionale, int esterno, int specializzando, string entelavoro, string repartolavoro, string cittalavoro, string ordineappartenenza, string iscrizioneordinemedicinum, string iscrizioneordineodontoiatrinum, int tipostatoiscrizione, string infopagamento, DateTime dataiscrizioneda, DateTime dataiscrizionea, int mailricevuta) {
            return load((ws) => ws.ANPGet(id, idcorso, idsessionecorso, nome, cognome, codicefiscale, sesso, telefono, cellulare, fax, mail, indirizzo, cap, citta, provincia, datanascitada, datanascitaa, cittanascita, provnascita, tipoprofessione, tipodisciplina, tipoprosizioneprofessionale, esterno, specializzando, entelavoro, repartolavoro, cittalavoro, ordineappartenenza, iscrizioneordinemedicinum, iscrizioneordineodontoiatrinum, tipostatoiscrizione, infopagamento, dataiscrizioneda, dataiscrizionea, mailricevuta));
        }

        /// <summary>
        /// Column names must match exactly. Nullable integer columns get defaults: IdSessioneCorso
        /// becomes -1, and the three type codes and the two flags become 0. IdCorso and
        /// TipoStatoIscrizione go straight through int.Parse.
        /// </summary>
        public override void Load(System.Data.DataRow dr) {
            base.Load(dr);
            IdCorso = int.Parse(dr["IdCorso"].ToString());
            IdSessioneCorso = dr["IdSessioneCorso"] == DBNull.Value ? -1 : int.Parse(dr["IdSessioneCorso"].ToString());
            Nome = dr["Nome"].ToString();
            Cognome = dr["Cognome"].ToString();
            CodiceFiscale = dr["CodiceFiscale"].ToString();
            Sesso = dr["Sesso"].ToString();
            Telefono = dr["Telefono"].ToString();
            Cellulare = dr["Cellulare"].ToString();
            Fax = dr["Fax"].ToString();
            Mail = dr["Mail"].ToString();
            Indirizzo = dr["Indirizzo"].ToString();
            Cap = dr["Cap"].ToString();
            Citta = dr["Citta"].ToString();
            Provincia = dr["Provincia"].ToString();
            // Preset first so that a null or non-date DataNascita, whose cast throws and is
            // swallowed, leaves DateTime.MinValue rather than an earlier value.
            DataNascita = DateTime.MinValue;
            try {
                DataNascita = (DateTime)dr["DataNascita"];
            } catch {
            }
            CittaNascita = dr["CittaNascita"].ToString();
            ProvNascita = dr["ProvNascita"].ToString();
            TipoProfessione = dr["TipoProfessione"] == DBNull.Value ? 0 : int.Parse(dr["TipoProfessione"].ToString());
            TipoDisciplina = dr["TipoDisciplina"] == DBNull.Value ? 0 : int.Parse(dr["TipoDisciplina"].ToString());
            TipoProsizioneProfessionale = dr["TipoProsizioneProfessionale"] == DBNull.Value ? 0 : int.Parse(dr["TipoProsizioneProfessionale"].ToString());
            Esterno = dr["Esterno"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Esterno"]);
            Specializzando = dr["Specializzando"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Specializzando"]);
            EnteLavoro = dr["EnteLavoro"].ToString();
            RepartoLavoro = dr["RepartoLavoro"].ToString();
            CittaLavoro = dr["CittaLavoro"].ToString();
            OrdineAppartenenza = dr["OrdineAppartenenza"].ToString();
            IscrizioneOrdineMediciNum = dr["IscrizioneOrdineMediciNum"].ToString();
            IscrizioneOrdineOdontoiatriNum = dr["IscrizioneOrdineOdontoiatriNum"].ToString();
            TipoStatoIscrizione = int.Parse(dr["TipoStatoIscrizione"].ToString());
            InfoPagamento = dr["InfoPagamento"].ToString();
            try {
                DataInserimento = (DateTime)dr["DataInserimento"];
            } catch {
            }
            TipoDisciplinaDesc = dr["TipoDisciplinaDesc"].ToString();
            TipoProfessioneDesc = dr["TipoProfessioneDesc"].ToString();
            TipoProsizioneProfessionaleDesc = dr["TipoProsizioneProfessionaleDesc"].ToString();
            MailRicevuta = Convert.ToInt32(dr["MailRicevuta"]);
        }

        /// <summary>
        /// Builds the enrollment summary HTML by loading the course and gathering template
        /// parameters from SpoolerUtils. The parameters include the session list HTML for
        /// IdSessioneCorso and the ApplicationName config value, and one of two templates is then
        /// rendered. Any exception along the way is swallowed, and the method returns an empty
        /// string.
        /// </summary>
        public string GetHTMLofScheda() {
            string body = string.Empty;
            try {
                CMDANC corso = new CMDANC();
                corso.Load(this.IdCorso);
                string strParams;
                // The SecureWS instance is disposed as soon as the parameter string is built,
                // before any template is rendered.
                using (SecureWS ws = new SecureWS()) {
                    strParams = SpoolerUtils.getParams_CourseSubscriptionMail_Messages(this, corso, true, SpoolerUtils.GetHtml_SessionList(corso.Id, IdSessioneCorso), ws.GetConfig("ApplicationName"));
                }
                // A non-empty LinkEsternoCorso selects the interactive template; for example,
                // LinkEsternoCorso "" selects iscrizioneCorso.html.
                if (corso.LinkEsternoCorso.Length>0) 
                    body = SpoolerUtils.GetParametrizedHtml("iscrizioneCorsoInterattivo.html", strParams);
                else 
                    body = SpoolerUtils.GetParametrizedHtml("iscrizioneCorso.html", strParams);
            } catch {

            }
            return body;
        }

        /// <summary>
        /// Runs ordered checks on whether the participant may receive a certificate. The first
        /// failing check writes its message into Errore and returns false, and Errore is left
        /// untouched on success. Participant checks run before the course is loaded, so a failing
        /// participant needs no course lookup.
        /// </summary>
        public bool isCertificable(ref string Errore) {
            // Only the Certificabile and freqENECM_certificabile registration states pass this
            // first check.
            if ((TipoStatoIscrizione != (int) CMDENUTipoStatoIscrizione.Certificabile) && 
                (TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.freqENECM_certificabile)) {
                Errore = "Per il partecipante " + this.Cognome + " " + this.Nome + " non risulta lo stato Certificabile !";
                return false;
            }

            if (TipoProfessione < 1) {
                Errore = "Attenzione per il partecipante non è stata specificata la professione!";
                return false;
            }

            // Either registration number suffices: an empty medical number with a dental number
            // set passes.
            if (string.IsNullOrEmpty(IscrizioneOrdineMediciNum) && string.IsNullOrEmpty(IscrizioneOrdineOdontoiatriNum)) {
                Errore = "Attenzione per il partecipante non è stato specificato il numero di iscrizione all'Ordine!";
                return false;
            }

            CMDANC corso = new CMDANC();
            corso.Load(IdCorso);
            // The course must be in InvioAttestatiInCorso or AttestatiInviati; the latter allows a
            // certificate to be sent again.
            if ( (corso.TipoStato != (int)CMDENUStatoEvento.InvioAttestatiInCorso) 
                && (corso.TipoStato != (int)CMDENUStatoEvento.AttestatiInviati) 
                ) {
            Errore = "Attenzione il corso non è in stato idoneo !\n Perché si possa inviare un attestato, deve essere stato inviato il Report alla Federazione e lo stato deve essere: Invio Attestati in Corso o Attestati Inviati (per un eventuale ReInvio).";
                return false;
            }
            if (string.IsNullOrEmpty(corso.CodiceMinisteriale)) {
                Errore = "Attenzione per il corso non è stato specificato il codice Ministeriale!";
                return false;
            }

            if (!corso.IsCertificateDownloadable.Value) {
                Errore = "Attenzione per il corso in oggetto l'attestato viene rilasciato dalle Segreterie Organizzative !";
                return false;
            }

            // TipoProvider and Crediti must both be positive; a course with Crediti 0 fails at the
            // next check.
            if (corso.TipoProvider < 1) {
                Errore = "Attenzione per il corso non è in stato specificato il Provider!";
                return false;
            }

            if (corso.Crediti<=0) {
                Errore = "Attenzione per il corso non sono stati specificati i Crediti!";
                return false;
            }
			return true;
        }

        #region check for anp che abbiano gia' l'ENECM
        /// <summary>
        /// Follows the same ordered, first-failure-wins sequence and messages as isCertificable,
        /// but accepts more participant and course states.
        /// </summary>
        public bool hasAttestatoFrequenza(ref string Errore) {
            // Passing states are Presente, certificabile, freqENECM_mancaEsameECM, dual and
            // SoloEnecm; certificabile here is a different enum member name from the Certificabile
            // tested in isCertificable.
            if ((TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.Presente && TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.certificabile && 
                  TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.freqENECM_mancaEsameECM && TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.dual &&
                TipoStatoIscrizione != (int)CMDENUTipoStatoIscrizione.SoloEnecm)) {
                Errore = "Per il partecipante " + this.Cognome + " " + this.Nome + " non risulta lo stato Certificabile !";
                return false;
            }

            if (TipoProfessione < 1) {
                Errore = "Attenzione per il partecipante non è stata specificata la professione!";
                return false;
            }

            if (string.IsNullOrEmpty(IscrizioneOrdineMediciNum) && string.IsNullOrEmpty(IscrizioneOrdineOdontoiatriNum)) {
                Errore = "Attenzione per il partecipante non è stato specificato il numero di iscrizione all'Ordine!";
                return false;
            }

            CMDANC corso = new CMDANC();
            corso.Load(IdCorso);
            // The state check passes when the course is in InvioAttestatiInCorso or
            // SegreterieOperative. Otherwise it passes only if the state is Terminato,
            // AttestatiInviati or InvioMessageGruppoInCorso and IsCertificateDownloadable is not
            // false. For example, Terminato with the flag true passes, Terminato with false fails
            // here, and SegreterieOperative with false passes here but fails the download check
            // below.
            if ((corso.TipoStato != (int)CMDENUStatoEvento.InvioAttestatiInCorso)
                && (corso.TipoStato != (int)CMDENUStatoEvento.SegreterieOperative)
                && (!(corso.TipoStato == (int)CMDENUStatoEvento.Terminato || corso.TipoStato == (int)CMDENUStatoEvento.AttestatiInviati
                          || corso.TipoStato == (int)CMDENUStatoEvento.InvioAttestatiInCorso || corso.TipoStato == (int)CMDENUStatoEvento.SegreterieOperative
                          || corso.TipoStato == (int)CMDENUStatoEvento.InvioMessageGruppoInCorso)
                          || corso.IsCertificateDownloadable == false)
                ) {
                Errore = "Attenzione il corso non è in stato idoneo !\n Perché si possa inviare un attestato, deve essere stato inviato il Report alla Federazione e lo stato deve essere: Invio Attestati in Corso o Attestati Inviati (per un eventuale ReInvio).";
                return false;
            }
            if (string.IsNullOrEmpty(corso.CodiceMinisteriale)) {
                Errore = "Attenzione per il corso non è stato specificato il codice Ministeriale!";
                return false;
            }

            if (!corso.IsCertificateDownloadable.Value)
            {
                Errore = "Attenzione per il corso in oggetto l'attestato viene rilasciato dalle Segreterie Organizzative !";
                return false;
            }

            if (corso.TipoProvider < 1) {
                Errore = "Attenzione per il corso non è in stato specificato il Provider!";
                return false;
            }

            if (corso.Crediti <= 0) {
                Errore = "Attenzione per il corso non sono stati specificati i Crediti!";
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region Save
        /// <summary>
        /// Deletion is keyed on Id alone.
        /// </summary>
        protected override CMDWSXResponse deleteEntity(SecureWS ws) {
            return ws.ANPDelete(Id);
        }
        /// <summary>
        /// Sends every stored field except the three Desc strings, in the service's positional
        /// order: IscrizioneOrdineOdontoiatriNum precedes TipoStatoIscrizione, and DataInserimento
        /// follows InfoPagamento.
        /// </summary>
        protected override CMDWSXResponse saveEntity(SecureWS ws) {
            return ws.ANPSet(Id, IdCorso, IdSessioneCorso, Nome, Cognome, CodiceFiscale, Sesso, Telefono, Cellulare, Fax, Mail, Indirizzo, Cap, Citta, Provincia, DataNascita, CittaNascita, ProvNascita, TipoProfessione, TipoDisciplina, TipoProsizioneProfessionale, Esterno, Specializzando, EnteLavoro, RepartoLavoro, CittaLavoro, OrdineAppartenenza, IscrizioneOrdineMediciNum, IscrizioneOrdineOdontoiatriNum, TipoStatoIscrizione, InfoPagamento, DataInserimento, MailRicevuta);
        }
        #endregion
        #endregion
    }
}
