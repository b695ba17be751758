/*
 * Defines back-office operators keyed by a code, with their permissions held as bit flags in one
 * integer, plus a static table that pairs each flag with a caption and a description.
 * CMDDATOperator loads a record through OperatorGet and, when a password is supplied, compares it
 * with the loaded one. It tests permissions with bitwise masks and saves through OperatorSet.
 * CMDENUOperatorGrant is the read-only row type of the OperatorGrant table.
 */
using RenbeDor.Data;
using System;
using System.Data;

namespace RenbeDor.Model
{
    /// <summary>
    /// Pairs one grant flag with its display caption and description. The private setters mean all
    /// three values are fixed when the constructor runs.
    /// </summary>
    public class CMDENUOperatorGrant
    {
       
        public CMDDATOperator.CMDDATOperatorGrant Grant
        {
            get;
            private set;
        }
        public String Caption
        {
            get;
            private set;
        }
        public String Description
        {
            get;
            private set;
        }
        public CMDENUOperatorGrant(CMDDATOperator.CMDDATOperatorGrant grant, String caption, String description)
        {
            Grant = grant;
            Caption = caption;
            Description = description;
        }
    }

    /// <summary>
    /// Operator record keyed by a string code through POWCMDBaseCode. UserGrant holds the bitwise
    /// OR of the CMDDATOperatorGrant flags this operator has.
    /// </summary>
    public class CMDDATOperator : POWCMDBaseCode
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A value of 0 means no permission at all, which NoGrant tests. Any other value is a
        /// combination of grant flags.
        /// </summary>
        public int UserGrant { get; set; }

        /// <summary>
        /// Each non-zero member is a distinct power of two, from 1 (2^0) to 8388608 (2^23), so
        /// members combine with | without overlapping. A new flag needs the next unused power of
        /// two and must stay below 2^31 to fit the int UserGrant.
        /// </summary>
        public enum CMDDATOperatorGrant
        {
            None = 0,
            GestioneUtenti = 1,
            GestioneNews = 2,
            GestioneSito = 4,
            GestioneFile = 8,
            GestioneNewsletter = 16,
            GestioneCorsi = 32,
            GestioneNormative = 64,
            GestioneModulistica = 128,
            GestioneCircolari = 256,
            StatisticheAccessi = 512,
            Interrogazioni = 1024,
            Configurazione = 2048,
            GestioneOperatori = 4096,
            GestioneImportAnagrafe = 8192,
            GestioneSO = 16384,
            GestioneIscritti = 32768,
            GestionePrimaPagina = 65536,
            AnagraficaIscritti = 131072,
            SmartCard = 262144,
            Trasparenza = 524288,
            InfoFormazione = 1048576,
            GestionePrimoPiano = 2097152,
            GestioneOrgani = 4194304,
            SO = 8388608
        }

