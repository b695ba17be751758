/*
 * Represents a registered member and converts it between a data row and the SecureWS user service.
 * The record covers the tax code, registration numbers, contact and birth data, professional
 * details, notification flags and status. Records are read by id or by CodiceFiscale through
 * UserGet inside the load helper, or by credentials through CMDCommon.UserGet, which resolves a
 * single matching row to its Id and then reloads by that Id. Several columns are turned from
 * booleans or nullable values into ints, with fallbacks. Load_IAMInfo fills Id_IAM in a separate
 * lookup that needs CodiceFiscale already set. Saving goes through UserSet, and deletion throws.
 */
using RenbeDor.Common;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using RenbeDor.Utils;
using System;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDDATUser : POWCMDBaseId
    {
        /// <summary>
        /// Identificativo univoco dell'utente. Coincide con la prima chiave in DataBase
        /// </summary>
        public string CodiceFiscale { get; set; }
        public string IscrizioneOrdineMediciNum { get; set; }
        public string IscrizioneOrdineOdontoiatriNum { get; set; }
        /// <summary>
        /// 
        /// <remarks><para>value = 1 -> medici</para>
        /// <para>value = 2 -> odontoiatri</para></remarks>
        /// </summary>
        public int TipoUtente { get; set; }
       
        public string Password { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string Sesso { get; set; }
        public string Indirizzo { get; set; }

        /// <summary>
        /// 
        /// <remarks><para>Fonte dati dropdown selezione comuni</para>
        /// Si tratta del distintivo del comune
        /// </remarks>
        /// </summary>
        public String Citta { get; set; }
        /// <summary>
        /// Only Load(DataRow) sets this, from the Citta_Descrizione column. ResetData and the
        /// constructors leave it alone, and IndirizzoFull reads it.
        /// </summary>
        public String CittaDescrizione { get; private set; }
        public String CAP { get; set; }
        public String Provincia { get; set; }

        public String Telefono { get; set; }
        public String AlternativeTelephoneNumber { get; set; }
        public String Fax { get; set; }
        public String Cellulare { get; set; }
        public String Mail { get; set; }
        public DateTime DataNascita { get; set; }
        public String CittaNascita { get; set; }
        public String ProvinciaNascita { get; set; }

        public String PECEmailAddress { get; set; }
        /// <summary>
        /// Tipo della professione in elenco speciale
        /// <remarks><para>Fonte dati dropdown selezione tipo professioni</para>
        /// Necessario solo se l'utente si iscrive nell'elenco speciale
        /// </remarks>
        /// </summary>
        public int TipoProfessione { get; set; }
      
        /// <summary>
        /// Tipo disciplina scuola medica
        /// <remarks><para>Fonte dati dropdown selezione tipo professioni</para>
        /// Necessario solo se l'utente si iscrive alla scuola di formazione medica
        /// </remarks>
        /// </summary>
        public int TipoDisciplina { get; set; }
        /// <summary>
        /// Posizione professionale iscrittto (Medico LIbero Professionista, 
        /// Medico Ospedaliero, Medico docente Universitario ecc...)
        /// <para>Fonte dati dropdown selezione tipo professionale</para>
        /// Necessario solo se l'utente si iscrive alla scuola di formazione medica
        /// Indica che posizione professionale ha
        /// </summary>
        public int TipoPosizioneProfessionale { get; set; }
        /// <summary>
        /// Indica se l'utente è uno specializzando (di solito iscritto a 'Scuola Medica')
        /// </summary>

        public int Specializzando { get; set; }
        /// <summary>
        /// Nome dell'ente in cui esercita la professione
        /// </summary>
        public string EnteLavoro { get; set; }
        /// <summary>
        /// Nome del reparto in cui esercita la professione
        /// </summary>
        public string RepartoLavoro { get; set; }
        /// <summary>
        /// Nome della città in cui esercita la professione
        /// </summary>
        public string CittaLavoro { get; set; }
        /// <summary>
        /// Numero di ordine di appartenenza
        /// <para>Necessario solo se iscritto ad elenco speciale</para>
        /// </summary>
        public string OrdineAppartenenza { get; set; }
        /// <summary>
        /// Indica se l'utente è interessato a ricevere emails puntuali in base alla sua appartenenza a gruppi notifica
        /// </summary>
        public int EmailEnabled { get; set; }
        /// <summary>
        /// Indica i gruppi di appartenenza dell'utente, dove ogni bit nel flag di aggregazione rapprenseta l'appartenenza al gruppo (OR)
        /// </summary>
        public int UserGrant { get; set; }

        /// <summary>
        /// Identificativo stato dell'utente (corrisponde a ENUUserStatus enum).
        /// </summary>
        public int StatusId { get; set; }
        /// <summary>
        /// Read as an int when the column holds a value. Load(DataRow) falls back to 0 when the row
        /// holds DBNull.
        /// </summary>
        public int DownloadBollettino { get; set; }
        /// <summary>
        /// Enumerativo stato dell'utente (corrisponde a StatusId).
        /// </summary>
        public ENUUserStatus Status
        {
            // Plain casts in both directions with no range check, so a StatusId with no matching
            // ENUUserStatus member still converts without error.
            get { return (ENUUserStatus)this.StatusId; }
            set { this.StatusId = (int)value; }
        }

        /// <summary>
        /// Collegamento a utente iam
        /// </summary>
        public int Id_IAM { get; set; }

        /// <summary>
        /// Builds "address, (province) postcode, city description". Example: Indirizzo "Via Roma
        /// 1", Provincia "SA", CAP "84100" and CittaDescrizione "Salerno" give "Via Roma 1, (SA)
        /// 84100, Salerno". Empty parts leave their separators in place.
        /// </summary>
        public string IndirizzoFull
        {
            get
            {
                return string.Format("{0}, ({1}) {2}, {3}", this.Indirizzo, this.Provincia, this.CAP, this.CittaDescrizione);
            }
        }

        /// <summary>
        /// Joins Nome and Cognome with a single space. With both empty the result is one space, not
        /// an empty string.
        /// </summary>
        public string Description
        {
            get
            {
                return this.Nome + " " + this.Cognome;
            }
        }


        /// <summary>
        /// Starts from ResetData, so strings are empty, DataNascita is DateTime.MinValue, and
        /// Specializzando and EmailEnabled are -1.
        /// </summary>
        public CMDDATUser()
        {
            this.ResetData();
        }


        /// <summary>
        /// Copies every argument into its property and clears LastError. CittaDescrizione and
        /// Id_IAM are not among the arguments, so they aren't set here.
        /// </summary>
        public CMDDATUser(int m_Id, string m_CodiceFiscale, string m_IscrizioneOrdineMediciNum, string m_IscrizioneOrdineOdontoiatriNum, int m_TipoUtente, string m_Password, string m_Nome, string m_Cognome, string m_Sesso, string m_Indirizzo, string m_Citta, string m_CAP, string m_Provincia, string m_Telefono, string m_AlternativeTelephoneNumber, string m_Fax, string m_Cellulare, string m_Mail, DateTime m_DataNascita, string m_CittaNascita, string m_ProvinciaNascita, String m_PECEmailAddress, int m_TipoProfessione, int m_TipoDisciplina, int m_TipoPosizioneProfessionale, int m_Specializzando, string m_EnteLavoro, string m_RepartoLavoro, string m_CittaLavoro, string m_OrdineAppartenenza, int m_EmailEnabled, int m_UserGrant, int m_StatusId, int m_DownloadBollettino)
            : base(m_Id)
        {
            this.CodiceFiscale = m_CodiceFiscale;
            this.IscrizioneOrdineMediciNum = m_IscrizioneOrdineMediciNum;
            this.IscrizioneOrdineOdontoiatriNum = m_IscrizioneOrdineOdontoiatriNum;
            this.TipoUtente = m_TipoUtente;
            this.Password = m_Password;
            this.Nome = m_Nome;
            this.Cognome = m_Cognome;
            this.Sesso = m_Sesso;
            this.Indirizzo = m_Indirizzo;
            this.Citta = m_Citta;
            this.CAP = m_CAP;
            this.Provincia = m_Provincia;
            this.Telefono = m_Telefono;
            this.AlternativeTelephoneNumber = m_AlternativeTelephoneNumber;
            this.Fax = m_Fax;
            this.Cellulare = m_Cellulare;
            this.Mail = m_Mail;
            
            try { this.DataNascita = m_DataNascita; }
            catch { }
            this.CittaNascita = m_CittaNascita;
            this.ProvinciaNascita = m_ProvinciaNascita;
            this.PECEmailAddress = m_PECEmailAddress;
            try { this.TipoProfessione = m_TipoProfessione; }
            catch { }
            try { this.TipoDisciplina = m_TipoDisciplina; }
            catch { }
            try { this.TipoPosizioneProfessionale = m_TipoPosizioneProfessionale; }
            catch { }
            try { this.Specializzando = m_Specializzando; }
            catch { }
            this.EnteLavoro = m_EnteLavoro;
            this.RepartoLavoro = m_RepartoLavoro;
            this.CittaLavoro = m_CittaLavoro;
            this.OrdineAppartenenza = m_OrdineAppartenenza;
            this.EmailEnabled = m_EmailEnabled;
            this.UserGrant = m_UserGrant;
            this.StatusId = m_StatusId;
            this.DownloadBollettino = m_DownloadBollettino;
        

            this.LastError = string.Empty;
        }

        protected override void ResetData()
        {
            base.ResetData();
            this.CodiceFiscale = "";
            this.IscrizioneOrdineMediciNum = "";
            this.IscrizioneOrdineOdontoiatriNum = "";
            this.TipoUtente = 0;
            this.Password = "";
            this.Nome = "";
            this.Cognome = "";
            this.Sesso = "";
            this.Indirizzo = "";
            this.Citta = "";
            this.CAP = "";
            this.Provincia = "";
            this.Telefono = "";
            this.AlternativeTelephoneNumber = "";
            this.Fax = "";
            this.Cellulare = "";
            this.Mail = "";
            this.DataNascita = DateTime.MinValue;
            this.CittaNascita = "";
            this.ProvinciaNascita = "";
            this.PECEmailAddress = "";
            this.TipoProfessione = 0;
            this.TipoDisciplina = 0;
            this.TipoPosizioneProfessionale = 0;
            // Specializzando and EmailEnabled reset to -1, while Load(DataRow) only ever writes 1
            // or 0 to them from booleans. A -1 therefore remains only when no row value was
            // converted; for Specializzando this also happens when its guarded conversion fails.
            this.Specializzando = -1;
            this.EnteLavoro = "";
            this.RepartoLavoro = "";
            this.CittaLavoro = "";
            this.OrdineAppartenenza = "";
            this.EmailEnabled = -1;
            this.UserGrant = 0;
            this.StatusId = 0;
            this.DownloadBollettino = 0;
            // LastError is cleared together with the data, so a reset instance carries no earlier
            // error text.
            this.LastError = "";
        }

        public override void Load(DataRow dr)
        {
            base.Load(dr);
            this.CodiceFiscale = dr["CodiceFiscale"].ToString();
            this.IscrizioneOrdineMediciNum = dr["IscrizioneOrdineMediciNum"].ToString();
            this.IscrizioneOrdineOdontoiatriNum = dr["IscrizioneOrdineOdontoiatriNum"].ToString();
            // TipoUtente, EmailEnabled, UserGrant and StatusId are converted without a guard, so
            // those columns must hold values. The try-wrapped fields below instead keep their
            // prior value when a conversion throws.
            this.TipoUtente = Convert.ToInt32(dr["TipoUtente"]);
            this.Password = dr["Password"].ToString();
            this.Nome = dr["Nome"].ToString();
            this.Cognome = dr["Cognome"].ToString();
            this.Sesso = dr["Sesso"].ToString();
            this.Indirizzo = dr["Indirizzo"].ToString();
            this.Citta = dr["Citta"].ToString();
            this.CittaDescrizione = dr["Citta_Descrizione"].ToString();
            this.CAP = dr["CAP"].ToString();
            this.Provincia = dr["Provincia"].ToString();
            this.Telefono = dr["Telefono"].ToString();
            this.AlternativeTelephoneNumber = dr["AlternativeTelephoneNumber"].ToString();
            this.Fax = dr["Fax"].ToString();
            this.Cellulare = dr["Cellulare"].ToString();
            this.Mail = dr["Mail"].ToString();
            // A null or unconvertible birth date leaves DataNascita as it was, which is
            // DateTime.MinValue after ResetData.
            try { this.DataNascita = Convert.ToDateTime(dr["DataNascita"]); }
            catch { }
            this.CittaNascita = dr["CittaNascita"].ToString();
            this.ProvinciaNascita = dr["ProvinciaNascita"].ToString();
            this.PECEmailAddress = dr["PECEmailAddress"].ToString();
            try { this.TipoProfessione = Convert.ToInt32(dr["TipoProfessione"]); }
            catch { }
            try { this.TipoDisciplina = Convert.ToInt32(dr["TipoDisciplina"]); }
            catch { }
            try { this.TipoPosizioneProfessionale = Convert.ToInt32(dr["TipoPosizioneProfessionale"].ToString()); }
            catch { }
            // The column is read as a boolean and stored as 1 or 0. A DBNull throws inside
            // Convert.ToBoolean and the prior value, -1 after ResetData, stays.
            try { this.Specializzando = Convert.ToBoolean(dr["Specializzando"]) ? 1 : 0; }
            catch { }
            this.EnteLavoro = dr["EnteLavoro"].ToString();
            this.RepartoLavoro = dr["RepartoLavoro"].ToString();
            this.CittaLavoro = dr["CittaLavoro"].ToString();
            this.OrdineAppartenenza = dr["OrdineAppartenenza"].ToString();
            this.EmailEnabled = Convert.ToBoolean(dr["EmailEnabled"]) ? 1 : 0;
            // Bit mask of notification-group memberships, one bit per group, parsed from its text
            // form. A DBNull yields an empty string and throws.
            this.UserGrant = Convert.ToInt32(dr["UserGrant"].ToString());
            this.StatusId = Convert.ToInt32(dr["StatusId"].ToString());
            this.DownloadBollettino = 0;
            // Checked against DBNull before parsing, so a missing value gives 0 instead of an
            // exception.
            if (dr["DownloadBollettino"] != System.DBNull.Value)
                this.DownloadBollettino = Convert.ToInt32(dr["DownloadBollettino"].ToString());
            
            // Unlike the other guarded fields, a failure here sets Id_IAM to 0 explicitly rather
            // than keeping the old value.
            try { this.Id_IAM = Convert.ToInt32(dr["Id_IAM"].ToString()); } catch { this.Id_IAM = 0; }
        }
        public bool Load(int id)
        {
            // Looks up by id only. The remaining UserGet arguments are empty strings, zeros,
            // DateTime.MinValue or -1, the same filler the tax-code lookup uses.
            return (this.load(ws => ws.UserGet(id, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, 0, 0, 0, -1, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, -1, -1)));
        }

        public bool Load(string codicefiscale)
        {
            // Same call, with 0 as the id and the tax code in the second position as the lookup
            // value.
            return (this.load(ws => ws.UserGet(0, codicefiscale, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, 0, 0, 0, -1, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, -1, -1)));
        }
        /// <summary>
        /// Convenience overload that discards the failure message and keeps only the bool result.
        /// </summary>
        public bool Load(string userCode, string password)
        {
            string notused = "";
            return (Load(userCode, password, ref notused));
        }

        /// <summary>
        /// Resolves credentials to exactly one user, then reloads that user by Id into this
        /// instance.
        /// </summary>
        public bool Load(string userCode, string password, ref string message)
        {
            // The user code goes in the tax-code position and the password in the password
            // position. CMDCommon.UserGet returns a DataTable rather than filling this instance.
            DataTable data = CMDCommon.UserGet(0, userCode, string.Empty, string.Empty, 0, password, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, 0, 0, 0, -1, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, -1, -1);
            // Zero rows and more than one row both fail, with a message that begins with a space.
            // Exactly one row is reloaded by its Id column, a second service call whose result
            // decides the return value. The message is left untouched whenever this branch is
            // reached.
            if (data.Rows.Count == 0)
            {
                message = " Credenziali non riconosciute";
                return false;
            }
            else if (data.Rows.Count > 1)
            {
                message = " Credenziali non uniche";
                return false;
            }
            else
                return Load(Convert.ToInt32(data.Rows[0]["Id"]));
        }

        protected override WELRIBEX.CMDWSXResponse saveEntity(WELRIBEX.SecureWS ws)
        {
            // Sends every stored field in the order UserSet takes them. CittaDescrizione and
            // Id_IAM are not sent, and Description and IndirizzoFull are derived values with no
            // field of their own.
            return (ws.UserSet(this.Id, this.CodiceFiscale, this.IscrizioneOrdineMediciNum, this.IscrizioneOrdineOdontoiatriNum, this.TipoUtente, this.Password, this.Nome, this.Cognome, this.Sesso, this.Indirizzo, this.Citta, this.CAP, this.Provincia, this.Telefono, this.AlternativeTelephoneNumber, this.Fax, this.Cellulare, this.Mail, this.DataNascita, this.CittaNascita, this.ProvinciaNascita, this.PECEmailAddress, this.TipoProfessione, this.TipoDisciplina, this.TipoPosizioneProfessionale, this.Specializzando, this.EnteLavoro, this.RepartoLavoro, this.CittaLavoro, this.OrdineAppartenenza, this.EmailEnabled, this.UserGrant,this.StatusId, this.DownloadBollettino));
        }

        protected override WELRIBEX.CMDWSXResponse deleteEntity(WELRIBEX.SecureWS ws)
        {
            // Deleting a user through this type always throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Fills Id_IAM from a separate lookup keyed by the tax code and reports whether exactly
        /// one match was found.
        /// </summary>
        public bool Load_IAMInfo()
        {
            // CodiceFiscale is the only key passed, so it must be set first, for example by one of
            // the Load overloads.
            DataSet iam = CMDCommon.IAID_IdGet(this.CodiceFiscale);
            // Only a single match is accepted. Zero or several rows in the first table return
            // false and leave Id_IAM unchanged.
            if (iam.Tables[0].Rows.Count == 1)
            {
                // The IAM id is read from column 0 of that row as an int.
                this.Id_IAM = DataSetUtils.GetRowValue<int>(iam.Tables[0].Rows[0], 0);
                return true;
            }
            return false;
        }
    }
}
