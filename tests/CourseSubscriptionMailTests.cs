/*
 * Checks the course subscription mail. Sending queues one mail for the participant and one copy
 * for the secretary address, each holding template parameters and report data. It also writes the
 * participant's two image files under the course folder of the spool. The second test covers
 * template rendering, the session list HTML for one workshop or none, a participant using the
 * non-ECM template, and the error when no participant is given.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using RenbeDor.Emails;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CourseSubscriptionMailTests
    {
        /// <summary>
        /// Spool root of the shared service, where participant images are written.
        /// </summary>
        readonly string spool;

        public CourseSubscriptionMailTests(ServiceFixture service)
        {
            spool = service.Service.SpoolRoot;
        }

        /// <summary>
        /// Assert.Single fails unless exactly one queued mail matches both address and template, so
        /// each address must be unique to its run.
        /// </summary>
        static DataRow QueuedMail(string address, string template)
        {
            return Assert.Single(CMDCommon.MailBoxGet(0, address, template, string.Empty, -1, false).Rows.Cast<DataRow>());
        }

        [Fact]
        public void SubscriptionMailIsQueuedWithTheReportAttached()
        {
            var anp = ParticipantMailTests.NewParticipant(2, 3, 4);
            // A random address makes the secretary copy the only mail queued for it.
            string secretary = Guid.NewGuid().ToString("N") + "@example.it";
            // An empty result means no errors; the participant is passed by id, with the object
            // argument left null.
            Assert.Empty(SpoolerUtils.Send_CourseSubscriptionMail(anp.Id, null, null, null, true, secretary, true, null, "Portale ECM"));

            DataRow mail = QueuedMail(anp.Mail, "iscrizioneCorso.html");
            // The stored parameters are rendered into the template again, and the result must
            // equal what the participant's own page method builds.
            string html = SpoolerUtils.GetParametrizedHtml("iscrizioneCorso.html", mail["Parameters"].ToString());
            Assert.Contains("LBLWelcome: Gentile Dott. Bianchi", html);
            Assert.Contains("TXBCodFiscale: " + anp.CodiceFiscale, html);
            Assert.Contains("OVERBOOKING: Essendo stato raggiunto", html);
            Assert.Contains("Workshop di medicina generale", html);
            Assert.Contains("BARCODE: http://localhost:8088/spool/Corsi/2/Partecipanti/" + anp.Id + ".jpeg", html);
            Assert.Equal(html, anp.GetHTMLofScheda());
            // A single-byte encoding maps every byte to one character, so the binary report can be
            // searched as text.
            string report = Encoding.GetEncoding("ISO-8859-1").GetString((byte[])mail["Data"]);
            Assert.StartsWith("%PDF", report);
            Assert.Contains(anp.CodiceFiscale, report);
            Assert.True(File.Exists(Path.Combine(spool, "Corsi", "2", "Partecipanti", anp.Id + ".jpeg")));
            Assert.True(File.Exists(Path.Combine(spool, "Corsi", "2", "Partecipanti", "qr_" + anp.Id + ".jpeg")));

            DataRow copy = QueuedMail(secretary, "iscrizioneCorso.html");
            // Parameters are stored as name%%%value pairs, so the secretary copy is checked on the
            // raw string for its own greeting.
            Assert.Contains("LBLWELCOME%%%Alla c.a. della Segreteria Organizzativa Segreteria ECM - OMCeO Salerno", copy["Parameters"].ToString());
            // Both mails carry the same attachment bytes.
            Assert.Equal(mail["Data"], copy["Data"]);
        }

        [Fact]
        public void TemplatesSessionsAndMissingParticipant()
        {
            Assert.NotEqual(string.Empty, SpoolerUtils.GetParametrizedHtml("usermailverification.html", "BODY%%%a###LINK%%%b"));
            // A repeated parameter name makes rendering return an empty string.
            Assert.Equal(string.Empty, SpoolerUtils.GetParametrizedHtml("usermailverification.html", "BODY%%%a###BODY%%%b"));

            // The second argument picks a workshop: with 3 that workshop joins the plenary
            // session, and with 0 no workshop is listed.
            string chosen = SpoolerUtils.GetHtml_SessionList(2, 3);
            Assert.Contains("Sessione plenaria", chosen);
            Assert.Contains("Workshop di medicina generale", chosen);
            Assert.DoesNotContain("Workshop di cardiologia", chosen);
            string none = SpoolerUtils.GetHtml_SessionList(2, 0);
            Assert.Contains("Sessione plenaria", none);
            Assert.DoesNotContain("Workshop", none);

            var nonEcm = ParticipantMailTests.NewParticipant(3, 0, 1);
            Assert.Empty(SpoolerUtils.Send_CourseSubscriptionMail(0, nonEcm, null, null, true, null, false, null, "Portale ECM"));
            QueuedMail(nonEcm.Mail, "iscrizioneCorsoNonEcm.html");

            // With neither an id nor a participant object, the call throws ArgumentException.
            Assert.Throws<ArgumentException>(() => SpoolerUtils.Send_CourseSubscriptionMail(0, null, null, null, true, null, false, null, "Portale ECM"));
        }
    }
}
