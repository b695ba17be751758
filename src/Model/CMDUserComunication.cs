/*
 * Reads and deletes user communication records through SecureWS.RestCall, which takes a JSON list
 * of key/value parameters naming an action and a controller. Load(int) and the full Load build a
 * CMDDATUserComunicationGet request with only the filters that are set. Load(DataRow) maps the
 * returned columns onto the properties. deleteEntity and Elimina send CMDDATUserComunicationDelete
 * for an id.
 */
using RenbeDor.Data;
using System;
using System.Collections.Generic;
using System.Data;
using TCS.Data.Model;

namespace RenbeDor.Model
{

    public class CMDUserComunication : POWCMDBaseId
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public string Body { get; set; }
        public string Indirizzo { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// DateTime.MinValue marks an unset date, both after ResetData and as the no-filter value
        /// in Load.
        /// </summary>
        public DateTime InsertDate { get; set; }

        public CMDUserComunication()
        {
            ResetData();
        }

        /// <summary>
        /// Sets the properties directly without a service call; the id also goes to the base
        /// constructor.
        /// </summary>
        public CMDUserComunication(int id, string username, string emailaddress, string body, string indirizzo, string telefono, DateTime insertdate) : base(id)
        { 
            Id = id;
            UserName = username;
            EmailAddress = emailaddress;
            Body = body;
            Indirizzo = indirizzo;
            Telefono = telefono;
            InsertDate = insertdate;
        }

        protected override void ResetData()
        {
            base.ResetData();
            
            Id = 0;
            UserName = string.Empty;
            EmailAddress = string.Empty;
            Body = string.Empty;
            Indirizzo = string.Empty;
            Telefono = string.Empty;
            InsertDate = DateTime.MinValue;
        }

        public override void Load(DataRow dr)
        {
            // All seven columns are needed: Convert.ToInt32 and Convert.ToDateTime throw on
            // DBNull, while ToString turns DBNull text into an empty string.
            Id = Convert.ToInt32(dr["Id"]);
            UserName = dr["UserName"].ToString();
            EmailAddress = dr["EmailAddress"].ToString();
            Body = dr["Body"].ToString();
            Indirizzo = dr["Indirizzo"].ToString();
            Telefono = dr["Telefono"].ToString();
            InsertDate = Convert.ToDateTime(dr["InsertDate"]);
        }

        public bool Load(int id)
        {
            // Only the id can reach the request, because the empty strings and MinValue are all
            // skipped by the filter checks; e.g. Load(5) sends action, controller and Id 5.
            return this.Load(id, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue );
        }

        public bool Load(int id, string username, string emailaddress, string body, string indirizzo, string telefono, DateTime insertdate )
        {
            return load(delegate (RenbeDor.WELRIBEX.SecureWS ws)
            {
                List<CMDCommon.Parametro> lst = new List<CMDCommon.Parametro>();
                lst.Add(new CMDCommon.Parametro { paramkey = "action", paramvalue = "POST" });
                lst.Add(new CMDCommon.Parametro { paramkey = "controller", paramvalue = "CMDDATUserComunicationGet" });
                // Each filter is added only when set: an id above zero, non-empty text, or a date
                // later than MinValue. Text arguments must not be null, since .Length would throw.
                if (id > 0) lst.Add(new CMDCommon.Parametro { paramkey = "Id", paramvalue = id.ToString() });
                if (username.Length > 0) lst.Add(new CMDCommon.Parametro { paramkey = "username", paramvalue = username });
                if (emailaddress.Length > 0) lst.Add(new CMDCommon.Parametro { paramkey = "emailaddress", paramvalue = emailaddress });
                if (body.Length > 0) lst.Add(new CMDCommon.Parametro { paramkey = "body", paramvalue = body });
                if (indirizzo.Length > 0) lst.Add(new CMDCommon.Parametro { paramkey = "indirizzo", paramvalue = indirizzo });
                if (telefono.Length > 0) lst.Add(new CMDCommon.Parametro { paramkey = "telefono", paramvalue = telefono });
                // Format s gives the sortable form yyyy-MM-ddTHH:mm:ss without a time zone.
                if (insertdate > DateTime.MinValue) lst.Add(new CMDCommon.Parametro { paramkey = "insertdate", paramvalue = insertdate.ToString("s") });
                // Newtonsoft serializes the list as a JSON array of Parametro objects, which
                // RestCall receives as its single argument.
                var restparams = Newtonsoft.Json.JsonConvert.SerializeObject(lst);
                return ws.RestCall(restparams);
            });
        }

        protected override RenbeDor.WELRIBEX.CMDWSXResponse saveEntity(RenbeDor.WELRIBEX.SecureWS ws)
        {
            return null;
        }

        protected override RenbeDor.WELRIBEX.CMDWSXResponse deleteEntity(RenbeDor.WELRIBEX.SecureWS ws)
        {
            List<CMDCommon.Parametro> lst = new List<CMDCommon.Parametro>();
            lst.Add(new CMDCommon.Parametro { paramkey = "action", paramvalue = "POST" });
            lst.Add(new CMDCommon.Parametro { paramkey = "controller", paramvalue = "CMDDATUserComunicationDelete" });
            // Uses the instance's Id, so the object must first be loaded or constructed with that
            // id.
            lst.Add( new CMDCommon.Parametro { paramkey = "Id", paramvalue = Id.ToString() } );
            var restparams = Newtonsoft.Json.JsonConvert.SerializeObject(lst);
            return ws.RestCall(restparams);
        }

        /// <summary>
        /// Sends the same delete payload as deleteEntity but for an explicit id. It uses its own
        /// SecureWS instance, which the using block disposes after the call, and returns the
        /// response rather than a boolean.
        /// </summary>
        public RenbeDor.WELRIBEX.CMDWSXResponse Elimina(int id)
        {
            List<CMDCommon.Parametro> lst = new List<CMDCommon.Parametro>();
            lst.Add(new CMDCommon.Parametro { paramkey = "action", paramvalue = "POST" });
            lst.Add(new CMDCommon.Parametro { paramkey = "controller", paramvalue = "CMDDATUserComunicationDelete" });
            lst.Add(new CMDCommon.Parametro { paramkey = "Id", paramvalue = id.ToString() });
            var restparams = Newtonsoft.Json.JsonConvert.SerializeObject(lst);
            using (RenbeDor.WELRIBEX.SecureWS ws = new RenbeDor.WELRIBEX.SecureWS())
                return ws.RestCall(restparams);
        }
    }
}
