/*
 * Model of a front-page message keyed by an integer Id: it holds a spooler message Id, a display
 * type and an image name. It resets these to 0 and empty, loads them from a service row, fetches
 * by Id through FirstMessageGet and saves through FirstMessageSet.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;

namespace RenbeDor.Model
{
    /// <summary>
    /// Messaggio in prima pagina.
    /// </summary>
    public class CMDFirstMessage : POWCMDBaseId
    {
        public int MessageSpoolerId { get; set; }
        public int VisualizzationType { get; set; }
        public string MessageImage { get; set; }
        public CMDFirstMessage() : base()
        {
            ResetData();
        }

        protected override void ResetData()
        {
            base.ResetData();
            MessageSpoolerId = 0;
            VisualizzationType = 0;
            MessageImage = string.Empty;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            // A null column becomes 0, the same value a reset object holds.
            MessageSpoolerId = dr["MessageSpoolerId"] == DBNull.Value ? 0 : Convert.ToInt32(dr["MessageSpoolerId"]);
            VisualizzationType = dr["VisualizzationType"] == DBNull.Value ? 0 : Convert.ToInt32(dr["VisualizzationType"]);
            MessageImage = dr["MessageImage"].ToString();
        }
        public bool Load(int id)
        {
            // Only id has a real value; the other three arguments are passed as 0.
            return load((ws) => ws.FirstMessageGet(id, 0, 0, 0));
        }
        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            // Save reloads the row returned by this call, so a new message takes the Id the
            // service assigned.
            return ws.FirstMessageSet(this.Id, this.MessageSpoolerId, this.VisualizzationType, this.MessageImage);
        }
    }
}
