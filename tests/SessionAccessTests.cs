/*
 * Exercises session access records. Participants enter and leave sessions through CMDCommon and
 * SecureWS, the In_Out flags are read back with APTGet, and session certificates are sent. Each
 * test creates its own participant in course 2, session 3, through
 * ParticipantMailTests.NewParticipant.
 */
using System.Data;
using System.Linq;
using RenbeDor.Model;
using RenbeDor.WELRIBEX;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class SessionAccessTests
    {
        public SessionAccessTests(ServiceFixture service)
        {
        }

        /// <summary>
        /// Returns one In_Out value for each access row of the session and participant.
        /// </summary>
        static string[] Flags(int session, int anpId)
        {
            return CMDCommon.APTGet(session, anpId, string.Empty, -1).Rows.Cast<DataRow>().Select(r => r["In_Out"].ToString()).ToArray();
        }

        [Fact]
        public void AccessFlagsAppearAndGo()
        {
            var anp = ParticipantMailTests.NewParticipant(2, 3, 2);
            // Only "I" is then checked to appear, and exactly one accessoSessione mail is expected
            // for the new address.
            CMDCommon.accessoConferma(2, 3, anp.Id, "I");
            CMDCommon.accessoConferma(2, 3, anp.Id, "A");
            Assert.Contains("I", Flags(3, anp.Id));
            Assert.Single(CMDCommon.MailBoxGet(0, anp.Mail, "accessoSessione.html", string.Empty, -1, false).Rows);

            // An "O" access returns an empty table and leaves no flags for the participant.
            Assert.Empty(CMDCommon.SessionUserAccess(2, anp.CodiceFiscale, 3, "O").Rows);
            Assert.Empty(Flags(3, anp.Id));

            using (var ws = new SecureWS())
            {
                // Flags are set directly through the web service client, which is disposed before
                // the quit; accessoQuit with "U" then clears them all.
                ws.APTSet(3, anp.Id, "U");
                ws.APTSet(3, anp.Id, "AA");
            }
            CMDCommon.accessoQuit(3, anp.Id, "U");
            Assert.Empty(Flags(3, anp.Id));

            // The sent certificate is recorded under session 3 and queued as one attestatoSessione
            // mail.
            Assert.True(CMDCommon.SendMailAttestatoSessione(2, 3, anp.Id));
            Assert.Equal(new object[] { 3 }, CMDCommon.CorsoSentCertificatesGet(2, anp.Id, false).Rows.Cast<DataRow>().Select(r => r["IdSessioneCorso"]));
            Assert.Single(CMDCommon.MailBoxGet(0, anp.Mail, "attestatoSessione.html", string.Empty, -1, false).Rows);
        }

        [Fact]
        public void AccessNeedsTheCoursesParticipantAndQuitGoesWithoutAFlag()
        {
            var anp = ParticipantMailTests.NewParticipant(2, 3, 2);
            Assert.Equal(new[] { "I" }, CMDCommon.SessionUserAccess(2, anp.CodiceFiscale, 3, "I").Rows.Cast<DataRow>().Select(r => r["In_Out"]));
            // This participant is not in course 1, so access returns null and no certificate is
            // sent or recorded.
            Assert.Null(CMDCommon.SessionUserAccess(1, anp.CodiceFiscale, 1, "I"));
            Assert.False(CMDCommon.SendMailAttestatoSessione(1, 1, anp.Id));
            Assert.Empty(CMDCommon.CorsoSentCertificatesGet(1, anp.Id, false).Rows);
            // With participant 0 and true, the existing certificate of participant 1 for course 1
            // is returned.
            Assert.Equal(new object[] { 1 }, CMDCommon.CorsoSentCertificatesGet(1, 0, true).Rows.Cast<DataRow>().Select(r => r["IdPartecipante"]));

            // Quitting with "I" leaves the "I" flag in place; only the "O" access followed by a
            // "U" quit clears it.
            CMDCommon.accessoQuit(3, anp.Id, "I");
            Assert.Equal(new[] { "I" }, Flags(3, anp.Id));
            CMDCommon.SessionUserAccess(2, anp.CodiceFiscale, 3, "O");
            CMDCommon.accessoQuit(3, anp.Id, "U");
            Assert.Empty(Flags(3, anp.Id));
        }
    }
}
