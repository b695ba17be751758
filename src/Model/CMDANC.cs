/*
 * Holds one event record from the ANC tables as a flat set of properties, together with its
 * database read, its web-service write and a check across professions and disciplines. A fresh
 * object starts from the defaults in ResetData. Load(int) and the filtered Load reset the object,
 * fetch a table through CMDCommon.ANCGet and copy its first row in through Load(DataRow).
 * saveEntity and deleteEntity send the current values to SecureWS.ANCSet and ANCDelete. Before a
 * save, IsEcm, IsCertificateDownloadable and IsAttestatoDownloadable must be non-null, which Load
 * or SetAsNew ensures. IsMultiDisciplinare reads only Id and makes its own queries.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    /// <summary>
    /// Classe per la modellazione dell'entità Anagrafica Eventi
    /// </summary>
    /// <example>
    /// <code>
    /// class Program {
    ///     static void Main() {
    ///         //carica l'anagrafica dell'evento id=100
    ///         var cmd = new RenbeDor.Model.CMDANC();
    ///         cmd.Load(100);
    ///     }
    /// }
    /// </code>
    ///</example>
    public class CMDANC : POWCMDBaseId
    {
        #region properties

        /// <summary>
        /// Represent 'titolo' property.
        /// </summary>
        public string Titolo { get; set; }
        /// <summary>
        /// Represent 'sede' property.
        /// </summary>
        public string Sede { get; set; }
        /// <summary>
        /// Represent 'estero' property.
        /// </summary>
        public int Estero { get; set; }
        /// <summary>
        /// Represent 'regione' property.
        /// </summary>
        public string Regione { get; set; }
        /// <summary>
        /// Represent 'provincia' property.
        /// </summary>
        public string Provincia { get; set; }
        /// <summary>
        /// Represent 'comune' property.
        /// </summary>
        public string Comune { get; set; }
        /// <summary>
        /// Represent 'indirizzo' property.
        /// </summary>
        public string Indirizzo { get; set; }
        /// <summary>
        /// Represent 'luogo' property.
        /// </summary>
        public string Luogo { get; set; }
        /// <summary>
        /// Represent 'annoriferimento' property.
        /// </summary>
        public int annoriferimento { get; set; }
        /// <summary>
        /// Represent 'datainizio' property.
        /// </summary>
        public DateTime DataInizio { get; set; }
        /// <summary>
        /// Represent 'datafine' property.
        /// </summary>
        public DateTime DataFine { get; set; }
        /// <summary>
        /// Represent 'duratainore' property.
        /// </summary>
        public int DurataInOre { get; set; }
        /// <summary>
        /// Represent 'tipoobiettivoformativo' property.
        /// </summary>
        public int TipoObiettivoFormativo { get; set; }
        /// <summary>
        /// Represent 'ACtecnicoprofessionale' property.
        /// </summary>
        public string ACTecnicoProfessionale { get; set; }
        /// <summary>
        /// Represent 'ACprocesso' property.
        /// </summary>
        public string ACProcesso { get; set; }
        /// <summary>
        /// Represent 'ACsistema' property.
        /// </summary>
        public string ACSistema { get; set; }
        /// <summary>
        /// Represent 'fileprogramma' property.
        /// </summary>
        public string FileProgramma { get; set; }
        /// <summary>
        /// Represent 'crediti' property.
        /// </summary>
        public decimal Crediti { get; set; }
        /// <summary>
        /// Represent 'tipoevento' property.
        /// </summary>
        public int TipoEvento { get; set; }
        /// <summary>
        /// Represent 'formazioneinterattiva' property.
        /// </summary>
        public int FormazioneInterattiva { get; set; }
        /// <summary>
        /// Represent 'formazioneinterattivasesiore' property.
        /// </summary>
        public int FormazioneInterattivaSeSiOre { get; set; }
        /// <summary>
        /// Represent 'Rsegreterianome' property.
        /// </summary>
        public string RSegreteriaNome { get; set; }
        /// <summary>
        /// Represent 'Rsegreteriacognome' property.
        /// </summary>
        public string RSegreteriaCognome { get; set; }
        /// <summary>
        /// Represent 'RsegreteriaCF' property.
        /// </summary>
        public string RSegreteriaCF { get; set; }
        /// <summary>
        /// Represent 'Rsegreteriatel' property.
        /// </summary>
        public string RSegreteriaTel { get; set; }
        /// <summary>
        /// Represent 'Rsegreteriacell' property.
        /// </summary>
        public string RSegreteriaCell { get; set; }
        /// <summary>
        /// Represent 'Rsegreteriamail' property.
        /// </summary>
        public string RSegreteriaMail { get; set; }
        /// <summary>
        /// Represent 'tiporilevanzadocenti' property.
        /// </summary>
        public int TipoRilevanzaDocenti { get; set; }
        /// <summary>
        /// Represent 'soloitaliano' property.
        /// </summary>
        public int SoloItaliano { get; set; }
        /// <summary>
        /// Represent 'quotaeuro' property.
        /// </summary>
        public int QuotaEuro { get; set; }
        /// <summary>
        /// Represent 'numeropartecipanti' property.
        /// </summary>
        public int NumeroPartecipanti { get; set; }
        /// <summary>
        /// Represent 'tipoprovenienzapartecipanti' property.
        /// </summary>
        public int TipoProvenienzaPartecipanti { get; set; }
        /// <summary>
        /// Represent 'tipoverificapresenza' property.
        /// </summary>
        public int TipoVerificaPresenza { get; set; }
        /// <summary>
        /// Represent 'tipoverificaapprendimento' property.
        /// </summary>
        public int TipoVerificaApprendimento { get; set; }
        /// <summary>
        /// Represent 'materialerilasciato' property.
        /// </summary>
        public string MaterialeRilasciato { get; set; }
        /// <summary>
        /// Represent 'sponsor' property.
        /// </summary>
        public int Sponsor { get; set; }
        /// <summary>
        /// Represent 'altreformedifinanziamento' property.
        /// </summary>
        public int AltreFormediFinanziamento { get; set; }
        /// <summary>
        /// Represent 'filedichiarazioneassenzaconflittointeresse' property.
        /// </summary>
        public string FileDichiarazioneAssenzaConflittoInteresse { get; set; }
        /// <summary>
        /// Represent 'partner' property.
        /// </summary>
        public int Partner { get; set; }
        /// <summary>
        /// Represent 'dichiarazioneassenzafinanziamenti' property.
        /// </summary>
        public string DichiarazioneAssenzaFinanziamenti { get; set; }
        /// <summary>
        /// Represent 'presenzaverificaqualita' property.
        /// </summary>
        public int PresenzaVerificaQualita { get; set; }
        /// <summary>
        /// Represent 'questionarioonline' property.
        /// </summary>
        public int QuestionarioOnLine { get; set; }
        /// <summary>
        /// Represent 'fileregolamento' property.
        /// </summary>
        public string FileRegolamento { get; set; }
        /// <summary>
        /// Represent 'filebrochure' property.
        /// </summary>
        public string FileBrochure { get; set; }
        /// <summary>
        /// Represent 'tipostato' property.
        /// </summary>
        public int TipoStato { get; set; }
        /// <summary>
        /// Represent 'razionale' property.
        /// </summary>
        public string Razionale { get; set; }
        /// <summary>
        /// Represent 'segreteriaid' property.
        /// </summary>
        public int SegreteriaId { get; set; }
        /// <summary>
        /// Represent 'fileschedaiscrizione' property.
        /// </summary>
        public string FileSchedaIscrizione { get; set; }
        /// <summary>
        /// Represent 'accettaOverbooking' property.
        /// </summary>
        public int AccettaOverbooking { get; set; }
        /// <summary>
        /// Represent 'accettaEsterni' property.
        /// </summary>
        public int AccettaEsterni { get; set; }
        /// <summary>
        /// Represent 'codiceMinisteriale' property.
        /// </summary>
        public string CodiceMinisteriale { get; set; }
        /// <summary>
        /// Represent 'tipoProvider' property.
        /// </summary>
        public int TipoProvider { get; set; }
        /// <summary>
        /// Represent 'IsEcm' property.
        /// </summary>
        public bool? IsEcm { get; set; }
        /// <summary>
        /// Represent 'IndirizzoExtra' property.
        /// </summary>
        public string IndirizzoExtra { get; set; }
        /// <summary>
        /// Represent 'IsCertificateDownloadable' property.
        /// </summary>
        public bool? IsCertificateDownloadable { get; set; }
        /// <summary>
        /// Represent 'CustomMailMessage' property.
        /// </summary>
        public string CustomMailMessage { get; set; }
        /// <summary>
        /// Represent 'Photo' property.
        /// </summary>
        public string Photo { get; set; }
        /// <summary>
        /// Represent 'LinkEsternoCorso' property.
        /// </summary>
        public string LinkEsternoCorso { get; set; }
        /// <summary>
        /// Represent 'LinkEsternoSlide' property.
        /// </summary>
        public string LinkEsternoSlide { get; set; }
        /// <summary>
        /// Represent 'IsAttestatoDownloadable' property.
        /// </summary>
        public bool? IsAttestatoDownloadable { get; set; }
        /// <summary>
        /// Represent 'QuestionarioPin' property.
        /// </summary>
        public string QuestionarioPin { get; set; }
        /// <summary>
        /// Represent 'TutteLeProfessioni' property.
        /// </summary>
        public bool TutteLeProfessioni { get; set; }

        /// <summary>
        /// Lowercase and without an XML comment, unlike its neighbours; it is filled only by the
        /// full constructor and by the guarded block at the end of Load(DataRow), and saveEntity
        /// passes it as the last argument of ANCSet.
        /// </summary>
        public string codiceformazione { get; set; }
        /// <summary>
        /// Filled only by the full constructor and by the guarded block of Load(DataRow); when that
        /// block fails before reaching this column, the value left over from ResetData or a
        /// previous load stays.
        /// </summary>
        public string tipoformazione { get; set; }

        /// <summary>
        /// Represent 'Description' property.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Represent 'LoginRequired' property.
        /// </summary>
        public bool LoginRequired { get; set; }
        /// <summary>
        /// Represent 'EnableVideo' property.
        /// </summary>
        public bool EnableVideo { get; set; }
        /// <summary>
        /// Represent 'EnableWeb' property.
        /// </summary>
        public bool EnableWeb { get; set; }
        /// <summary>
        /// Represent 'EnableRealTime' property.
        /// </summary>
        public bool EnableRealTime { get; set; }

        #endregion

        #region constructors and init

        /// <summary>
        /// Builds an empty entity whose properties hold the ResetData defaults: empty strings,
        /// zeros, DateTime.MinValue and null flags.
        /// </summary>
        public CMDANC()
        {
            // ResetData is virtual, so a subclass override runs here before the subclass
            // constructor body.
            ResetData();
        }
        /// <summary>
        /// Positional constructor that copies every argument into its property and passes id to the
        /// base. It does not call ResetData. The parameter order does not always follow the
        /// property order: indirizzoextra and custommailmessage come right after tipoProvider, and
        /// iscertificatedownloadable comes before isecm. Callers must therefore match names by
        /// position with care, because swapped bool? or string arguments still compile.
        /// </summary>
        public CMDANC(int id, string titolo, string sede, int estero, string regione, string provincia, string comune, string indirizzo, string luogo, int annoriferimento, DateTime datainizio, DateTime datafine, int duratainore, int tipoobiettivoformativo, string ACtecnicoprofessionale, string ACprocesso, string ACsistema, string fileprogramma, decimal crediti, int tipoevento, int formazioneinterattiva, int formazioneinterattivasesiore, string Rsegreterianome, string Rsegreteriacognome, string RsegreteriaCF, string Rsegreteriatel, string Rsegreteriacell, string Rsegreteriamail, int tiporilevanzadocenti, int soloitaliano, int quotaeuro, int numeropartecipanti, int tipoprovenienzapartecipanti, int tipoverificapresenza, int tipoverificaapprendimento, string materialerilasciato, int sponsor, int altreformedifinanziamento, string filedichiarazioneassenzaconflittointeresse, int partner, string dichiarazioneassenzafinanziamenti, int presenzaverificaqualita, int questionarioonline, string fileregolamento, string filebrochure, int tipostato, string razionale, int segreteriaid, string fileschedaiscrizione, int accettaOverbooking, int accettaEsterni, string codiceMinisteriale, int tipoProvider, string indirizzoextra, string custommailmessage, bool? iscertificatedownloadable, bool? isecm, string photo, string linkesternocorso, string linkesternoslide, bool? isattestatodownloadable, string questionariopin, bool tutteleprofessioni, string codiceformazione, string tipoformazione, string Description, bool LoginRequired, bool EnableVideo, bool EnableWeb, bool EnableRealTime)
            : base(id)
        {
            Titolo = titolo;
            Sede = sede;
            Estero = estero;
            Regione = regione;
            Provincia = provincia;
            Comune = comune;
            Indirizzo = indirizzo;
            Luogo = luogo;
            // The parameter has the same name as the property, so without this. the assignment
            // would write the parameter onto itself and leave the property at its default.
            this.annoriferimento = annoriferimento;
            DataInizio = datainizio;
            DataFine = datafine;
            DurataInOre = duratainore;
            TipoObiettivoFormativo = tipoobiettivoformativo;
            ACTecnicoProfessionale = ACtecnicoprofessionale;
            ACProcesso = ACprocesso;
            ACSistema = ACsistema;
            FileProgramma = fileprogramma;
            Crediti = crediti;
            TipoEvento = tipoevento;
            FormazioneInterattiva = formazioneinterattiva;
            FormazioneInterattivaSeSiOre = formazioneinterattivasesiore;
            RSegreteriaNome = Rsegreterianome;
            RSegreteriaCognome = Rsegreteriacognome;
            RSegreteriaCF = RsegreteriaCF;
            RSegreteriaTel = Rsegreteriatel;
            RSegreteriaCell = Rsegreteriacell;
            RSegreteriaMail = Rsegreteriamail;
            TipoRilevanzaDocenti = tiporilevanzadocenti;
            SoloItaliano = soloitaliano;
            QuotaEuro = quotaeuro;
            NumeroPartecipanti = numeropartecipanti;
            TipoProvenienzaPartecipanti = tipoprovenienzapartecipanti;
            TipoVerificaPresenza = tipoverificapresenza;
            TipoVerificaApprendimento = tipoverificaapprendimento;
            MaterialeRilasciato = materialerilasciato;
            Sponsor = sponsor;
            AltreFormediFinanziamento = altreformedifinanziamento;
            FileDichiarazioneAssenzaConflittoInteresse = filedichiarazioneassenzaconflittointeresse;
            Partner = partner;
            DichiarazioneAssenzaFinanziamenti = dichiarazioneassenzafinanziamenti;
            PresenzaVerificaQualita = presenzaverificaqualita;
            QuestionarioOnLine = questionarioonline;
            FileRegolamento = fileregolamento;
            FileBrochure = filebrochure;
            TipoStato = tipostato;
            Razionale = razionale;
            SegreteriaId = segreteriaid;
            FileSchedaIscrizione = fileschedaiscrizione;
            AccettaOverbooking = accettaOverbooking;
            AccettaEsterni = accettaEsterni;
            CodiceMinisteriale = codiceMinisteriale;
            TipoProvider = tipoProvider;
            IsEcm = isecm;
            IndirizzoExtra = indirizzoextra;
            IsCertificateDownloadable = iscertificatedownloadable;
            CustomMailMessage = custommailmessage;
            Photo = photo;
            LinkEsternoCorso = linkesternocorso;
            LinkEsternoSlide = linkesternoslide;
            IsAttestatoDownloadable = isattestatodownloadable;
            QuestionarioPin = questionariopin;
            TutteLeProfessioni = tutteleprofessioni;
            // The same shadowing as annoriferimento applies here and on the following lines, where
            // each parameter is named exactly like its property.
            this.codiceformazione = codiceformazione;
            this.tipoformazione = tipoformazione;
            this.Description = Description;
            this.LoginRequired = LoginRequired;
            this.EnableVideo = EnableVideo;
            this.EnableWeb = EnableWeb;
            this.EnableRealTime = EnableRealTime;
        }
        #endregion

        /// <summary>
        /// Verifica se è multidisciplinare o meno
        /// </summary>
        /// <returns></returns>
        public bool IsMultiDisciplinare()
        {
            // Any exception raised by the queries or by the conversions in the loop makes the
            // method answer false instead of propagating.
            try
            {
                //carica tutte le discipline dell'evento
                DataTable dtProDisc = CMDCommon.ARPGet(0, Id);
                //per ogni professione presente nell'evento, carica tutte le discipline previste da ECM
                //e verifica che siano segnalati tutte nell'evento
                DataTable dtPro = RenbeDor.Utils.Utils.SelectDistinct(dtProDisc, "idProfessione");

                // A profession passes when the event lists at least as many disciplines as the
                // catalogue returns for it. For example, if the catalogue has 3 disciplines for
                // profession 5 and the event has only 2 rows with idProfessione 5, then 3 > 2 and
                // the method returns false at once. The first column of each distinct row is used
                // as the profession id, both for the catalogue query and for the filter string,
                // which becomes "idProfessione = 5".
                foreach (DataRow drPro in dtPro.Rows)
                {
                    //calcola il numero di discipline per ogni professione previste da ecm
                    int totRighe = CMDCommon.ETADisciplinaGet(0, string.Empty, Convert.ToInt32(drPro[0]))
                        .Rows.Count;
                    //cerca quelle segnalate nell'evento
                    int subTotRighe = dtProDisc.Select("idProfessione = " + drPro[0].ToString()).Length;
                    //verifica se il numero di discipline previste sia più grande di quelle segnalate
                    //allora non è multiprof ma solo prof
                    if (totRighe > subTotRighe)
                        return false;
                }
                // This point is reached when no profession had fewer event rows than catalogue
                // rows. It is also reached when the event table has no rows, because the loop body
                // never runs, so an event with no professions counts as multidisciplinary.
                return true;
            }
            catch
            {
                // An exception gives the same false as an incomplete profession, so callers cannot
                // tell a failed query from a negative answer.
                return false;
            }

        }
        /// <summary>
        /// Restores every property to its empty value. It is called by the parameterless
        /// constructor, before each filtered load and again when that load fails, so a failed load
        /// never leaves a mix of old and new values.
        /// </summary>
        protected override void ResetData()
        {
            // The base reset runs first so that this class's fields are set on top of whatever the
            // base clears.
            base.ResetData();
            Titolo = string.Empty;
            Sede = String.Empty;
            Estero = 0;
            Regione = string.Empty;
            Provincia = string.Empty;
            Comune = string.Empty;
            Indirizzo = string.Empty;
            Luogo = string.Empty;
            annoriferimento = 0;
            // DateTime.MinValue stands for an unset date; saveEntity sends whatever value is
            // present.
            DataInizio = DateTime.MinValue;
            DataFine = DateTime.MinValue;
            DurataInOre = 0;
            TipoObiettivoFormativo = 0;
            ACTecnicoProfessionale = String.Empty;
            ACProcesso = String.Empty;
            ACSistema = String.Empty;
            FileProgramma = string.Empty;
            Crediti = 0;
            TipoEvento = 0;
            FormazioneInterattiva = 0;
            FormazioneInterattivaSeSiOre = 0;
            RSegreteriaNome = string.Empty;
            RSegreteriaCognome = string.Empty;
            RSegreteriaCF = string.Empty;
            RSegreteriaTel = String.Empty;
            RSegreteriaCell = string.Empty;
            RSegreteriaMail = string.Empty;
            TipoRilevanzaDocenti = 0;
            SoloItaliano = 0;
            QuotaEuro = 0;
            NumeroPartecipanti = 0;
            TipoProvenienzaPartecipanti = 0;
            TipoVerificaPresenza = 0;
            TipoVerificaApprendimento = 0;
            MaterialeRilasciato = string.Empty;
            Sponsor = 0;
            AltreFormediFinanziamento = 0;
            FileDichiarazioneAssenzaConflittoInteresse = string.Empty;
            Partner = 0;
            DichiarazioneAssenzaFinanziamenti = string.Empty;
            PresenzaVerificaQualita = 0;
            QuestionarioOnLine = 0;
            FileRegolamento = string.Empty;
            FileBrochure = string.Empty;
            TipoStato = 0;
            Razionale = string.Empty;
            SegreteriaId = 0;
            FileSchedaIscrizione = string.Empty;
            AccettaEsterni = 0;
            AccettaOverbooking = 0;
            CodiceMinisteriale = string.Empty;
            TipoProvider = 0;
            IndirizzoExtra = string.Empty;
            CustomMailMessage = string.Empty;
            // The three nullable flags start as null. saveEntity reads their .Value, so saving
            // right after a reset throws InvalidOperationException unless Load or SetAsNew has set
            // them first.
            IsEcm = null;
            IsCertificateDownloadable = null;
            Photo = string.Empty;
            LinkEsternoCorso = string.Empty;
            LinkEsternoSlide = string.Empty;
            IsAttestatoDownloadable = null;
            // QuestionarioPin becomes null here, while Load(DataRow) always sets it to a string:
            // empty when the column is DBNull, because DBNull.ToString() gives the empty string.
            QuestionarioPin = null;
            // TutteLeProfessioni is reset here because Load(DataRow) writes it only when the
            // column is not DBNull.
            TutteLeProfessioni = false;
            codiceformazione = string.Empty;
            tipoformazione = string.Empty;
            Description = string.Empty;
            LoginRequired = false;
            EnableVideo = false;
            EnableWeb = false;
            EnableRealTime = false;
        }
        /// <summary>
        /// Copies one row into the properties. For string columns, ToString() turns DBNull into the
        /// empty string. Most int columns map DBNull to 0. A few columns are cast or converted
        /// without a null check, so a DBNull there throws to the caller and leaves the object
        /// partly filled. Those columns are DataInizio, DataFine, DurataInOre, AccettaOverbooking,
        /// AccettaEsterni, IsEcm and IsCertificateDownloadable. The row must contain every column
        /// named outside the final try block, or the DataRow indexer throws ArgumentException.
        /// </summary>
        public override void Load(DataRow dr)
        {
            // Lets the base class read the row before this class's own columns.
            base.Load(dr);
            Titolo = dr["Titolo"].ToString();
            Sede = dr["Sede"].ToString();
            // The DBNull check comes before Convert.ToInt32, because Convert.ToInt32 on DBNull
            // throws InvalidCastException.
            Estero = dr["Estero"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Estero"]);
            Regione = dr["Regione"].ToString();
            Provincia = dr["Provincia"].ToString();
            Comune = dr["Comune"].ToString();
            Indirizzo = dr["Indirizzo"].ToString();
            Luogo = dr["Luogo"].ToString();
            annoriferimento = dr["annoriferimento"] == DBNull.Value ? 0 : Convert.ToInt32(dr["annoriferimento"]);
            // A direct unboxing cast: the column must hold a DateTime, and DBNull or any other
            // type throws InvalidCastException.
            DataInizio = (DateTime)dr["DataInizio"];
            DataFine = (DateTime)dr["DataFine"];
            // Convert.ToInt32 accepts any convertible numeric value (a decimal 8.0 becomes 8), but
            // there is no DBNull check here, so a null duration throws.
            DurataInOre = Convert.ToInt32(dr["DurataInOre"]);
            TipoObiettivoFormativo = dr["TipoObiettivoFormativo"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoObiettivoFormativo"]);
            ACTecnicoProfessionale = dr["ACTecnicoProfessionale"].ToString();
            ACProcesso = dr["ACProcesso"].ToString();
            ACSistema = dr["ACSistema"].ToString();
            FileProgramma = dr["FileProgramma"].ToString();
            Crediti = dr["Crediti"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Crediti"]);
            TipoEvento = dr["TipoEvento"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoEvento"]);
            FormazioneInterattiva = dr["FormazioneInterattiva"] == DBNull.Value ? 0 : Convert.ToInt32(dr["FormazioneInterattiva"]);
            FormazioneInterattivaSeSiOre = dr["FormazioneInterattivaSeSiOre"] == DBNull.Value ? 0 : Convert.ToInt32(dr["FormazioneInterattivaSeSiOre"]);
            RSegreteriaNome = dr["RSegreteriaNome"].ToString();
            RSegreteriaCognome = dr["RSegreteriaCognome"].ToString();
            RSegreteriaCF = dr["RSegreteriaCF"].ToString();
            RSegreteriaTel = dr["RSegreteriaTel"].ToString();
            RSegreteriaCell = dr["RSegreteriaCell"].ToString();
            RSegreteriaMail = dr["RSegreteriaMail"].ToString();
            TipoRilevanzaDocenti = dr["TipoRilevanzaDocenti"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoRilevanzaDocenti"]);
            SoloItaliano = dr["SoloItaliano"] == DBNull.Value ? 0 : Convert.ToInt32(dr["SoloItaliano"]);
            QuotaEuro = dr["QuotaEuro"] == DBNull.Value ? 0 : Convert.ToInt32(dr["QuotaEuro"]);
            NumeroPartecipanti = dr["NumeroPartecipanti"] == DBNull.Value ? 0 : Convert.ToInt32(dr["NumeroPartecipanti"]);
            TipoProvenienzaPartecipanti = dr["TipoProvenienzaPartecipanti"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoProvenienzaPartecipanti"]);
            TipoVerificaPresenza = dr["TipoVerificaPresenza"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoVerificaPresenza"]);
            TipoVerificaApprendimento = dr["TipoVerificaApprendimento"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoVerificaApprendimento"]);
            // The DBNull check here gives the same result as the plain ToString() used for the
            // other string columns.
            MaterialeRilasciato = dr["MaterialeRilasciato"] == DBNull.Value ? string.Empty : dr["MaterialeRilasciato"].ToString();
            Sponsor = dr["Sponsor"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Sponsor"]);
            // Estero and, on the next line, Sede are read a second time with the same null rule as
            // before, so their values do not change.
            Estero = dr["Estero"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Estero"]);
            Sede = dr["Sede"] != DBNull.Value ? dr["Sede"].ToString() : String.Empty;
            AltreFormediFinanziamento = dr["AltreFormediFinanziamento"] == DBNull.Value ? 0 : Convert.ToInt32(dr["AltreFormediFinanziamento"]);
            FileDichiarazioneAssenzaConflittoInteresse = dr["FileDichiarazioneAssenzaConflittoInteresse"].ToString();
            Partner = dr["Partner"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Partner"]);
            DichiarazioneAssenzaFinanziamenti = dr["DichiarazioneAssenzaFinanziamenti"].ToString();
            PresenzaVerificaQualita = dr["PresenzaVerificaQualita"] == DBNull.Value ? 0 : Convert.ToInt32(dr["PresenzaVerificaQualita"]);
            QuestionarioOnLine = dr["QuestionarioOnLine"] == DBNull.Value ? 0 : Convert.ToInt32(dr["QuestionarioOnLine"]);
            FileRegolamento = dr["FileRegolamento"].ToString();
            FileBrochure = dr["FileBrochure"].ToString();
            TipoStato = dr["TipoStato"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoStato"]);
            Razionale = dr["Razionale"].ToString();
            SegreteriaId = dr["SegreteriaId"] == DBNull.Value ? 0 : Convert.ToInt32(dr["SegreteriaId"]);
            FileSchedaIscrizione = dr["FileSchedaIscrizione"].ToString();
            // Like DurataInOre, AccettaOverbooking and AccettaEsterni are converted with no DBNull
            // check, so both columns must hold a value.
            AccettaOverbooking = Convert.ToInt32(dr["AccettaOverbooking"]);
            AccettaEsterni = Convert.ToInt32(dr["AccettaEsterni"]);
            CodiceMinisteriale = dr["CodiceMinisteriale"].ToString();
            TipoProvider = dr["TipoProvider"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TipoProvider"]);
            IndirizzoExtra = dr["IndirizzoExtra"].ToString();
            CustomMailMessage = dr["CustomMailMessage"].ToString();
            // The unboxing cast to bool requires a bit or bool column with a value, and the result
            // is stored in a bool?. A DBNull throws instead of leaving the flag null.
            IsEcm = (bool)dr["IsEcm"];
            IsCertificateDownloadable = (bool)dr["IsCertificateDownloadable"];
            Photo = dr["Photo"].ToString();
            LinkEsternoCorso = dr["LinkEsternoCorso"].ToString();
            LinkEsternoSlide = dr["LinkEsternoSlide"].ToString();
            // Sets the default before the optional read, so a DBNull column yields false rather
            // than null, and the .Value in saveEntity then succeeds.
            IsAttestatoDownloadable = false;
            if (dr["IsAttestatoDownloadable"] != DBNull.Value) IsAttestatoDownloadable = (bool)dr["IsAttestatoDownloadable"];
            // With no else branch, a DBNull column keeps the current value. That value is false
            // after the ResetData in the filtered Load, but it can be a previous value when
            // Load(DataRow) is called directly on a used object.
            if (dr["TutteLeProfessioni"] != DBNull.Value) TutteLeProfessioni = (bool)dr["TutteLeProfessioni"];
            // Produces the empty string for DBNull, unlike ResetData, which uses null.
            QuestionarioPin = dr["QuestionarioPin"].ToString();
            // Any exception in this block is swallowed: a missing column (ArgumentException) or a
            // DBNull in a bool cast. Assignments before the failing line keep their new values,
            // and the lines after it keep their previous values. For example, if only EnableWeb is
            // DBNull, EnableWeb and EnableRealTime are left untouched.
            try
            {
                codiceformazione = dr["codiceformazione"].ToString();
                tipoformazione = dr["tipoformazione"].ToString();
                Description = dr["Description"].ToString();
                // From this line on, the unboxing casts need non-null bool columns; the three
                // string columns above cannot fail on DBNull.
                LoginRequired = (bool)dr["LoginRequired"];
                EnableVideo = (bool)dr["EnableVideo"];
                EnableWeb = (bool)dr["EnableWeb"];
                EnableRealTime = (bool)dr["EnableRealTime"];
            }
            catch
            {

            }
        }
        /// <summary>
        /// Esegue il caricamento dell'entità dal db
        /// </summary>
        /// <param name="id">Identificativo record</param>
        /// <returns></returns>
        public bool Load(int id)
        {
            // Delegates to the filtered overload, passing the id and, for every other filter
            // parameter, the empty string, 0, DateTime.MinValue, -1 or null. The order of these 27
            // arguments must follow the overload's parameter list exactly.
            return Load(id, string.Empty, string.Empty, 0, 0, 0
                , DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue
                , string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                -1, -1, string.Empty, -1, string.Empty, string.Empty, null, null, null, string.Empty, null);
        }
        /// <summary>
        /// Esegue il caricamento dell'entità dal db
        /// </summary>
        /// <param name="titolo"></param>
        /// <param name="sede"></param>
        /// <param name="crediti"></param>
        /// <param name="tipostato"></param>
        /// <param name="tipoevento"></param>
        /// <param name="datainiziofrom"></param>
        /// <param name="datainzioto"></param>
        /// <param name="id">Identificativo record</param>
        /// <returns></returns>
        public bool Load(int id, string titolo, string sede, decimal crediti, int tipostato, int tipoevento
            , DateTime datainiziofrom, DateTime datainzioto, DateTime datafinefrom, DateTime datafineto,
            string dichiarazioneassenzafinanziamenti, string filedichiarazioneassenzaconflittointeresse, string fileregolamento, string fileprogramma, string filebrochure, string fileschedaiscrizione, int accettaOverbooking, int accettaesterni, string codiceMinisteriale, int tipoProvider, string indirizzoextra, string custommailmessage, bool? isecm, bool? iscertificatedownloadable, bool? isattestatodownloadable, string questionariopin, bool? tutteleprofessioni)
        {
            // Returns true only when a table came back and its first row was copied in; otherwise
            // it returns false, and LastError is set when an exception occurred.
            try
            {
                // The reset comes first, so a false result from a null table still leaves the
                // object in its default state rather than with stale values.
                ResetData();
                DataTable dtbl = CMDCommon.ANCGet(id, titolo, sede, crediti, tipostato, tipoevento
                , datainiziofrom, datainzioto, datafinefrom, datafineto,
                    dichiarazioneassenzafinanziamenti, filedichiarazioneassenzaconflittointeresse, fileregolamento,
                    fileprogramma, filebrochure, fileschedaiscrizione, accettaOverbooking, accettaesterni, codiceMinisteriale,
                    tipoProvider, indirizzoextra, custommailmessage, isecm, iscertificatedownloadable, isattestatodownloadable, questionariopin);
                // A null table returns false without setting LastError, so callers cannot rely on
                // LastError to tell this case from a failed load.
                if (dtbl == null)
                {
                    return false;
                }
                // Only the first row is used when several match. A table with zero rows throws
                // here, which the catch below turns into a reset, a LastError message and false.
                Load(dtbl.Rows[0]);
                return true;

            }
            catch (Exception ex)
            {
                // Clears anything Load(DataRow) wrote before it threw, so a failed load never
                // leaves a mix of old and new values.
                ResetData();
                // Keeps only the exception message; the stack trace and exception type are
                // dropped.
                LastError = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Override hook that builds the ANCSet call from the current property values, in the
        /// service's parameter order, and returns the response unchanged. IsEcm,
        /// IsCertificateDownloadable and IsAttestatoDownloadable are unwrapped with .Value, so each
        /// must be non-null when this runs. That holds after Load(DataRow) only if IsEcm and
        /// IsCertificateDownloadable were non-null columns, and it holds after SetAsNew.
        /// </summary>
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            // The argument order here must match ANCSet exactly. Several neighbouring arguments
            // share a type (int flags, file names), so a swap would compile and silently store
            // values in the wrong fields.
            return ws.ANCSet(Id, Titolo, Sede, Estero, Regione, Provincia, Comune, Indirizzo, Luogo, annoriferimento
                , DataInizio, DataFine, DurataInOre, TipoObiettivoFormativo, ACTecnicoProfessionale, ACProcesso, ACSistema, FileProgramma, Crediti
                , TipoEvento, FormazioneInterattiva, FormazioneInterattivaSeSiOre, RSegreteriaNome, RSegreteriaCognome, RSegreteriaCF, RSegreteriaTel, RSegreteriaCell, RSegreteriaMail
                , TipoRilevanzaDocenti, SoloItaliano, QuotaEuro, NumeroPartecipanti, TipoProvenienzaPartecipanti, TipoVerificaPresenza, TipoVerificaApprendimento, MaterialeRilasciato
                , Sponsor, AltreFormediFinanziamento, FileDichiarazioneAssenzaConflittoInteresse, Partner, DichiarazioneAssenzaFinanziamenti
                , PresenzaVerificaQualita, QuestionarioOnLine, FileRegolamento, FileBrochure, TipoStato, Razionale, SegreteriaId
                , FileSchedaIscrizione, AccettaOverbooking, AccettaEsterni, CodiceMinisteriale
                , TipoProvider, IndirizzoExtra, CustomMailMessage, IsEcm.Value, IsCertificateDownloadable.Value, Photo, LinkEsternoCorso, LinkEsternoSlide, IsAttestatoDownloadable.Value, QuestionarioPin, TutteLeProfessioni, codiceformazione);
        }

        /// <summary>
        /// Override hook for deletion; it sends only Id, so Id must already identify the stored
        /// record.
        /// </summary>
        protected override CMDWSXResponse deleteEntity(SecureWS ws)
        {
            // The service response is returned unchanged for the caller to inspect.
            return ws.ANCDelete(Id);
        }
        /// <summary>
        /// Sets the three nullable flags to true and TipoStato to 3 without touching any other
        /// property. Calling it on a freshly constructed or reset object makes the .Value reads in
        /// saveEntity succeed.
        /// </summary>
        public void SetAsNew()
        {
            IsEcm = true;
            IsCertificateDownloadable = true;
            IsAttestatoDownloadable = true;
            // The literal 3 is the status stored for a new record; any other property keeps its
            // current value.
            TipoStato = 3;
        }
    }
}
