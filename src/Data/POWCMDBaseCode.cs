using System.Data;

namespace RenbeDor.Data
{
    /// <summary>Base of the model classes whose records are keyed by a text Code.</summary>
    public abstract class POWCMDBaseCode : POWCMDBase<string>
    {
        public string Code { get; set; }

        protected POWCMDBaseCode()
        {
        }

        protected POWCMDBaseCode(string code)
        {
            Code = code;
        }

        protected override void ResetData()
        {
            base.ResetData();
            Code = string.Empty;
        }

        public override void Load(DataRow dr)
        {
            Code = dr["Code"].ToString();
        }
    }
}
