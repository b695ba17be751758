/*
 * Links a course to one profession and discipline pair. The pair is loaded through ARPGet or from
 * a DataRow and written through ARPSet and ARPDelete.
 */
using TCS.Data.Model;
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using TCS.Data;
namespace RenbeDor.Model {
    public class CMDARP : POWCMDBaseId {
        public CMDARP() : base() { }

        public CMDARP(int id, int idcorso, int idprofessione, int iddisciplina) : base(id) {
            IdCorso = idcorso;
            IdProfessione = idprofessione;
            IdDisciplina = iddisciplina;
        }

        #region Properties
        public int IdCorso { get; set; }
        public int IdProfessione { get; set; }
        public int IdDisciplina { get; set; }
        #endregion

        #region Methods
        #region Retrieve/Save data
        protected override void ResetData() {
            base.ResetData();
            IdCorso = 0;
            IdProfessione = 0;
            IdDisciplina = 0;
        }

        /// <summary>
        /// All three columns go through int.Parse on their string form, so each must hold an
        /// integer.
        /// </summary>
        public override void Load(System.Data.DataRow dr) {
            base.Load(dr);
            IdCorso = int.Parse(dr["IdCorso"].ToString());
            IdProfessione = int.Parse(dr["IdProfessione"].ToString());
            IdDisciplina = int.Parse(dr["IdDisciplina"].ToString());
        }

        /// <summary>
        /// Looks up by id with the course filter set to 0.
        /// </summary>
        public bool Load(int id) {
            return Load(id, 0);
        }

        public bool Load(int id, int idcorso) {
            return load((ws) => ws.ARPGet(id, idcorso));
        }
        #endregion

        #region Save
        protected override CMDWSXResponse saveEntity(SecureWS ws) {
            return ws.ARPSet(Id,IdCorso,IdProfessione,IdDisciplina);
        }

        protected override CMDWSXResponse deleteEntity(SecureWS ws) {
            return ws.ARPDelete(Id);
        }
        #endregion

        #endregion
    }
}
