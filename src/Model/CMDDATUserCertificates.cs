/*
 * Models a certificate file record that covers a span from FromYear to ToYear for a user, stored
 * through SecureWS. Save first uploads the file bytes under FileName into the folder named by the
 * CertificateFolder configuration value. Only after the upload succeeds does it write the record
 * and reload it by the Id the service returns. A static helper makes the same set call without an
 * instance and returns the first result table or null.
 */
using RenbeDor.Data;
using RenbeDor.WELRIBEX;
using System;
using System.Data;
using System.IO;

namespace RenbeDor.Model
{
    public class CMDDATUserCertificates : POWCMDBaseId
    {
        public int UserId { get; set; }
        public int FromYear { get; set; }
        public int ToYear { get; set; }
        public string FileName { get; set; }
        public bool IsFullCertificate { get; set; }
        public bool Sent { get; set; }

        public CMDDATUserCertificates() : base()
        {
            ResetData();
        }

        public CMDDATUserCertificates(int m_Id, int m_UserId, int m_FromYear, int m_ToYear, string m_FileName, bool m_IsFullCertificate, bool m_Sent)
            : base(m_Id)
        {

            this.UserId = m_UserId;
            this.FromYear = m_FromYear;
            this.ToYear = m_ToYear;
            this.FileName = m_FileName;
            this.IsFullCertificate = m_IsFullCertificate;
            this.Sent = m_Sent;
        }
        protected override void ResetData()
        {
            base.ResetData();
            this.UserId = 0;
            this.FromYear = 0;
            this.ToYear = 0;
            this.FileName = "";
            this.IsFullCertificate = false;
            this.Sent = false;
        }
        public override void Load(DataRow dr)
        {
            base.Load(dr);
            // UserId is read from the "UserCode" column, not from a column named UserId.
            this.UserId = System.Convert.ToInt32(dr["UserCode"]);
            this.FromYear = System.Convert.ToInt32(dr["FromYear"]);
            this.ToYear = System.Convert.ToInt32(dr["ToYear"]);
            this.FileName = dr["FileName"].ToString();
            this.IsFullCertificate = (bool)dr["IsFullCertificate"];
            this.Sent = (bool)dr["Sent"];
        }



        /// <summary>
        /// Returns null both when the service reports failure and when any exception is raised, so
        /// a null result does not say which of the two happened.
        /// </summary>
        public static DataTable CMDDATUserCertificateSet(int Id, int UserId, int FromYear, int ToYear, string FileName, bool IsFullCertificate, bool sent)
        {
            try
            {
                SecureWS ws = new SecureWS();

                CMDWSXResponse wsxresp = ws.CMDDATUserCertificateSet(Id, UserId, FromYear, ToYear, FileName, IsFullCertificate, sent);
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

        public bool Load(int id)
        {
            // Only the id is set. The numeric filters are 0, FileName is empty, and the two flag
            // filters are -1.
            return this.load((ws) => ws.CMDDATUserCertificateGet(id, 0, 0, 0, string.Empty, -1, -1));
        }

        public CMDWSXResponse Save(byte[] filebyte)
        {
            var ws = new SecureWS();
            // errMsg starts out holding the folder path and is then passed by reference into
            // FileUpload.
            string errMsg = ws.GetConfig("CertificateFolder");
            if (ws.FileUpload(filebyte, System.IO.Path.Combine(ws.GetConfig("CertificateFolder"), FileName), true, ref errMsg))
            {
                var resp = saveEntity(ws);
                // The record is reloaded only on success, using the Id in the first row of the
                // first table. The (int) unbox requires that value to be boxed as an int.
                if (resp.Result)
                    Load((int)resp.DataSet.Tables[0].Rows[0]["Id"]);
                return resp;
            }
            // A failed upload returns null and no record is written. This is distinct from a
            // non-null response whose Result is false.
            return null;
        }

        protected override CMDWSXResponse saveEntity(SecureWS ws)
        {
            return ws.CMDDATUserCertificateSet(this.Id, this.UserId, this.FromYear, this.ToYear, this.FileName, this.IsFullCertificate, this.Sent);
        }
    }
}
