/*
 * Tests the speaker record CMDANR: a round trip of save, load and delete together with the
 * CMDCommon lookups on speakers, and the sex, birth date and birth place read from a fiscal code.
 * Those values come from CodiceFiscale only when the code is valid; an invalid or empty code gives
 * empty strings and DateTime.MinValue.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDANRTests
    {
        public CMDANRTests(ServiceFixture service)
        {
        }

        [Fact]
        public void SpeakerIsSavedLoadedBackAndDeleted()
        {
            // Id 0 makes the record new, so Save inserts it.
            var speaker = new CMDANR(0, "Laura", "Bianchi", "BNCLRA88M63F205O", "Dirigente medico di Pediatria", "cv_bianchi.pdf", "laura.bianchi@example.it", 1, new DateTime(1988, 8, 23), "Milano");
            Assert.True(speaker.Save(), speaker.LastError);
            Assert.True(speaker.Id > 0);

            var back = new CMDANR();
            Assert.True(back.Load(speaker.Id), back.LastError);
            Assert.Equal("Bianchi", back.Cognome);
            Assert.Equal("cv_bianchi.pdf", back.FileCurriculum);
            Assert.Equal(1, back.IsContattabile);
            Assert.Equal(new DateTime(1988, 8, 23), back.DataNascita);
            Assert.Equal("Milano", back.LuogoNascita);
            // The surname filter must find exactly one row, the speaker just saved.
            Assert.Equal(speaker.Id, (int)CMDCommon.ANRGet(0, "", "Bianchi", "", "", "", "", 0, DateTime.MinValue, "").Rows.Cast<DataRow>().Single()["Id"]);
            // The service's data give one row for the pair 1 and 1, and there is none for the new
            // speaker.
            Assert.Equal(1, CMDCommon.ANRControllaInsRel(1, 1).Rows.Count);
            Assert.Equal(0, CMDCommon.ANRControllaInsRel(1, speaker.Id).Rows.Count);
            Assert.Contains("Odontoiatra", CMDCommon.ANRProfessioniGet().Rows.Cast<DataRow>().Select(r => r["Descrizione"]));

            Assert.True(back.Delete(), back.LastError);
            Assert.Equal(0, CMDCommon.ANRGet(speaker.Id, "", "", "", "", "", "", 0, DateTime.MinValue, "").Rows.Count);
        }

        [Fact]
        public void SexBirthDateAndPlaceComeFromAValidFiscalCodeOnly()
        {
            var female = new CMDANR { CodiceFiscale = "BNCLRA88M63F205O" };
            // The property Sesso and the getter getSesso are both checked, and both must agree
            // with the code.
            Assert.Equal("F", female.Sesso);
            Assert.Equal(new DateTime(1988, 8, 23), female.getDataNascita());
            Assert.Equal("F205", female.getLuogoNascita());

            var male = new CMDANR { CodiceFiscale = "VRDGPP01T10L219K" };
            Assert.Equal("M", male.getSesso());
            Assert.Equal(new DateTime(2001, 12, 10), male.getDataNascita());
            Assert.Equal("L219", male.getLuogoNascita());

            // The first code differs from the valid one only in its last character, which is
            // enough to make it invalid; the empty code is the other case.
            foreach (var code in new[] { "VRDGPP01T10L219A", "" })
            {
                var invalid = new CMDANR { CodiceFiscale = code };
                Assert.Equal("", invalid.Sesso);
                Assert.Equal("", invalid.getSesso());
                Assert.Equal(DateTime.MinValue, invalid.getDataNascita());
                Assert.Equal("", invalid.getLuogoNascita());
            }
        }
    }
}
