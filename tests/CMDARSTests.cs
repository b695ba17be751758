/*
 * Tests the link between a course and a speaker, CMDARS: a round trip of save, load, lookup and
 * delete, then isCertificable, breaking one requirement at a time on the link, on the speaker and
 * on the course. The link holds only the ids, so each change to the speaker or the course is saved
 * before the check that must see it.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using RenbeDor.Model.Types;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDARSTests
    {
        public CMDARSTests(ServiceFixture service)
        {
        }

        [Fact]
        public void CourseSpeakerIsSavedLoadedBackAndDeleted()
        {
            // Id 0, course 2, speaker 1, a curriculum file name and 1.5 credits.
            var ars = new CMDARS(0, 2, 1, "cv_deluca_2026.pdf", 1, 1.5m);
            Assert.True(ars.Save(), ars.LastError);
            Assert.True(ars.Id > 0);

            var back = new CMDARS();
            Assert.True(back.Load(ars.Id), back.LastError);
            Assert.Equal(2, back.IdCorso);
            Assert.Equal(1, back.IdRelatore);
            Assert.Equal("cv_deluca_2026.pdf", back.FileCurriculum);
            Assert.Equal(1.5m, back.NumeroCrediti);
            // Nominativo isn't set on the link: the load builds it from speaker 1's name and
            // surname.
            Assert.Equal("Luigi De Luca", back.Nominativo);
            Assert.Contains(ars.Id, CMDCommon.ARSGet(0, 2, 1, "", 0).Rows.Cast<DataRow>().Select(r => (int)r["Id"]));

            Assert.True(back.Delete(), back.LastError);
            // A lookup by the deleted id returns no rows.
            Assert.Equal(0, CMDCommon.ARSGet(ars.Id, 0, 0, "", 0).Rows.Count);
        }

        static void Expect(CMDARS ars, string refusal)
        {
            string error = null;
            // A null refusal means the check must pass; otherwise it must fail with a message
            // containing the given piece.
            Assert.Equal(refusal == null, ars.isCertificable(ref error));
            if (refusal != null)
                Assert.Contains(refusal, error);
        }

        [Fact]
        public void SpeakerCertificatesAreRefusedForEachRequirementMissing()
        {
            var course = CMDANPTests.NewCourse((int)CMDENUStatoEvento.AttestatiInviati);
            // No birth date or place: they are read from the fiscal code.
            var speaker = new CMDANR(0, "Giuseppe", "Verdi", "VRDGPP01T10L219K", "Medico", "", "", 0, DateTime.MinValue, "");
            Assert.True(speaker.Save(), speaker.LastError);
            var ars = new CMDARS(0, course.Id, speaker.Id, "", 1, 2m);
            Expect(ars, null);

            // Zero credits on the link refuses, with the message naming the number of credits.
            ars.NumeroCrediti = 0;
            Expect(ars, "numero di crediti");
            ars.NumeroCrediti = 2m;
            // The last character of the code is changed, so the sex can't be read from it and the
            // refusal names the sex.
            speaker.CodiceFiscale = "VRDGPP01T10L219A";
            Assert.True(speaker.Save(), speaker.LastError);
            Expect(ars, "sesso");
            // An empty code is refused on the fiscal code itself.
            speaker.CodiceFiscale = "";
            Assert.True(speaker.Save(), speaker.LastError);
            Expect(ars, "codice fiscale");
            speaker.CodiceFiscale = "VRDGPP01T10L219K";
            Assert.True(speaker.Save(), speaker.LastError);

            // From here only the course changes, each saved by Change; from 452 on the state stays
            // SegreterieOperative.
            CMDANPTests.Change(course, c => c.TipoStato = (int)CMDENUStatoEvento.Terminato);
            Expect(ars, "stato idoneo");
            CMDANPTests.Change(course, c => { c.TipoStato = (int)CMDENUStatoEvento.SegreterieOperative; c.CodiceMinisteriale = ""; });
            Expect(ars, "Ministeriale");
            CMDANPTests.Change(course, c => { c.CodiceMinisteriale = "9876-1"; c.IsCertificateDownloadable = false; });
            Expect(ars, "Segreterie Organizzative");
            CMDANPTests.Change(course, c => { c.IsCertificateDownloadable = true; c.TipoProvider = 0; });
            Expect(ars, "Provider");
            CMDANPTests.Change(course, c => { c.TipoProvider = 1; c.Crediti = 0; });
            Expect(ars, "Crediti");
        }
    }
}
