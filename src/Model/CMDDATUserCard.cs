/*
 * Models a user card together with the holder's personal data and their medical and dental
 * register enrolment, loaded and saved through SecureWS on top of POWCMDBaseId. Stato and
 * TipoCarta are stored as ints, and Stato is also exposed as the CMDENUTipoStatoUserCard enum. The
 * professional flags come from whether the register numbers are empty. The filter overload
 * forwards a full CMDDATUserCardGet query to the inherited load helper, and Load(int) fills every
 * filter except the id. Dates that may be missing fall back to DateTime.MinValue, the same value
 * ResetData uses, and deletion throws.
 */
using RenbeDor.Data;
using RenbeDor.Model.Types;
using RenbeDor.WELRIBEX;
using System;
using System.Linq;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDDATUserCard : POWCMDBaseId
    {
        public int UserId { get; set; }
        public int Stato { get; set; }
        public int TipoCarta { get; set; }
        public string CATCode { get; set; }
        public DateTime DataEmissione { get; set; }
        public DateTime DataAttivazione { get; set; }
        public DateTime DataCessazione { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public DateTime DataNascita { get; set; }
        public string LuogoNascita { get; set; }
        public string ProvinciaNascita { get; set; }
        public string CodiceFiscale { get; set; }
        public DateTime DataIscrizioneAlboMedico { get; set; }
        public string NumeroIscrizioneMedico { get; set; }
        public DateTime DataIscrizioneAlboOdontoiatra { get; set; }
        public string NumeroIscrizioneOdontoiatra { get; set; }
        public string BARCode { get; set; }
        public string Photo { get; set; }
        public bool HasPhoto { get; set; }
        public bool HasChip { get; set; }

        /// <summary>
        /// Casts in both directions without a range check, so an int with no matching enum member
        /// still converts.
        /// </summary>
        public CMDENUTipoStatoUserCard Stato_Enum
        { get { return (CMDENUTipoStatoUserCard)this.Stato; } set { this.Stato = (int)value; } }

        public bool IsMedico
        {
            get
            {
                // True when a medical register number is present. The enrolment date plays no
                // part, so a card with only a date still reads as false.
                return !string.IsNullOrEmpty(this.NumeroIscrizioneMedico);
            }
        }

        public bool IsOdontoiatra
        {
            get
            {
                return !string.IsNullOrEmpty(this.NumeroIscrizioneOdontoiatra);
            }
        }

        public bool IsMedicoOdontoiatra
        {
            get
            {
                // True only when both register numbers are non-empty. `&` evaluates both sides,
                // which here gives the same result as `&&` because both are plain property reads.
                return this.IsMedico & this.IsOdontoiatra;
            }
        }
        public CMDDATUserCard() : base()
        {
            ResetData();
        }
        /// <summary>
        /// Takes every card field, in the same order that saveEntity sends them, and applies no
        /// defaults or checks.
        /// </summary>
        public CMDDATUserCard(int id, int userid, int stato, int tipocarta, string catcode, DateTime dataemissione, DateTime dataattivazione, DateTime datacessazione, string nome, string cognome, DateTime datanascita, string luogonascita, string provincianascita, string codicefiscale, DateTime dataiscrizionealbomedico, string numeroiscrizionemedico, DateTime dataiscrizionealboodontoiatra, string numeroiscrizioneodontoiatra, string barcode, string photo, bool hasPhoto, bool hasChip)
            : base(id)
        {
            UserId = userid;
            Stato = stato;
            TipoCarta = tipocarta;
            CATCode = catcode;
            DataEmissione = dataemissione;
            DataAttivazione = dataattivazione;
            DataCessazione = datacessazione;
            Nome = nome;
            Cognome = cognome;
            DataNascita = datanascita;
            LuogoNascita = luogonascita;
            ProvinciaNascita = provincianascita;
            CodiceFiscale = codicefiscale;
            DataIscrizioneAlboMedico = dataiscrizionealbomedico;
            NumeroIscrizioneMedico = numeroiscrizionemedico;
            DataIscrizioneAlboOdontoiatra = dataiscrizionealboodontoiatra;
            NumeroIscrizioneOdontoiatra = numeroiscrizioneodontoiatra;
            BARCode = barcode;
            Photo = photo;
            HasPhoto = hasPhoto;
            HasChip = hasChip;
        }

        protected override void ResetData()
        {
            base.ResetData();
            UserId = 0;
            // Stato and TipoCarta reset to named enum members rather than 0, so a fresh card reads
            // as StatoUserCardPersonale with type TipoUserCardNessuna.
            Stato = (int)CMDENUTipoStatoUserCard.StatoUserCardPersonale;
            TipoCarta = (int)CMDENUTipoUserCard.TipoUserCardNessuna;
            CATCode = string.Empty;
            // DateTime.MinValue marks a date as unset. Load(DataRow) uses the same value when a
            // date column cannot be read.
            DataEmissione = DateTime.MinValue;
            DataAttivazione = DateTime.MinValue;
            DataCessazione = DateTime.MinValue;
            Nome = string.Empty;
            Cognome = string.Empty;
            DataNascita = DateTime.MinValue;
            LuogoNascita = string.Empty;
            ProvinciaNascita = string.Empty;
            CodiceFiscale = string.Empty;
            DataIscrizioneAlboMedico = DateTime.MinValue;
            NumeroIscrizioneMedico = string.Empty;
            DataIscrizioneAlboOdontoiatra = DateTime.MinValue;
            NumeroIscrizioneOdontoiatra = string.Empty;
            BARCode = string.Empty;
            Photo = string.Empty;
            HasPhoto = false;
            HasChip = false;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            // These three numeric columns have no guard: a DBNull makes Convert.ToInt32 throw out
            // of Load.
            UserId = System.Convert.ToInt32(dr["UserId"]);
            Stato = System.Convert.ToInt32(dr["Stato"]);
            TipoCarta = System.Convert.ToInt32(dr["TipoCarta"]);
            CATCode = dr["CATCode"].ToString();
            // A DBNull cell cannot be unboxed to DateTime, so the cast throws. The catch, which
            // also covers a missing column, turns any failure into MinValue.
            try
            {
                DataEmissione = (DateTime)dr["DataEmissione"];
            }
            catch
            {
                DataEmissione = DateTime.MinValue;
            }
            try
            {
                DataAttivazione = (DateTime)dr["DataAttivazione"];
            }
            catch
            {
                DataAttivazione = DateTime.MinValue;
            }
            try
            {
                DataCessazione = (DateTime)dr["DataCessazione"];
            }
            catch
            {
                DataCessazione = DateTime.MinValue;
            }
            Nome = dr["Nome"].ToString();
            Cognome = dr["Cognome"].ToString();
            // Unlike the other dates, the birth date has no try/catch, so a DBNull here throws out
            // of Load.
            DataNascita = (DateTime)dr["DataNascita"];
            LuogoNascita = dr["LuogoNascita"].ToString();
            ProvinciaNascita = dr["ProvinciaNascita"].ToString();
            CodiceFiscale = dr["CodiceFiscale"].ToString();
            try
            {
                DataIscrizioneAlboMedico = (DateTime)dr["DataIscrizioneAlboMedico"];
            }
            catch
            {
                DataIscrizioneAlboMedico = DateTime.MinValue;
            }
            NumeroIscrizioneMedico = dr["NumeroIscrizioneMedico"].ToString();
            try
            {
                DataIscrizioneAlboOdontoiatra = (DateTime)dr["DataIscrizioneAlboOdontoiatra"];
            }
            catch
            {
                DataIscrizioneAlboOdontoiatra = DateTime.MinValue;
            }
            NumeroIscrizioneOdontoiatra = dr["NumeroIscrizioneOdontoiatra"].ToString();
            BARCode = dr["BARCode"].ToString();
            Photo = dr["Photo"].ToString();
            // Both flags are unboxed directly, so the columns must hold real booleans: a DBNull
            // throws.
            HasPhoto = (bool)dr["HasPhoto"];
            HasChip = (bool)dr["HasChip"];
        }
        public bool Load(int id)
        {
            // Sets only the id. The state and type filters are the Any enum members, each date
            // range is MinValue to MinValue, the strings are empty, and hasPhoto and hasChip are
            // -1.
            return Load(id, 0, (int)CMDENUTipoStatoUserCard.Any, (int)CMDENUTipoUserCard.Any, string.Empty, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty, string.Empty, -1, -1);
        }
        /// <summary>
        /// Each of the six date properties becomes a from/to pair, and the two bool properties
        /// become ints. The 22 card values therefore become 28 filter arguments, passed in the same
        /// order to CMDDATUserCardGet.
        /// </summary>
        public bool Load(int id, int userid, int stato, int tipocarta, string catcode, DateTime dataemissionefrom, DateTime dataemissioneto, DateTime dataattivazionefrom, DateTime dataattivazioneto, DateTime datacessazionefrom, DateTime datacessazioneto, string nome, string cognome, DateTime datanascitafrom, DateTime datanascitato, string luogonascita, string provincianascita, string codicefiscale, DateTime dataiscrizionealbomedicofrom, DateTime dataiscrizionealbomedicoto, string numeroiscrizionemedico, DateTime dataiscrizionealboodontoiatrafrom, DateTime dataiscrizionealboodontoiatrato, string numeroiscrizioneodontoiatra, string barcode, string photo, int hasPhoto, int hasChip)
        {
            return load((ws) => ws.CMDDATUserCardGet(id, userid, stato, tipocarta, catcode, dataemissionefrom, dataemissioneto, dataattivazionefrom, dataattivazioneto, datacessazionefrom, datacessazioneto, nome, cognome, datanascitafrom, datanascitato, luogonascita, provincianascita, codicefiscale, dataiscrizionealbomedicofrom, dataiscrizionealbomedicoto, numeroiscrizionemedico, dataiscrizionealboodontoiatrafrom, dataiscrizionealboodontoiatrato, numeroiscrizioneodontoiatra, barcode, photo, hasPhoto, hasChip));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.CMDDATUserCardSet(this.Id, this.UserId, this.Stato, this.TipoCarta, this.CATCode, this.DataEmissione, this.DataAttivazione, this.DataCessazione, this.Nome, this.Cognome, this.DataNascita, this.LuogoNascita, this.ProvinciaNascita, this.CodiceFiscale, this.DataIscrizioneAlboMedico, this.NumeroIscrizioneMedico, this.DataIscrizioneAlboOdontoiatra, this.NumeroIscrizioneOdontoiatra, this.BARCode, this.Photo, this.HasPhoto, this.HasChip);
        }

        protected override CMDWSXResponse deleteEntity(SecureWS ws)
        {
            // Cards cannot be deleted through this class: deleteEntity throws
            // NotSupportedException instead of calling the service.
            throw new NotSupportedException();
        }
    }
}