        /// <summary>
        /// Static table shared by all instances, listing a flag with its caption and description.
        /// Entries are not in strict numeric order (GestioneNormative, 64, precedes GestioneCorsi,
        /// 32), so look a flag up by its Grant value, not by index.
        /// </summary>
        public static CMDENUOperatorGrant[] OperatorGrant = new CMDENUOperatorGrant[] {
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.None,"-","Nessuna autorizzazione"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneUtenti,"Gestione Utenti","Gestione Utenti"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneNews,"Gestione News","Gestione News"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneSito,"Gestione Sito","Gestione Sito"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneFile,"Gestione File","Gestione File"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneNewsletter,"Gestione Newsletter","Gestione Newsletter"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneNormative,"Gestione Normative","Gestione Normative"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneCorsi,"Gestione Corsi","Gestione Corsi"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneModulistica,"Gestione Modulistica","Gestione Modulistica"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneCircolari,"Gestione Circolari","Gestione Circolari"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.StatisticheAccessi,"Gestione Statistiche Accessi","Gestione Statistiche Accessi"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.Interrogazioni,"Gestione Interrogazioni","Gestione Interrogazioni"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.Configurazione,"Gestione Configurazione","Gestione Configurazione"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneOperatori,"Gestione Operatori","Gestione Operatori"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneImportAnagrafe,"Gestione Import","Gestione Import Anagrafe"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneSO,"Gestione Segreterie Organizzative","Gestione Segreterie Organizzative"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneIscritti,"Gestione Iscritti","Gestione Iscritti"),
                                                                 new CMDENUOperatorGrant(CMDDATOperatorGrant.GestionePrimaPagina,"Gestione Prima Pagina","Gestione Prima Pagina"),
                                                                  new CMDENUOperatorGrant(CMDDATOperatorGrant.AnagraficaIscritti,"Gestione Anagrafica Iscritti","Gestione Anagrafica Iscritti"),
                                                                  new CMDENUOperatorGrant(CMDDATOperatorGrant.SmartCard,"Gestione SmartCard","Gestione SmartCard"),
                                                                  new CMDENUOperatorGrant(CMDDATOperatorGrant.Trasparenza,"Trasparenza","Trasparenza"),
                                                                  new CMDENUOperatorGrant(CMDDATOperatorGrant.InfoFormazione,"Informazioni Formazione","Informazioni Formazione"),
                                                                    new CMDENUOperatorGrant(CMDDATOperatorGrant.GestioneOrgani,"Gestione Organi","Organi del COnsiglio"),
                                                                     new CMDENUOperatorGrant(CMDDATOperatorGrant.SO,"Segreteria Organizzativa","Funzioni di Segretetia Organizzativa")
                                                             };

        /// <summary>
        /// Starts from ResetData, so the strings are empty and UserGrant is 0, the NoGrant state.
        /// </summary>
        public CMDDATOperator()
        {
            this.ResetData();
        }

        /// <summary>
        /// Fills only the four operator properties. No code is passed to the base here.
        /// </summary>
        public CMDDATOperator(string username, string password, string description, int userGrant)
        {
            this.UserName = username;
            this.Password = password;
            this.Description = description;
            this.UserGrant = userGrant;
        }
        protected override void ResetData()
        {
            base.ResetData();
            this.UserName = string.Empty;
            this.Password = string.Empty;
            this.Description = string.Empty;
            this.UserGrant = 0;
        }

        /// <summary>
        /// True only when no bit at all is set, which equals CMDDATOperatorGrant.None.
        /// </summary>
        public bool NoGrant()
        {
           return (this.UserGrant==0);
        } 

        /// <summary>
        /// Passes if any bit of the mask is present. Example: UserGrant 66 (GestioneNews 2 |
        /// GestioneNormative 64) against grant 64 gives 66 &amp; 64 = 64, so true. Against grant 5
        /// (GestioneUtenti | GestioneSito) it gives 0, so false. Pass a single flag to test for
        /// exactly one permission.
        /// </summary>
        public bool HasSomeGrant(int grant)
        {
            return ((UserGrant & grant) != 0);
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            this.UserName = dr["UserName"].ToString();
            this.Password = dr["Password"].ToString();
            this.Description = dr["Description"].ToString();
            // int.Parse needs the UserGrant column to hold integer text. A DBNull becomes an empty
            // string and throws FormatException.
            this.UserGrant = int.Parse(dr["UserGrant"].ToString());
        }

        /// <summary>
        /// Loads by code, then optionally checks the password. It returns false with LastError set
        /// to a short reason when the load helper fails, when the lookup leaves an error, or when a
        /// supplied password differs from the stored one.
        /// </summary>
        public bool Load(string code, string password)
        {
            // The load helper's own failure is returned first. A call that succeeds but still
            // leaves LastError set is then reported as an invalid username.
            if (!this.load(ws => ws.OperatorGet(code, string.Empty, string.Empty,0))) return false;
            else if (!string.IsNullOrEmpty(this.LastError))
            {
                this.LastError = "Invalid username";
                return false;
            }
            else if (!string.IsNullOrEmpty(password) && !password.Equals(this.Password))
            {
                // Clears the loaded fields, including the stored password, so a rejected login
                // leaves no operator data in the instance. LastError is set after the reset, so
                // the message survives it.
                this.ResetData();
                this.LastError = "Invalid password";
                return false;
            }
            else return true;
        }

        protected override WELRIBEX.CMDWSXResponse saveEntity(WELRIBEX.SecureWS ws)
        {
            // The user name is the identifying value sent here; the base Code is not passed to
            // OperatorSet.
            return ws.OperatorSet(this.UserName, this.Password, this.Description, UserGrant);
        }

        protected override WELRIBEX.CMDWSXResponse deleteEntity(WELRIBEX.SecureWS ws)
        {
            return null;
        }
    }
}
