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

        public static bool DeleteAllEtaOfAnc(int idCorso)
        {
            using (SecureWS ws = new SecureWS())
            {
                var resp = ws.ARPDelete(idCorso);
                return resp.Result;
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
            IdProfessione = int.Parse(dr["IdProfessione"].ToString());
        }
        public bool Load(int id)
        {
            return Load(id, 0, string.Empty, 0, string.Empty, 0);
        }
        public bool Load (int id, int idcorso, string descrizione, int idprofessione, string professione, int iddisciplina)
        {
            return load((ws) => ws.ETADisciplinaGet(id, descrizione, idprofessione));
        }

        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.ARPSet(this.Id, this.IdCorso, this.IdProfessione, this.IdDisciplina);
        }
    }
}
