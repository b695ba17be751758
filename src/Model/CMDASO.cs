/*
 * Maps one association record between a DataRow, in-memory properties and the SecureWS service.
 * Load(DataRow) fills the properties from the ASO_* columns. Load(int) and the twelve-argument
 * Load fetch the record through ASOGet by way of the inherited load helper. saveEntity and
 * deleteEntity forward the current values to ASOSet and ASODelete. The default constructor clears
 * every field through ResetData, so the string properties start as empty strings rather than null.
 */
using RenbeDor.Data;
using System;
using System.Data;
using TCS.Data.Model;

namespace RenbeDor.Model
{
    /// <summary>
    /// Classe per l'astrazione dell'Associazione
    /// </summary>
    public class CMDASO : POWCMDBaseId
    {

        public string ASO_Descrizione { get; set; }
        public string ASO_URL { get; set; }
        public string ASO_Indirizzo { get; set; }
        public string ASO_Tel { get; set; }
        public string ASO_Fax { get; set; }
        /// <summary>
        /// Holds 0 or 1; Load maps the boolean column onto these two values.
        /// </summary>
        public int ASO_FAX_VISIBLE { get; set; }
        public string ASO_EMAIL { get; set; }
        public string ASO_NomeContatto { get; set; }
        public string ASO_CognomeContatto { get; set; }
        public string ASO_TelContatto { get; set; }
        public string ASO_EmailContatto { get; set; }

        /// <summary>
        /// Costruttore.
        /// </summary>
        public CMDASO()
        {
            // Puts every property in its empty state, so a new instance holds no null strings.
            ResetData();
        }

        /// <summary>
        /// Fills every property straight from the arguments without a service call; the id goes to
        /// the base class.
        /// </summary>
        public CMDASO(int id, string descrizione, string url, string indirizzo, string telefono, string fax,int faxvis, string email, string nomecontatto, string cognomecontatto, string telcontatto, string emailcontatto) : base(id)
        {
            ASO_Descrizione = descrizione;
            ASO_URL = url;
            ASO_Indirizzo = indirizzo;
            ASO_Tel = telefono;
            ASO_Fax = fax;
            ASO_FAX_VISIBLE = faxvis;
            ASO_EMAIL = email;
            ASO_NomeContatto = nomecontatto;
            ASO_CognomeContatto = cognomecontatto;
            ASO_TelContatto = telcontatto;
            ASO_EmailContatto = emailcontatto;
            
        }

        /// <summary>
        /// Annulla i dati dell'oggetto corrente.
        /// </summary>
        protected override void ResetData()
        {
            // The base reset runs first so the inherited state is cleared before this class's own
            // fields.
            base.ResetData();

            ASO_Descrizione = string.Empty;
            ASO_URL = string.Empty;
            ASO_Indirizzo = string.Empty;
            ASO_Tel = string.Empty;
            ASO_Fax = string.Empty;
            ASO_FAX_VISIBLE = 0;
            ASO_EMAIL = string.Empty;
            ASO_NomeContatto = string.Empty;
            ASO_CognomeContatto = string.Empty;
            ASO_TelContatto = string.Empty;
            ASO_EmailContatto = string.Empty;
        }

        /// <summary>
        /// Recupera i dati da un DataRow.
        /// </summary>
        /// <param name="dr">DataRow da cui recuperare i dati.</param>
        public override void Load(DataRow dr)
        {
            // The base load runs first and Id is then reassigned from ASO_ID, so that column must
            // be present and non-null or Convert.ToInt32 throws.
            base.Load(dr);

            Id = Convert.ToInt32(dr["ASO_ID"]);
            // ToString turns a DBNull column into an empty string, so the text fields never become
            // null here.
            ASO_Descrizione = dr["ASO_DESCRIZIONE"].ToString();
            ASO_URL = dr["ASO_URL"].ToString();
            ASO_Indirizzo = dr["ASO_Indirizzo"].ToString();
            ASO_Tel = dr["ASO_Tel"].ToString();
            ASO_Fax = dr["ASO_Fax"].ToString();
            // The column text is parsed with Convert.ToBoolean, so it must read True or False in
            // any case; the result becomes 1 or 0, e.g. "True" gives 1, while text such as "1"
            // throws FormatException.
            ASO_FAX_VISIBLE = Convert.ToBoolean(dr["ASO_FAX_VISIBLE"].ToString()) ? 1 : 0;
            ASO_EMAIL = dr["ASO_EMAIL"].ToString() ;
            ASO_NomeContatto = dr["ASO_NomeContatto"].ToString();
            ASO_CognomeContatto = dr["ASO_CognomeContatto"].ToString();
            ASO_TelContatto = dr["ASO_TelContatto"].ToString();
            ASO_EmailContatto = dr["ASO_EmailContatto"].ToString();
        }

        /// <summary>
        /// Recupera i dati da database, a partire dal codice univoco dell'oggetto.
        /// </summary>
        /// <param name="id">Codice dell'associazione da recuperare.</param>
        /// <returns>True se il record viene trovato.</returns>
        public bool Load(int id)
        {
            // Supplies only the id; every text criterion is an empty string and the fax flag is
            // -1, outside the 0/1 range the property otherwise holds.
            return this.Load(id, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera l'associazione dal database tramite combinazione di parametri.
        /// </summary>
        /// <param name="id">Codice dell'associazione.</param>
        /// <param name="email">Indirizzo email dell'associazione.</param>
        /// <returns>True se il record viene trovato.</returns>      
        public bool Load(int id, string descrizione, string url, string indirizzo, string telefono, string fax, int faxvis,string email, string nomecontatto, string cognomecontatto, string telcontatto, string emailcontatto )
        {
            // The delegate receives a SecureWS instance from the inherited load helper and returns
            // the ASOGet response; the helper's boolean is returned unchanged.
            return load(delegate (RenbeDor.WELRIBEX.SecureWS ws)
            {
                return ws.ASOGet(id, descrizione, url, indirizzo, telefono, fax, faxvis, email, nomecontatto,cognomecontatto,telcontatto,emailcontatto);
            });
        }

        protected override RenbeDor.WELRIBEX.CMDWSXResponse saveEntity(RenbeDor.WELRIBEX.SecureWS ws)
        {
            // Sends the current values in the same order as the constructor parameters and returns
            // the service response as is.
            return ws.ASOSet(Id, ASO_Descrizione, ASO_URL, ASO_Indirizzo, ASO_Tel, ASO_Fax, ASO_FAX_VISIBLE, ASO_EMAIL, ASO_NomeContatto,ASO_CognomeContatto, ASO_TelContatto,ASO_EmailContatto );
        }

        protected override RenbeDor.WELRIBEX.CMDWSXResponse deleteEntity(RenbeDor.WELRIBEX.SecureWS ws)
        {
            // Only Id identifies the record to delete.
            return ws.ASODelete(Id);
        }

    }

}
