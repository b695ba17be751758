/*
 * Models a user's request for a PEC mailbox. It holds the applicant's personal and company data,
 * the requested mailbox name, domain and password, and a status. Instances load by id and save
 * through the inherited helpers over SecureWS. Two static members call the service directly: one
 * writes a request without an instance, and the other asks the service to add a notification for a
 * request id. RequestStatusId is what gets saved, while RequestStatus is display text that comes
 * only from a loaded row.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDDATUserPECRequest : POWCMDBaseId
    {
        public int UserId { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string CodiceFiscale { get; set; }
        public string RagioneSociale { get; set; }
        public string PartitaIVA { get; set; }
        public string Indirizzo { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string CAP { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
        public string CasellaEmailPEC { get; set; }
        public string DominioCasellaPEC { get; set; }
        public string PasswordCasellaPEC { get; set; }
        public int RequestStatusId { get; set; }
        /// <summary>
        /// Only Load(DataRow) sets this, because the setter is private. The constructors do not set
        /// it and ResetData does not clear it, and saveEntity does not send it.
        /// </summary>
        public string RequestStatus { get; private set; }

        public CMDDATUserPECRequest() : base()
        {
            ResetData();
        }

        public CMDDATUserPECRequest(int m_Id, int m_UserId, string m_Nome, string m_Cognome, string m_CodiceFiscale, string m_RagioneSociale, string m_PartitaIVA, string m_Indirizzo, string m_Comune, string m_Provincia, string m_CAP, string m_Email, string m_Telefono, string m_CasellaEmailPEC, string m_DominioCasellaPEC, string m_PasswordCasellaPEC, int  m_RequestStatusId)
            : base(m_Id)
        {

            this.UserId = m_UserId;
            this.Nome = m_Nome;
            this.Cognome = m_Cognome;
            this.CodiceFiscale = m_CodiceFiscale;
            this.RagioneSociale = m_RagioneSociale;
            this.PartitaIVA = m_PartitaIVA;
            this.Indirizzo = m_Indirizzo;
            this.Comune = m_Comune;
            this.Provincia = m_Provincia;
            this.CAP = m_CAP;
            this.Email = m_Email ;
            this.Telefono = m_Telefono ;
            this.CasellaEmailPEC = m_CasellaEmailPEC;
            this.DominioCasellaPEC = m_DominioCasellaPEC;
            this.PasswordCasellaPEC = m_PasswordCasellaPEC;
            this.RequestStatusId = m_RequestStatusId;

            this.LastError = string.Empty;

        }
        protected override void ResetData()
        {
            base.ResetData();
            this.UserId = 0;
            this.Nome = "";
            this.Cognome ="";
            this.CodiceFiscale = "";
            this.RagioneSociale = "";
            this.PartitaIVA = "";
            this.Indirizzo = "";
            this.Comune = "";
            this.Provincia = "";
            this.CAP = "";
            this.Email = "";
            this.Telefono = "";
            this.CasellaEmailPEC = "";
            this.DominioCasellaPEC = "";
            this.PasswordCasellaPEC = "";
            this.RequestStatusId = 0;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            // UserId and RequestStatusId go through Convert.ToInt32, so a DBNull in either throws.
            // The text columns instead become empty strings.
            this.UserId = Convert.ToInt32(dr["UserId"]);
            this.Nome = dr["Nome"].ToString();
            this.Cognome = dr["Cognome"].ToString();
            this.CodiceFiscale = dr["CodiceFiscale"].ToString();
            this.RagioneSociale = dr["RagioneSociale"].ToString();
            this.PartitaIVA = dr["PartitaIVA"].ToString();
            this.Indirizzo = dr["Indirizzo"].ToString();
            this.Comune = dr["Comune"].ToString();
            this.Provincia = dr["Provincia"].ToString();
            this.CAP = dr["CAP"].ToString();
            this.Email = dr["Email"].ToString();
            this.Telefono = dr["Telefono"].ToString();
            this.CasellaEmailPEC = dr["CasellaEmailPEC"].ToString();
            this.DominioCasellaPEC = dr["DominioCasellaPEC"].ToString();
            this.PasswordCasellaPEC = dr["PasswordCasellaPEC"].ToString();
            this.RequestStatusId = System.Convert.ToInt32(dr["RequestStatusId"]);
            this.RequestStatus = dr["RequestStatus"].ToString();
        }


        /// <summary>
        /// Takes its arguments in the same order as saveEntity. It returns null when the service
        /// reports failure or when any exception is raised.
        /// </summary>
        public static DataTable CMDDATUserPECRequestSet(int Id, int UserId, string Nome, string Cognome, string CodiceFiscale, string RagioneSociale, string PartitaIVA, string Indirizzo, string Comune, string Provincia, string CAP, string Email, string Telefono, string CasellaEmailPEC, string DominioCasellaPEC, string PasswordCasellaPEC, int RequestStatusId)
        {
            try
            {
                CMDWSXResponse wsxresp;
                // The using block covers only this one call, so the service object is disposed
                // before the response is examined.
                using (SecureWS ws = new SecureWS())
                    wsxresp = ws.CMDDATUserPECRequestSet(Id, UserId, Nome, Cognome, CodiceFiscale, RagioneSociale, PartitaIVA, Indirizzo, Comune, Provincia, CAP, Email, Telefono, CasellaEmailPEC, DominioCasellaPEC, PasswordCasellaPEC, RequestStatusId);
                if (!wsxresp.Result)
                {
                    return null;
                }

                return wsxresp.DataSet.Tables[0];

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the service's Result. Any exception also gives false, so false covers both a
        /// refusal and a failed call.
        /// </summary>
        public static bool AddPECNotification(int PECReqId)
        {
            try
            {
                CMDWSXResponse wsxresp;
                using (SecureWS ws = new SecureWS())
                    wsxresp = ws.AddPECNotification(PECReqId);
                return wsxresp.Result;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Load(int id)
        {
            // Only the id is set. The other numeric filters are 0 and every text filter is empty.
            return this.load((ws) => ws.CMDDATUserPECRequestGet(id, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.CMDDATUserPECRequestSet(this.Id, this.UserId , this.Nome, this.Cognome, this.CodiceFiscale, this.RagioneSociale, this.PartitaIVA, this.Indirizzo, this.Comune, this.Provincia, this.CAP, this.Email, this.Telefono, this.CasellaEmailPEC, this.DominioCasellaPEC, this.PasswordCasellaPEC, this.RequestStatusId);
        }
    }
}
