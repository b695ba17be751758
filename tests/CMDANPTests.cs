/*
 * Tests the participant record CMDANP: a round trip of save, load, search and delete, then the two
 * certificate checks isCertificable and hasAttestatoFrequenza, breaking one requirement at a time
 * on the participant and on its course. NewCourse and Change are internal so that the speaker and
 * course-profession tests reuse them. The participant holds only IdCorso, so a change to the
 * course reaches the checks only once Change has saved it.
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
    public class CMDANPTests
    {
        public CMDANPTests(ServiceFixture service)
        {
        }

        /// <summary>A new course of the test's own, fit for certificates, in the given state.</summary>
        internal static CMDANC NewCourse(int state)
        {
            // Every course field the certificate checks look at is filled, so a new course passes
            // them unless its state refuses.
            var course = new CMDANC { Titolo = "Corso ECM di prova", Sede = "Sala C", DataInizio = new DateTime(2026, 10, 5, 9, 0, 0), DataFine = new DateTime(2026, 10, 5, 13, 0, 0), DurataInOre = 4, Crediti = 4m, CodiceMinisteriale = "9876-1", TipoProvider = 1 };
            course.SetAsNew();
            // The state is set after SetAsNew, so the saved state is the one the caller asked for
            // and not one SetAsNew may give.
            course.TipoStato = state;
            Assert.True(course.Save(), course.LastError);
            return course;
        }

        [Fact]
        public void ParticipantIsSavedLoadedBackAndDeleted()
        {
            // The participant belongs to session 3 of course 2 and is marked external with Esterno
            // set to 1.
            var anp = new CMDANP { IdCorso = 2, IdSessioneCorso = 3, Nome = "Paolo", Cognome = "Greco", CodiceFiscale = "GRCPLA80A01F839U", Mail = "paolo.greco@example.it", DataNascita = new DateTime(1980, 1, 1),
                TipoProfessione = 1, TipoDisciplina = 10, Esterno = 1, TipoStatoIscrizione = (int)CMDENUTipoStatoIscrizione.Certificabile, IscrizioneOrdineMediciNum = "NA-1234", DataInserimento = new DateTime(2026, 4, 1, 10, 0, 0) };
            Assert.True(anp.Save(), anp.LastError);
            Assert.True(anp.Id > 0);

            var back = new CMDANP();
            Assert.True(back.Load(anp.Id), back.LastError);
            Assert.Equal("Greco", back.Cognome);
            Assert.Equal(3, back.IdSessioneCorso);
            Assert.Equal(new DateTime(1980, 1, 1), back.DataNascita);
            Assert.Equal(1, back.Esterno);
            // TipoProfessioneDesc isn't set here: the load fills it from profession 1.
            Assert.Equal("Medico chirurgo", back.TipoProfessioneDesc);
            Assert.Equal(CMDENUTipoStatoIscrizione.Certificabile, back.TipoStatoIscrizione_Enum);
            // Only course 2 and the surname filter; the rest are empty strings, -1 or
            // DateTime.MinValue.
            DataTable found = CMDCommon.ANPGet(0, 2, -1, "", "Greco", "", "", "", "", "", "", "", "", "", "", DateTime.MinValue, DateTime.MinValue, "", "", -1, -1, -1, -1, -1, "", "", "", "", "", "", -1, "", DateTime.MinValue, DateTime.MinValue, -1);
            Assert.Contains(anp.Id, found.Rows.Cast<DataRow>().Select(r => (int)r["Id"]));

            Assert.True(back.Delete(), back.LastError);
            // A missing record: the call succeeds, the data are reset and LastError says so.
            var gone = new CMDANP();
            // Unlike CMDANC.Load, a load of the deleted id still returns true; only the cleared Id
            // and Cognome and the set LastError show that nothing was found.
            Assert.True(gone.Load(1));
            Assert.True(gone.Load(anp.Id));
            Assert.Equal(0, gone.Id);
            Assert.Equal(string.Empty, gone.Cognome);
            Assert.NotEqual(string.Empty, gone.LastError);
        }

        /// <summary>Null where the check accepts, else a piece of the refusal expected.</summary>
        static void Expect(CMDANP anp, string certificable, string frequency)
        {
            string error = null;
            // A null expectation means the check must pass; otherwise it must fail and its message
            // must contain the given piece.
            Assert.Equal(certificable == null, anp.isCertificable(ref error));
            if (certificable != null)
                Assert.Contains(certificable, error);
            // error is reset so that the second assertion sees only the message of
            // hasAttestatoFrequenza.
            error = null;
            Assert.Equal(frequency == null, anp.hasAttestatoFrequenza(ref error));
            if (frequency != null)
                Assert.Contains(frequency, error);
        }

        [Fact]
        public void CertificatesAreRefusedForEachRequirementMissing()
        {
            var course = NewCourse((int)CMDENUStatoEvento.InvioAttestatiInCorso);
            // Profession 2 with an IscrizioneOrdineOdontoiatriNum, in the Certificabile state, on
            // a course in InvioAttestatiInCorso: both checks pass.
            var anp = new CMDANP { IdCorso = course.Id, Nome = "Ugo", Cognome = "Neri", TipoStatoIscrizione = (int)CMDENUTipoStatoIscrizione.Certificabile, TipoProfessione = 2, IscrizioneOrdineOdontoiatriNum = "SA-77" };
            Expect(anp, null, null);

            // freqENECM_certificabile is accepted by isCertificable and refused by
            // hasAttestatoFrequenza, Presente the other way round, and state 1 by both.
            anp.TipoStatoIscrizione_Enum = CMDENUTipoStatoIscrizione.freqENECM_certificabile;
            Expect(anp, null, "stato Certificabile");
            anp.TipoStatoIscrizione_Enum = CMDENUTipoStatoIscrizione.Presente;
            Expect(anp, "stato Certificabile", null);
            anp.TipoStatoIscrizione = 1;
            Expect(anp, "stato Certificabile", "stato Certificabile");
            anp.TipoStatoIscrizione = (int)CMDENUTipoStatoIscrizione.Certificabile;
            // Profession 0 makes both checks refuse on the profession.
            anp.TipoProfessione = 0;
            Expect(anp, "professione", "professione");
            anp.TipoProfessione = 2;
            // With the register number emptied both checks refuse; once IscrizioneOrdineMediciNum
            // is set, the later refusals come only from the course.
            anp.IscrizioneOrdineOdontoiatriNum = "";
            Expect(anp, "iscrizione all'Ordine", "iscrizione all'Ordine");
            anp.IscrizioneOrdineMediciNum = "SA-78";

            // Terminato and SegreterieOperative are refused by isCertificable and accepted by
            // hasAttestatoFrequenza; AttestatiInviati passes both and state 3 fails both.
            Change(course, c => c.TipoStato = (int)CMDENUStatoEvento.Terminato);
            Expect(anp, "stato idoneo", null);
            Change(course, c => c.TipoStato = (int)CMDENUStatoEvento.SegreterieOperative);
            Expect(anp, "stato idoneo", null);
            Change(course, c => c.TipoStato = (int)CMDENUStatoEvento.AttestatiInviati);
            Expect(anp, null, null);
            Change(course, c => c.TipoStato = 3);
            Expect(anp, "stato idoneo", "stato idoneo");
            // Each step from here restores the requirement broken before it and breaks the next:
            // ministerial code, downloadable certificate, provider, credits; both checks refuse
            // every one.
            Change(course, c => { c.TipoStato = (int)CMDENUStatoEvento.InvioAttestatiInCorso; c.CodiceMinisteriale = ""; });
            Expect(anp, "Ministeriale", "Ministeriale");
            Change(course, c => { c.CodiceMinisteriale = "9876-1"; c.IsCertificateDownloadable = false; });
            Expect(anp, "Segreterie Organizzative", "Segreterie Organizzative");
            Change(course, c => { c.IsCertificateDownloadable = true; c.TipoProvider = 0; });
            Expect(anp, "Provider", "Provider");
            Change(course, c => { c.TipoProvider = 1; c.Crediti = 0; });
            Expect(anp, "Crediti", "Crediti");
        }

        /// <summary>
        /// Applies the edit and saves at once, failing the test with LastError when the save is
        /// refused.
        /// </summary>
        internal static void Change(CMDANC course, Action<CMDANC> change)
        {
            change(course);
            Assert.True(course.Save(), course.LastError);
        }
    }
}
