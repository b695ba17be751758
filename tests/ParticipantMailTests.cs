/*
 * Tests that mails are queued with the right rendered content. Each test triggers a SpoolerUtils
 * send, then reads the mailbox back through CMDCommon.MailBoxGet and renders each row's Parameters
 * into its template, so assertions match the final HTML. NewParticipant and Queued are shared
 * helpers, also used by SessionAccessTests. Every test creates fresh participants with unique
 * fiscal codes and addresses, so earlier mails in the shared spool do not affect the counts.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Emails;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    /// <summary>
    /// Being in the "service" collection gives these tests the one shared ServiceFixture, and xUnit
    /// runs them one after another rather than in parallel with the other classes of the
    /// collection.
    /// </summary>
    [Collection("service")]
    public class ParticipantMailTests
    {
        /// <summary>
        /// The fixture is taken only so xUnit starts the service before these tests run; the
        /// instance is not kept.
        /// </summary>
        public ParticipantMailTests(ServiceFixture service)
        {
        }

        /// <summary>A new participant of the course, with a fiscal code and a mail address of its own.</summary>
        internal static CMDANP NewParticipant(int course, int session, int status)
        {
            // The 32 hex characters of a GUID are cut to 16 and uppercased, giving a code unique
            // to each call; lowercased, the same code forms the mail address, so Queued by address
            // finds only this participant's mails.
            string code = Guid.NewGuid().ToString("N").Substring(0, 16).ToUpper();
            var anp = new CMDANP { IdCorso = course, IdSessioneCorso = session, Nome = "Paolo", Cognome = "Bianchi", CodiceFiscale = code, Sesso = "M", Mail = code.ToLower() + "@example.it",
                TipoProfessione = 1, TipoDisciplina = 10, TipoStatoIscrizione = status, DataNascita = new DateTime(1980, 1, 1), DataInserimento = DateTime.Now };
            // A failed Save stops the test here with LastError as the message, instead of letting
            // later assertions fail for an unclear reason.
            Assert.True(anp.Save(), anp.LastError);
            return anp;
        }

        /// <summary>The mails queued to the address with the template, rendered with their parameters.</summary>
        internal static string[] Queued(string address, string template)
        {
            // Each mailbox row's Parameters text is rendered into the named template, in row
            // order. An empty table gives an empty array, which the Assert.Empty checks rely on.
            return CMDCommon.MailBoxGet(0, address, template, string.Empty, -1, false).Rows.Cast<DataRow>()
                .Select(r => SpoolerUtils.GetParametrizedHtml(template, r["Parameters"].ToString())).ToArray();
        }

        [Fact]
        public void QueuedMailsCarryTheirTemplatesParameters()
        {
            // A fresh GUID address ensures that Assert.Single sees only the verification mail from
            // this call.
            var user = new CMDDATUser { CodiceFiscale = "VRDLCU80A01H703X", Nome = "Luca", Cognome = "Verdi", Sesso = "M", Mail = Guid.NewGuid().ToString("N") + "@example.it" };
            Assert.True(SpoolerUtils.Send_UserMailVerificationMail(user));
            string verification = Assert.Single(Queued(user.Mail, "usermailverification.html"));
            Assert.Contains("<title>Portale ECM: verifica", verification);
            Assert.Contains("BODY: Gentile Verdi Luca", verification);
            Assert.Contains("LINK: http://localhost:8088/Views/ExtOp.aspx?op=", verification);

            // Course 2 and session 3 come from the service's data; the assertions below expect
            // course 2's title, "Aggiornamento in medicina generale".
            var anp = NewParticipant(2, 3, 2);
            SpoolerUtils.Send_CourseParticipantCancellationMail(anp);
            // The cancellation notice goes to a fixed organisation address, which other runs may
            // also fill, so the predicate form of Assert.Single requires exactly one mail that
            // names this participant's fiscal code and ignores the rest.
            Assert.Single(Queued("ecm@omceo-salerno.example.it", "courseparticipantcancellation.html"), html => html.Contains("USER_SPECS: Bianchi Paolo (" + anp.CodiceFiscale + ")")
                && html.Contains("cancellazione dal corso Aggiornamento in medicina generale") && html.Contains("COURSE_LINK: http://localhost:8088/Views/Eventi/Corso.aspx?corso=2"));

            SpoolerUtils.Send_AnnullamentoMail(anp.Id, "Corso rinviato", "Il corso è rinviato a settembre.", "Rinvio");
            string cancelled = Assert.Single(Queued(anp.Mail, "messageStandardTemplateCorso.html"));
            Assert.Contains("<title>Aggiornamento in medicina generale: Corso rinviato</title>", cancelled);
            Assert.Contains("BODY: Il corso è rinviato a settembre.", cancelled);
        }

        [Fact]
        public void OverbookingMailGoesOnceToTheLastAdmittedWithItsOwnLinks()
        {
            // A new course keeps this test's participants apart from those of other courses; the
            // Id it has after Save is what the participants are attached to.
            var course = new CMDANC { Titolo = "Corso con overbooking", DataInizio = new DateTime(2026, 11, 1), DataFine = new DateTime(2026, 11, 1) };
            course.SetAsNew();
            Assert.True(course.Save(), course.LastError);
            var leaving = NewParticipant(course.Id, 0, 2);
            var admitted = NewParticipant(course.Id, 0, 2);
            // Status 4 is the overbooking enrolment state in the reference lookup, so this
            // participant is only on the waiting side.
            var waiting = NewParticipant(course.Id, 0, 4);

            // With 0 as the second argument, the call returns an empty collection. The mail is
            // expected to reach admitted, which was created after leaving with the same status,
            // and neither leaving nor waiting.
            Assert.Empty(SpoolerUtils.Send_CourseOverbookingConfirmationMail(leaving, 0));
            string confirm, cancel, cancelWithoutNewUser, certificate, corso, guida;
            // Builds the same links that the mail should carry, so the HTML can be compared
            // against them; only cancel and guida are checked.
            SpoolerUtils.SendCoursePartecipationConfirmationMail_Links(admitted.Id, out confirm, out cancel, out cancelWithoutNewUser, out certificate, out corso, out guida);
            string html = Assert.Single(Queued(admitted.Mail, "courseparticipantoverbookingconfirmation.html"));
            // The trailing "</p>" ensures that the link ends exactly there, so a link with extra
            // text appended would fail.
            Assert.Contains("LINK: " + cancel + "</p>", html);
            Assert.Contains("LINK4: " + guida + "</p>", html);
            Assert.Empty(Queued(leaving.Mail, "courseparticipantoverbookingconfirmation.html"));
            Assert.Empty(Queued(waiting.Mail, "courseparticipantoverbookingconfirmation.html"));

            // Naming admitted.Id explicitly must not queue a second mail; one mail is still
            // expected.
            SpoolerUtils.Send_CourseOverbookingConfirmationMail(leaving, admitted.Id);
            Assert.Single(Queued(admitted.Mail, "courseparticipantoverbookingconfirmation.html"));
        }

        [Fact]
        public void ParameterBuildersGreetByTheSexAndNameTheCourse()
        {
            // Record 1 of each type is loaded from the service's data, and the expected strings
            // depend on those records.
            var speaker = new CMDARS();
            speaker.Load(1);
            var speakerData = new CMDANR();
            speakerData.Load(1);
            Assert.Contains("LBLTITLE%%%Odontoiatria conservativa###LBLWELCOME%%%Gentile Dott. De Luca", SpoolerUtils.GetParams_CourseCertificate(speaker, speakerData));
            var participant = new CMDANP();
            participant.Load(1);
            Assert.Contains("LBLWELCOME%%%Gentile Dott.ssa Esposito", SpoolerUtils.GetParams_CourseCertificate(participant));
            var user = new CMDDATUser { Sesso = "m ", Cognome = "Russo" };
            // The full string shows the format: key%%%value pairs joined by ###. A sex of "m "
            // (lowercase, trailing space) still yields "Dott.".
            Assert.Equal("ENTE%%%Portale ECM###LBLWELCOME%%%Gentile Dott. Russo###ANNODA%%%2023###ANNOA%%%2025",
                SpoolerUtils.GetParams_ECMCertificate(user, new CMDDATUserCertificates { FromYear = 2023, ToYear = 2025 }));

            string confirm, cancel, cancelWithoutNewUser, certificate, corso, guida;
            SpoolerUtils.SendCoursePartecipationConfirmationMail_Links(1, out confirm, out cancel, out cancelWithoutNewUser, out certificate, out corso, out guida);
            // With false as the last argument, the parameter list ends with LINK set to the
            // cancel-without-new-user link from the same Links call for participant 1.
            Assert.EndsWith("###LINK%%%" + cancelWithoutNewUser, SpoolerUtils.GetParams_CoursePartecipationConfirmationMail("Corso", 1, participant, false));
        }
    }
}
