/*
 * Model of one course's teaching material, keyed by an integer Id. ResetData puts every field back
 * to its empty default. Load(DataRow) copies a service row into the fields, and Load(int) fetches
 * that row through ACMGet. saveEntity hands the current fields to ACMSet.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    /// <summary>
    /// Materiale didattico di un corso.
    /// </summary>
    public class CMDACM : POWCMDBaseId
    {
        public int IdCorso { get; set; }
        public string Descrizione { get; set; }
        public string FileName { get; set; }
        public string Link { get; set; }
        public string Autore { get; set; }
        public DateTime DataEmissione { get; set; }
        public CMDACM() : base()
        {
            // The base constructor does not reset, so without this call the strings would start as
            // null instead of empty.
            ResetData();
        }

        protected override void ResetData()
        {
            base.ResetData();
            IdCorso = 0;
            Descrizione = string.Empty;
            FileName = string.Empty;
            Link = string.Empty;
            Autore = string.Empty;
            DataEmissione = DateTime.MinValue;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            // Unlike the text and date columns, a null IdCorso is not handled here: the conversion
            // throws, and the base load reports that in LastError with the data reset.
            IdCorso = Convert.ToInt32(dr["IdCorso"]);
            // A null column gives DBNull, whose ToString is an empty string, so a missing text
            // ends up matching the reset default.
            Descrizione = dr["Descrizione"].ToString();
            FileName = dr["FileName"].ToString();
            Link = dr["Link"].ToString();
            Autore = dr["Autore"].ToString();
            // A null date maps to MinValue, the same as a reset object; any other value must
            // already be a boxed DateTime, or the cast throws.
            DataEmissione = dr["DataEmissione"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["DataEmissione"];
        }
        public bool Load(int id)
        {
            // Only id carries a real value; every other argument is passed as zero, empty or
            // MinValue.
            return load((ws) => ws.ACMGet(id, 0, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            // A new record goes out with its current Id, which is 0 after a reset; Save then
            // reloads the returned row, which replaces Id with the key the service gave.
            return ws.ACMSet(this.Id, this.IdCorso, this.Descrizione, this.FileName, this.Link, this.Autore, this.DataEmissione);
        }
    }
}
