// Stand-in for the CMDCAT web service: the mails it queues. Nothing is sent: a mail is a row of
// the MailBox table (address, template, parameters as KEY%%%value###..., attachment data).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        /// <summary>Adds the attachment data (and the other values) to a queued mail, by its id.</summary>
        Reply MailBoxSetAtt(Args args)
        {
            var table = data.Tables["MailBox"];
            if (RowOfKey("MailBox", args.Int("id")) == null)
                return Reply.Fail("Mail non trovata: " + args.Int("id"));
            return Reply.Rows(Plain(table, new[] { Set(table, args) }));
        }

        /// <summary>The mail that confirms a participant's access to a session of the course.</summary>
        Reply SessionUserAccessMail(Args args)
        {
            return Reply.Of(QueueSessionMail(args.Int("CourseId"), args.Int("sessionId"), args.Int("idanp"), "accessoSessione.html") != null);
        }

        /// <summary>Queues the session's certificate for the participant and records it as sent.</summary>
        Reply SendMailAttestatoSessione(Args args)
        {
            int course = args.Int("CourseId"), session = args.Int("SessionId"), participant = args.Int("anpid");
            var mail = QueueSessionMail(course, session, participant, "attestatoSessione.html");
            if (mail == null)
                return Reply.Of(false);
            var sent = data.Tables["CertificatoInviato"];
            sent.Rows.Add(NextId(sent),
                course, session, participant, false, mail["Id"], mail["EmailAddress"]);
            return Reply.Of(true);
        }

        /// <summary>
        /// The participants of a course; with getOnlyLastAdmitted, only the last one admitted
        /// (the latest subscription not over quota, TipoStatoIscrizione 4): the one to notify
        /// when a place frees up.
        /// </summary>
        Reply ANPByANCGet(Args args)
        {
            var table = data.Tables["ANP"];
            var rows = table.Rows.Cast<DataRow>().Where(r => r["IdCorso"].Equals(args.Int("idCorso")))
                .OrderBy(r => r["DataInserimento"] as DateTime? ?? DateTime.MinValue).ThenBy(r => (int)r["Id"]).ToList();
            if (args.Text("getOnlyLastAdmitted") == "true")
                rows = rows.Where(r => (int)r["TipoStatoIscrizione"] != 4).Reverse().Take(1).ToList();
            return Reply.Rows(Plain(table, rows));
        }

        /// <summary>
        /// Queues a mail about a session to a participant of the course; null when the participant
        /// or the session is not the course's.
        /// </summary>
        DataRow QueueSessionMail(int course, int session, int participant, string template)
        {
            var anp = RowOfKey("ANP", participant);
            var acs = RowOfKey("ACS", session);
            var anc = RowOfKey("ANC", course);
            if (anp == null || acs == null || anc == null || (int)anp["IdCorso"] != course || (int)acs["IdCorso"] != course)
                return null;
            return QueueMailRow(anp["Mail"].ToString(), template, new Dictionary<string, string>
            {
                { "ENTE", settings["ApplicationName"] },
                { "LBLTITLE", anc["Titolo"].ToString() },
                { "SESSIONE", acs["Descrizione"].ToString() },
                { "LBLWELCOME", "Gentile " + anp["Cognome"] + " " + anp["Nome"] },
            });
        }

        DataRow QueueMailRow(string address, string template, IDictionary<string, string> parameters)
        {
            var table = data.Tables["MailBox"];
            var row = table.NewRow();
            row["Id"] = NextId(table);
            row["EmailAddress"] = address;
            row["TemplateFileName"] = template;
            row["Parameters"] = string.Join("###", parameters.Select(p => p.Key + "%%%" + p.Value));
            table.Rows.Add(row);
            return row;
        }
    }
}
