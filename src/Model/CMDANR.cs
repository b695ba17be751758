/*
 * Represents a speaker record with personal data and a curriculum file name; it is loaded from a
 * DataRow or through ANRGet, and saved or deleted through the SecureWS overrides. Sex, birthplace
 * and birth date can also be derived from CodiceFiscale. Each derived accessor first validates the
 * code with CodiceFiscale.Check, then takes the parsed values from GetInfos, and yields an empty
 * string or DateTime.MinValue when either step fails. These derivations ignore the stored
 * LuogoNascita and DataNascita, so callers decide which source to prefer.
 */
using System;
using TCS.Data.Model;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using TCS.Data;
using TCS.Lib.Data.Validation;

namespace RenbeDor.Model {
    public class CMDANR : POWCMDBaseId {
        public CMDANR() : base() { }

        public CMDANR(int id, string nome, string cognome, string codicefiscale, string qualifica, string filecurriculum, string email, int iscontattabile, DateTime datanascita, string luogonascita) : base(id) {
            Nome = nome;
            Cognome = cognome;
            CodiceFiscale = codicefiscale;
            Qualifica = qualifica;
            FileCurriculum = filecurriculum;
            Email = email;
            IsContattabile = iscontattabile;
            DataNascita = datanascita;
            LuogoNascita = luogonascita;
        }

        #region Properties
	    public string Nome { get; set; } 
	     
	    public string Cognome { get; set; } 
	     
	    public string CodiceFiscale { get; set; } 
	     
	    public string Qualifica { get; set; } 
	     
	    public string FileCurriculum { get; set; } 
	     
	    public string Email { get; set; } 
	     
	    public int IsContattabile { get; set; } 
	     
	    public DateTime DataNascita { get; set; } 
	     
	    public string LuogoNascita { get; set; } 
	     
        #endregion

        #region Methods
        #region Retrieve/Save data
        protected override void ResetData() {
            base.ResetData();
			Nome = String.Empty;
			Cognome = String.Empty;
			CodiceFiscale = String.Empty;
			Qualifica = String.Empty;
			FileCurriculum = String.Empty;
			Email = String.Empty;
			IsContattabile = 0;
			DataNascita = DateTime.MinValue;
			LuogoNascita = String.Empty;
        }
        #region Data
        /// <summary>
        /// IsContattabile goes through Convert.ToInt32, which accepts numeric or boolean columns.
        /// DataNascita is preset so that a null or non-date value, whose cast throws and is
        /// swallowed, leaves DateTime.MinValue.
        /// </summary>
        public override void Load(System.Data.DataRow dr) {
            base.Load(dr);
		Nome = dr["Nome"].ToString();
		Cognome = dr["Cognome"].ToString();
		CodiceFiscale = dr["CodiceFiscale"].ToString();
		Qualifica = dr["Qualifica"].ToString();
		FileCurriculum = dr["FileCurriculum"].ToString();
		Email = dr["Email"].ToString();
		IsContattabile = Convert.ToInt32(dr["IsContattabile"]);
		LuogoNascita = dr["LuogoNascita"].ToString();
		DataNascita = DateTime.MinValue;
		try {
			DataNascita = (DateTime) dr["DataNascita"];
		} catch {
		}


        }
        #endregion

        /// <summary>
        /// Looks up by id alone, passing empty strings, 0 and DateTime.MinValue for every other
        /// ANRGet filter.
        /// </summary>
        public bool Load(int id) {
			return Load(id,String.Empty,String.Empty,String.Empty,String.Empty,String.Empty,String.Empty,0,DateTime.MinValue,String.Empty);
		}

		public bool Load(int id,string nome,string cognome,string codicefiscale,string qualifica,string filecurriculum,string email,int iscontattabile,DateTime datanascita,string luogonascita) {
			return load((ws) => ws.ANRGet(id,nome,cognome,codicefiscale,qualifica,filecurriculum,email,iscontattabile,datanascita,luogonascita));
		}
        #endregion

        #region Save
        protected override CMDWSXResponse saveEntity(SecureWS ws) {
            return ws.ANRSet(Id,Nome,Cognome,CodiceFiscale,Qualifica,FileCurriculum,Email,IsContattabile,DataNascita,LuogoNascita);
        }

        protected override CMDWSXResponse deleteEntity(SecureWS ws) {
            return ws.ANRDelete(Id);
        }
        #endregion

        #endregion
        
        #region Sesso
        /// <summary>
        /// Computed on each read from CodiceFiscale and never stored or saved; yields "M" or "F",
        /// or "" when the code fails Check or GetInfos.
        /// </summary>
        public string Sesso {
            get {
                string strLuogoNascita = "";
                DateTime dataNascita = DateTime.MinValue;
                bool isMale = true;
                if (TCS.Lib.Data.Validation.CodiceFiscale.Check(this.CodiceFiscale)) {
                    if (TCS.Lib.Data.Validation.CodiceFiscale.GetInfos(this.CodiceFiscale, ref dataNascita, ref strLuogoNascita, ref  isMale)) {
                        return (isMale) ? "M" : "F";
                    } else return "";
                } else return "";

            }

        }
        /// <summary>
        /// Same derivation as the Sesso property, in method form; CMDARS.isCertificable treats its
        /// empty result as a missing sex.
        /// </summary>
        public string getSesso() {
            string strLuogoNascita = "";
            DateTime dataNascita = DateTime.MinValue;
            bool isMale = true;
            if (TCS.Lib.Data.Validation.CodiceFiscale.Check(this.CodiceFiscale)) {
                if (TCS.Lib.Data.Validation.CodiceFiscale.GetInfos(this.CodiceFiscale, ref dataNascita, ref strLuogoNascita, ref  isMale)) {
                    return (isMale) ? "M" : "F";
                } else return "";
            } else return "";
        }
        #endregion


        #region LuogoNascita

        /// <summary>
        /// Returns the birthplace decoded from CodiceFiscale, or "" when the code fails validation
        /// or decoding; the stored LuogoNascita is not consulted.
        /// </summary>
        public string getLuogoNascita() {
            string strLuogoNascita = "";
            DateTime dataNascita = DateTime.MinValue;
            bool isMale = true;
            if (TCS.Lib.Data.Validation.CodiceFiscale.Check(this.CodiceFiscale)) {
                if (TCS.Lib.Data.Validation.CodiceFiscale.GetInfos(this.CodiceFiscale, ref dataNascita, ref strLuogoNascita, ref  isMale)) {
                    return strLuogoNascita;
                } else return "";
            } else return "";
        }
        #endregion
        #region DataNascita
        /// <summary>
        /// Returns DateTime.MinValue on failure; callers compare against that value to detect a
        /// date that cannot be derived.
        /// </summary>
        public DateTime getDataNascita() {
            string strLuogoNascita = "";
            DateTime dataNascita = DateTime.MinValue;
            bool isMale = true;
            if (TCS.Lib.Data.Validation.CodiceFiscale.Check(this.CodiceFiscale)) {
                if (TCS.Lib.Data.Validation.CodiceFiscale.GetInfos(this.CodiceFiscale, ref dataNascita, ref strLuogoNascita, ref  isMale)) {
                    return dataNascita;
                } else return DateTime.MinValue;
            } else return  DateTime.MinValue;
        }
        #endregion
    }
}
