/*
 * Links a course to a profession and a discipline as an ARP row, and also carries a description
 * and a profession name. Reading goes through ETADisciplinaGet with the id, the description and
 * the profession id, while saving writes an ARP row through ARPSet. The static DeleteAllEtaOfAnc
 * removes every ARP row of a course and stops at the first call that fails.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System.Data;

namespace RenbeDor.Model
{
    public class CMDETA : POWCMDBaseId
    {
        public string Descrizione { get; set; }
        public int IdProfessione { get; set; }
        public string Professione { get; set; }
        public int IdCorso { get; set; }
        public int IdDisciplina { get; set; }
        public CMDETA() : base()
        {
            ResetData();
        }

        public CMDETA(int id, string descrizione, int idprofessione, string professione, int idcorso, int iddisciplina) : base(id)
        {
            Descrizione = descrizione;
            IdProfessione = idprofessione;
            Professione = professione;
            IdCorso = idcorso;
            IdDisciplina = iddisciplina;
        }

        /// <summary>
        /// Returns false as soon as the lookup or any single delete fails, and rows already deleted
        /// stay deleted. If no rows match it returns true.
        /// </summary>
        public static bool DeleteAllEtaOfAnc(int idCorso)
        {
            using (SecureWS ws = new SecureWS())
            {
                // ARPDelete takes the Id of one ARP row: the course's rows are deleted one by one.
                var resp = ws.ARPGet(0, idCorso);
                if (!resp.Result)
                    return false;
                // Select filters the returned table again on IdCorso in memory, so only this
                // course's rows are passed to ARPDelete.
                foreach (DataRow dr in resp.DataSet.Tables[0].Select("IdCorso = " + idCorso))
                    if (!ws.ARPDelete(int.Parse(dr["Id"].ToString())).Result)
                        return false;
                return true;
            }
        }

        protected override void ResetData()
        {
            base.ResetData();
            Descrizione = string.Empty;
            IdProfessione = 0;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            Descrizione = dr["Descrizione"].ToString();
            // Each numeric column is parsed from its ToString form. A DBNull gives an empty
            // string, which makes int.Parse throw a FormatException.
            IdProfessione = int.Parse(dr["IdProfessione"].ToString());
            IdCorso = int.Parse(dr["IdCorso"].ToString());
            IdDisciplina = int.Parse(dr["IdDisciplina"].ToString());
        }
        public bool Load(int id)
        {
            return Load(id, 0, string.Empty, 0, string.Empty, 0);
        }
        public bool Load (int id, int idcorso, string descrizione, int idprofessione, string professione, int iddisciplina)
        {
            // Only id, descrizione and idprofessione are passed to ETADisciplinaGet.
            return load((ws) => ws.ETADisciplinaGet(id, descrizione, idprofessione));
        }

        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            // Only the four ids are written. Descrizione and Professione are not part of the ARP
            // row.
            return ws.ARPSet(this.Id, this.IdCorso, this.IdProfessione, this.IdDisciplina);
        }
    }
}
