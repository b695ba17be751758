// Stand-in for the CMDCAT web service: a participant's access to a course session (the APT
// flags), the certificates sent, and the enumerations.
using System;
using System.Data;
using System.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        /// <summary>
        /// The access of the course's participant with that fiscal code to a session of the
        /// course: "I" raises the participant's access flag, "O" lowers it, any other mode only
        /// reads it. The answer is the participant's flags for the session.
        /// </summary>
        Reply SessionUserAccess(Args args)
        {
            int course = args.Int("CourseId"), session = args.Int("sessionId");
            string mode = args.Text("inout");
            var anp = data.Tables["ANP"].Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["IdCorso"] == course
                && string.Equals(r["CodiceFiscale"].ToString(), args.Text("authenticationKey"), StringComparison.OrdinalIgnoreCase));
            var acs = RowOfKey("ACS", session);
            if (anp == null || acs == null || (int)acs["IdCorso"] != course)
                return Reply.Fail("Partecipante o sessione non del corso");
            var apt = data.Tables["APT"];
            Func<DataRow[]> flags = () => apt.Rows.Cast<DataRow>()
                .Where(r => r["IdSessioneCorso"].Equals(session) && r["IdPartecipante"].Equals(anp["Id"])).ToArray();
            if (mode == "O")
                foreach (var flag in flags().Where(r => r["In_Out"].ToString() == "I"))
                    apt.Rows.Remove(flag);
            else if (mode == "I" && !flags().Any(r => r["In_Out"].ToString() == "I"))
                apt.Rows.Add(NextId(apt), session, anp["Id"], "I", 1);
            return Reply.Rows(Plain(apt, flags()));
        }

        /// <summary>
        /// The certificates sent for a course, to its participants or (isRelatore) its speakers;
        /// idPartecipante, when above 0, narrows them to one.
        /// </summary>
        Reply ANCSentCeritficatesGet(Args args)
        {
            var table = data.Tables["CertificatoInviato"];
            int course = args.Int("idCorso"), participant = args.Int("idPartecipante");
            bool speakers = args.Text("isRelatore") == "true";
            return Reply.Rows(Plain(table, table.Rows.Cast<DataRow>().Where(r => (int)r["IdCorso"] == course
                && (bool)r["IsRelatore"] == speakers && (participant <= 0 || (int)r["IdPartecipante"] == participant))));
        }

        /// <summary>The rows of the table that the first name names (the library asks one at a time).</summary>
        Reply UTLGetEnum(Args args)
        {
            string name = args.Items("TableNames").FirstOrDefault();
            if (name == null || !data.Tables.Contains(name))
                return Reply.Fail("Tabella non disponibile: " + name);
            return Reply.Rows(Plain(data.Tables[name], data.Tables[name].Rows.Cast<DataRow>()));
        }
    }
}
