using System;
using System.Data;

namespace RenbeDor.Data
{
    /// <summary>Base of the model classes whose records are keyed by an integer Id.</summary>
    public abstract class POWCMDBaseId : POWCMDBase<int>
    {
        public int Id { get; set; }

        protected POWCMDBaseId()
        {
        }

        protected POWCMDBaseId(int id)
        {
            Id = id;
        }

        protected override void ResetData()
        {
            base.ResetData();
            Id = 0;
        }

        public override void Load(DataRow dr)
        {
            Id = Convert.ToInt32(dr["Id"]);
        }
    }
}
