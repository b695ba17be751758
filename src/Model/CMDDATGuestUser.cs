/*
 * Models a guest user record that is read from and written to the SecureWS web service, on top of
 * the POWCMDBaseId base. Lookups by numeric id or by CodiceFiscale hand a GuestUserGet query to
 * the inherited load helper. The credential check works in two steps. It first resolves the code
 * to exactly one row through CMDCommon.GuestUserGet and reloads the object by that row's Id. It
 * then compares the stored Password and calls ResetData on a mismatch.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDDATGuestUser : POWCMDBaseId
    {
        public string CodiceFiscale { get; set; }
        public int TipoUtente { get; set; }
        public string Password { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string Sesso { get; set; }
        public string Mail { get; set; }
        public string Telefono { get; set; }        
        /// <summary>
        /// Only Load(DataRow) sets this. Neither constructor nor ResetData assigns it, and any
        /// failure reading or parsing the column leaves it at 0.
        /// </summary>
        public int Id_IAM { get; set; }
        public string Description
        {
            get
            {
                // Joins Nome and Cognome with one space, so when both are empty the result is a
                // single space rather than an empty string.
                return this.Nome + " " + this.Cognome;
            }
        }

        public CMDDATGuestUser () : base()
        {
            ResetData();
        }

        /// <summary>
        /// Id goes to the base constructor. Id_IAM is not a parameter, so it keeps its default of
        /// 0.
        /// </summary>
        public CMDDATGuestUser(int m_Id, string m_CodiceFiscale, int m_TipoUtente, string m_Password, string m_Nome, string m_Cognome, string m_Sesso, string m_Mail, string m_Telefono)
            : base(m_Id)
        {

            this.CodiceFiscale = m_CodiceFiscale;
            this.TipoUtente = m_TipoUtente;
            this.Password = m_Password;
            this.Nome = m_Nome;
            this.Cognome = m_Cognome;
            this.Sesso = m_Sesso;
            this.Mail = m_Mail;
            this.Telefono = m_Telefono;            
            this.LastError = string.Empty;      
      
        }
        protected override void ResetData()
        {
            base.ResetData();
            this.CodiceFiscale = "";
            this.TipoUtente = 0;
            this.Password = "";
            this.Nome = "";
            this.Cognome = "";
            this.Sesso = "";
            this.Mail = "";
            this.Telefono = "";
            this.LastError = "";            
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            this.CodiceFiscale = dr["CodiceFiscale"].ToString();
            // Convert.ToInt32 throws when the column holds DBNull. The string columns do not,
            // because ToString turns DBNull into an empty string.
            this.TipoUtente = System.Convert.ToInt32(dr["TipoUtente"]);
            this.Password = dr["Password"].ToString();
            this.Nome = dr["Nome"].ToString();
            this.Cognome = dr["Cognome"].ToString();
            this.Sesso = dr["Sesso"].ToString();
            this.Mail = dr["Mail"].ToString();   
            this.Telefono = dr["Telefono"].ToString();       
            // Catches any exception, including a missing column, a DBNull (which gives an empty
            // string) or non-numeric text, and falls back to 0.
            try
            {
                this.Id_IAM = System.Convert.ToInt32(dr["Id_IAM"].ToString());
            }
            catch
            {
                this.Id_IAM = 0;
            }
        }
        public bool Load(int id)
        {
         
            // Only the id reaches GuestUserGet; every other argument is 0 or an empty string.
            return this.load((ws) => ws.GuestUserGet(id, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
        }
        public bool Load(string codicefiscale)
        {
            return this.load((ws) => ws.GuestUserGet(0, codicefiscale, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
        }

        /// <summary>
        /// Returns false if the code matches zero rows or several rows. It also returns false if
        /// the stored password differs under an ordinal, case-sensitive comparison. The message
        /// from the inner overload is discarded.
        /// </summary>
        public bool Load(string userCode, string password)
        {
            string message = "";
            if (!Load(userCode, ref message))
            {
                return false;
            }
            if (!string.Equals(this.Password, password, StringComparison.Ordinal))
            {
                // Wipes the row that was just loaded, so a failed password check does not leave
                // that user's data on the object.
                ResetData();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Queries CMDCommon directly instead of going through load so that it can count the rows.
        /// On zero rows or more than one row it sets a message and returns false. On exactly one
        /// row it reloads by that row's Id, which queries the service a second time.
        /// </summary>
        public bool Load(string userCode, ref string message)
        {
            DataTable dt = CMDCommon.GuestUserGet(0, userCode, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            if (dt.Rows.Count == 0)
            {
                message = " Credenziali non riconosciute";
                return false;
            }
            else if (dt.Rows.Count > 1)
            {
                message = " Credenziali non uniche";
                return false;
            }
            return Load(Convert.ToInt32(dt.Rows[0]["Id"]));
        }

        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.GuestUserSet(this.Id, this.CodiceFiscale, this.TipoUtente, this.Password, this.Nome, this.Cognome, this.Sesso, this.Mail, this.Telefono);
        }
    }
}
