/*
 * Holds one participant's attendance on a course. It covers a session's entry and exit times and
 * minutes, an error code and text, and total minutes with a completion percentage. It derives from
 * POWCMDBaseCode rather than the Id-based base used by the other models. It is read through
 * PresenzeGet, keyed by course and participant.
 */
using System;
using System.Data;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;

namespace RenbeDor.Model
{
    public class UserPresenzeCorso : POWCMDBaseCode
    {
        public int IdCorso { get; set; }
        public int IdSessione { get; set; }
        public int IdPartecipante { get; set; }
        public DateTime oraIn { get; set; }
        public DateTime oraOut { get; set; }
        public int minutipresenza { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public int TotaleMinutiPresenza { get; set; }
        public int PercentualeCompletata { get; set; }
        public UserPresenzeCorso() : base()
        {
            ResetData();
        }
        /// <summary>
        /// This constructor calls ResetData neither directly nor through the base default
        /// constructor; only the base default constructor runs implicitly, and every property here
        /// comes from the arguments.
        /// </summary>
        public UserPresenzeCorso(int idcorso, int idsessione, int idpartecipante, DateTime orain, DateTime oraout, int minutipresenza, int errorcode, string errordescription, int totaleminutipresenza, int percentualecompletata)
        {
            IdCorso = idcorso;
            IdSessione = idsessione;
            IdPartecipante = idpartecipante;
            this.oraIn = orain;
            this.oraOut = oraout;
            this.minutipresenza = minutipresenza;
            ErrorCode = errorcode;
            ErrorDescription = errordescription;
            TotaleMinutiPresenza = totaleminutipresenza;
            this.PercentualeCompletata = percentualecompletata;
        }

        protected override void ResetData()
        {
            base.ResetData();
            IdCorso = 0;
            IdSessione = 0;
            IdPartecipante = 0;
            oraIn = DateTime.MinValue;
            oraOut = DateTime.MinValue;
            minutipresenza = 0;
            ErrorCode = 0;
            ErrorDescription = string.Empty;
            TotaleMinutiPresenza = 0;
            PercentualeCompletata = 0;
        }

        public override void Load(DataRow dr)
        {
            base.Load(dr);
            this.IdCorso = int.Parse(dr["IdCorso"].ToString());
            // IdSessione is read from the "IdSessioneCorso" column.
            this.IdSessione = int.Parse(dr["IdSessioneCorso"].ToString());
            this.IdPartecipante = int.Parse(dr["IdPartecipante"].ToString());
            // Both times are unboxed directly with no fallback, so a DBNull in either column
            // throws out of Load.
            this.oraIn = (DateTime)dr["oraIn"];
            this.oraOut = (DateTime)dr["oraOut"];
            // The numeric columns are parsed from their ToString form. A DBNull gives an empty
            // string, and int.Parse then throws a FormatException.
            this.minutipresenza = int.Parse(dr["minutipresenza"].ToString());
            this.ErrorCode = int.Parse(dr["ErrorCode"].ToString());
            this.ErrorDescription = dr["ErrorDescription"].ToString();
            this.TotaleMinutiPresenza = int.Parse(dr["TotaleMinutiPresenza"].ToString());
            this.PercentualeCompletata = int.Parse(dr["PercentualeCompletata"].ToString());
        }

        public bool Load(int idcorso, int idpartecipante)
        {
            // Only the course id and the participant id reach PresenzeGet; no session id is
            // passed.
            return this.load((ws) => ws.PresenzeGet(idcorso, idpartecipante));
        }

        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return null;
        }

    }
}
