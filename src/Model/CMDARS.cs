/*
 * Represents a speaker's assignment to a course, with the speaker role, curriculum file and
 * credits earned, persisted through ARSGet, ARSSet and ARSDelete. The speaker's name and personal
 * data are not stored here; they are read by loading the CMDANR for IdRelatore. isCertificable
 * also loads the CMDANC course, so IdRelatore and IdCorso must be set before these members are
 * used.
 */
using System;
using TCS.Data.Model;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using RenbeDor.Model.Types;
using TCS.Data;
namespace RenbeDor.Model {
    public class CMDARS : POWCMDBaseId {
        public CMDARS() : base() { }

        public CMDARS(int id, int idcorso, int idrelatore, string filecurriculum, int tiporelatore,decimal numerocrediti) : base(id) {
            IdCorso = idcorso;
            IdRelatore = idrelatore;
            FileCurriculum = filecurriculum;
            TipoRelatore = tiporelatore;
            NumeroCrediti = numerocrediti;
        }

        #region Properties
        public int IdCorso { get; set; }
        public int IdRelatore { get; set; }
        public string FileCurriculum { get; set; }
		/// <summary>
		/// Loads the speaker on every read, so each access performs a fresh lookup, and returns
		/// Nome and Cognome joined by one space.
		/// </summary>
		public string Nominativo { 
			get {
				CMDANR relatore = new CMDANR();
				relatore.Load(IdRelatore); 
				return relatore.Nome+" "+relatore.Cognome;
			} 
		}
		public string Qualifica { get; set; }
        public int TipoRelatore { get; set; }
        public decimal NumeroCrediti { get; set; }
        #endregion

        #region Methods
        #region Retrieve/Save data
        protected override void ResetData() {
            base.ResetData();
            IdCorso = 0;
            IdRelatore = 0;
            FileCurriculum = String.Empty;
            TipoRelatore = 0;
            NumeroCrediti = 0;
        }

        public override void Load(System.Data.DataRow dr) {
            base.Load(dr);
            IdCorso = int.Parse(dr["IdCorso"].ToString());
            IdRelatore = int.Parse(dr["IdRelatore"].ToString());
            FileCurriculum = dr["FileCurriculum"].ToString();
            TipoRelatore = int.Parse(dr["TipoRelatore"].ToString());
            // Preset to 0 so that a null or unconvertible NumeroCrediti, whose conversion throws
            // and is swallowed, leaves 0 rather than an earlier value.
            NumeroCrediti = 0;
            try {
                NumeroCrediti = Convert.ToDecimal(dr["NumeroCrediti"]);
            } catch { }
        }

        /// <summary>
        /// Looks up by id, with 0 or an empty string for every other ARSGet filter.
        /// </summary>
        public bool Load(int id) {
            return Load(id, 0, 0, String.Empty, 0);
        }

        public bool Load(int id, int idcorso, int idrelatore, string filecurriculum, int tiporelatore) {
            return load((ws) => ws.ARSGet(id, idcorso, idrelatore, filecurriculum, tiporelatore));
        }
        #endregion

        #region Save
        protected override CMDWSXResponse saveEntity(SecureWS ws) {
            return ws.ARSSet(Id,IdCorso,IdRelatore,FileCurriculum,TipoRelatore,NumeroCrediti);
        }

        protected override CMDWSXResponse deleteEntity(SecureWS ws) {
            return ws.ARSDelete(Id);
        }
        #endregion
        /// <summary>
        /// Runs ordered checks on whether this speaker may receive a certificate. The first failure
        /// writes its message to Errore and returns false. All speaker checks run before the course
        /// is loaded.
        /// </summary>
        public bool isCertificable(ref string Errore) {
            if (NumeroCrediti==0) {
                Errore = "Attenzione per il relatore non è stato specificato il numero di crediti maturati per il corso!";
                return false;
            }


            CMDANR relatore = new CMDANR();
            relatore.Load(IdRelatore);
            if (relatore.CodiceFiscale == "") {
                Errore = "Attenzione per il relatore non è stato specificato il codice fiscale!";
                return false;
            }

            // Sex has no stored field on the speaker, so it must be derivable from the codice
            // fiscale through getSesso.
            if (relatore.getSesso() == "") {
                Errore = "Attenzione per il relatore non è stato specificato il sesso !";
                return false;
            }


            // A stored birthplace or birth date takes precedence; only an empty value or
            // DateTime.MinValue falls back to the codice fiscale. For example, LuogoNascita ""
            // with a decodable code still passes.
            if (relatore.LuogoNascita == "") {
                if (relatore.getLuogoNascita() == "") {
                    Errore = "Attenzione per il relatore non è stato specificato il luogo di Nascita e non è stato possibile ricavare lo stesso dato dal codice fiscale !";
                    return false;
                }

            }

            if (relatore.DataNascita == DateTime.MinValue) {
                if (relatore.getDataNascita()==DateTime.MinValue) {
                    Errore = "Attenzione per il relatore non è stato specificata la data di Nascita e non è stato possibile ricavare la stessa  dal codice fiscale !";
                    return false;
                }
            }

            CMDANC corso = new CMDANC();
            corso.Load(IdCorso);
            // Accepts SegreterieOperative as well as InvioAttestatiInCorso and AttestatiInviati,
            // one state more than CMDANP.isCertificable allows.
            if ((corso.TipoStato != (int)CMDENUStatoEvento.SegreterieOperative ) 
                && (corso.TipoStato != (int)CMDENUStatoEvento.InvioAttestatiInCorso)
                && (corso.TipoStato != (int)CMDENUStatoEvento.AttestatiInviati)
                ) {
                Errore = "Attenzione il corso non è in stato idoneo !\n Perché si possa inviare un attestato per il corso deve essere stato inviato il Report alla Federazione.";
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

            // Provider and credits must both be positive; a course with Crediti 0 fails at the
            // next check.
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
    }
}
