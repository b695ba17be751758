using System;
using System.Data;
using RenbeDor.WELRIBEX;

namespace RenbeDor.Data
{
    /// <summary>
    /// What the model classes share: loading the first row that a service call returns, saving
    /// and deleting through the CMDCAT web service, and the last error met.
    /// </summary>
    public abstract class POWCMDBase<T> : TCS.Data.Model.CMDBase<T>
    {
        public string LastError { get; protected set; }

        protected POWCMDBase()
        {
            LastError = string.Empty;
        }

        protected virtual void ResetData()
        {
            LastError = string.Empty;
        }

        public abstract void Load(DataRow dr);

        /// <summary>
        /// Resets the data, calls the service and loads the first row it returns. False when the
        /// call fails (the data stay reset and LastError holds why); true when the service
        /// answered, with LastError set when it found no row.
        /// </summary>
        protected bool load(Func<SecureWS, CMDWSXResponse> getEntity)
        {
            try
            {
                ResetData();
                CMDWSXResponse resp;
                using (SecureWS ws = new SecureWS())
                    resp = getEntity(ws);
                if (!resp.Result)
                {
                    LastError = resp.ErrorDescription;
                    return false;
                }
                if (resp.DataSet.Tables.Count == 0 || resp.DataSet.Tables[0].Rows.Count == 0)
                    LastError = "Nessun record trovato";
                else
                    Load(resp.DataSet.Tables[0].Rows[0]);
                return true;
            }
            catch (Exception ex)
            {
                ResetData();
                LastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves through saveEntity and loads the row the service gives back, so a new record
        /// takes the key the service gave it.
        /// </summary>
        public bool Save()
        {
            return send(saveEntity, false);
        }

        /// <summary>Deletes through deleteEntity; the data are reset when it succeeds.</summary>
        public bool Delete()
        {
            return send(deleteEntity, true);
        }

        private bool send(Func<SecureWS, CMDWSXResponse> call, bool reset)
        {
            try
            {
                CMDWSXResponse resp;
                using (SecureWS ws = new SecureWS())
                    resp = call(ws);
                if (resp == null || !resp.Result)
                {
                    LastError = resp == null ? "Operazione non disponibile" : resp.ErrorDescription;
                    return false;
                }
                if (reset)
                    ResetData();
                else if (resp.DataSet != null && resp.DataSet.Tables.Count > 0 && resp.DataSet.Tables[0].Rows.Count > 0)
                    Load(resp.DataSet.Tables[0].Rows[0]);
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        protected abstract CMDWSXResponse saveEntity(SecureWS ws);

        protected virtual CMDWSXResponse deleteEntity(SecureWS ws)
        {
            return null;
        }
    }
}
