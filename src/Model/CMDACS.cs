/*
 * Model of one session of a course, keyed by an integer Id. It has text fields, dates, integer
 * counters and integer flag fields. ResetData clears them all to empty, MinValue or 0.
 * Load(DataRow) maps a service row onto them, Load(int) fetches one session through ACSGet, and
 * saveEntity sends them all to ACSSet.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    /// <summary>
    /// Sessione di un corso.
    /// </summary>
    public class CMDACS : POWCMDBaseId
    {
        public int IdCorso { get; set; }
        public string Descrizione { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public int NumeroPartecipanti { get; set; }
        public int Selezionabile { get; set; }
        public string Sede { get; set; }
        public string Indirizzo { get; set; }
        public int NumeroOverbooking { get; set; }
        public int IsOnAir { get; set; }
        public int AttestatoInviato { get; set; }
        public int ElementoDidattico { get; set; }
        public string Attachments { get; set; }
        public CMDACS() : base()
        {
            // The base constructor does not reset, so this call is what gives a new session empty
            // strings instead of nulls.
            ResetData();
        }

        protected override void ResetData()
        {
            base.ResetData();
            IdCorso = 0;
            Descrizione = string.Empty;
            DataInizio = DateTime.MinValue;
            DataFine = DateTime.MinValue;
            NumeroPartecipanti = 0;
            Selezionabile = 0;
            Sede = string.Empty;
            Indirizzo = string.Empty;
            NumeroOverbooking = 0;
            IsOnAir = 0;
            AttestatoInviato = 0;
            ElementoDidattico = 0;
            Attachments = string.Empty;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            IdCorso = Convert.ToInt32(dr["IdCorso"]);
            Descrizione = dr["Descrizione"].ToString();
            // A null start or end date becomes MinValue. For example, a session with no end date
            // loads with DataFine equal to DateTime.MinValue, just as after a reset.
            DataInizio = dr["DataInizio"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["DataInizio"];
            DataFine = dr["DataFine"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["DataFine"];
            // Each integer column except IdCorso maps a null to 0, the reset value, so a null and
            // a stored 0 cannot be told apart after loading.
            NumeroPartecipanti = dr["NumeroPartecipanti"] == DBNull.Value ? 0 : Convert.ToInt32(dr["NumeroPartecipanti"]);
            Selezionabile = dr["Selezionabile"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Selezionabile"]);
            Sede = dr["Sede"].ToString();
            Indirizzo = dr["Indirizzo"].ToString();
            NumeroOverbooking = dr["NumeroOverbooking"] == DBNull.Value ? 0 : Convert.ToInt32(dr["NumeroOverbooking"]);
            IsOnAir = dr["IsOnAir"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IsOnAir"]);
            AttestatoInviato = dr["AttestatoInviato"] == DBNull.Value ? 0 : Convert.ToInt32(dr["AttestatoInviato"]);
            ElementoDidattico = dr["ElementoDidattico"] == DBNull.Value ? 0 : Convert.ToInt32(dr["ElementoDidattico"]);
            Attachments = dr["Attachments"].ToString();
        }
        public bool Load(int id)
        {
            // Only id is real here. The other fourteen arguments are 0 in the second slot, empty
            // strings, four MinValue dates and -1 in the remaining integer slots, and the order
            // must follow ACSGet's parameter list.
            return load((ws) => ws.ACSGet(id, 0, string.Empty, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, -1, -1, string.Empty, string.Empty, -1, -1, -1, -1));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            // The arguments follow ACSSet's parameter order, which also matches the property
            // order, so a new column must be inserted in the same position in both.
            return ws.ACSSet(this.Id, this.IdCorso, this.Descrizione, this.DataInizio, this.DataFine, this.NumeroPartecipanti, this.Selezionabile, this.Sede, this.Indirizzo, this.NumeroOverbooking, this.IsOnAir, this.AttestatoInviato, this.ElementoDidattico, this.Attachments);
        }
    }
}
