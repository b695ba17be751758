/*
 * Checks CMDCommon's lookup methods against the service's reference data. Each call's filters must
 * return exactly the listed rows, in that order, read from one column. Values turns a column into
 * strings, so Ids compare as text and keep leading zeros, as in "063049".
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class ReferenceLookupTests
    {
        public ReferenceLookupTests(ServiceFixture service)
        {
        }

        /// <summary>
        /// Asserting non-null first makes a lookup that returns null fail with a clear message
        /// instead of a NullReferenceException in the Select.
        /// </summary>
        static string[] Values(DataTable table, string column)
        {
            Assert.NotNull(table);
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void LookupsReturnTheRowsTheirFiltersName()
        {
            // Passed as both date arguments of UserDisponibilitaGet.
            DateTime none = DateTime.MinValue;
            // Assert.Equal on arrays also compares order, so the service must return Battipaglia
            // before Salerno.
            Assert.Equal(new[] { "Battipaglia", "Salerno" }, Values(CMDCommon.ComuneGet("", "", "15", "SA", true), "Descrizione"));
            Assert.Equal(new[] { "063049" }, Values(CMDCommon.ComuneGet("Napoli", "", ""), "Id"));
            Assert.Equal(new[] { "NA", "SA" }, Values(CMDCommon.ProvinciaGet(0, "15", ""), "Sigla"));
            Assert.Equal(new[] { "Campania" }, Values(CMDCommon.RegioneGet("", "150", ""), "Descrizione"));
            Assert.Equal(new[] { "2" }, Values(CMDCommon.ObiettivoFormativoGet("", "2", ""), "Id"));
            Assert.Equal(new[] { "4" }, Values(CMDCommon.StatoCorsoGet("", "Terminato", ""), "Id"));
            Assert.Equal(new[] { "Esame orale" }, Values(CMDCommon.VerApprendimentoGet("", "ORA", ""), "Descrizione"));
            Assert.Equal(new[] { "Badge elettronico" }, Values(CMDCommon.VerPresenzaGet("2", "", ""), "Descrizione"));
            Assert.Equal(new[] { "FAD" }, Values(CMDCommon.TipoEventoGet("", "", "Formazione a distanza"), "Code"));
            Assert.Equal(new[] { "Nazionale" }, Values(CMDCommon.TipoProvenienzaGet("", "NAZ", ""), "Descrizione"));
            Assert.Equal(new[] { "ENECM" }, Values(CMDCommon.TipoFormazioneGet(3, "", ""), "Code"));
            Assert.Equal(new[] { "Dipendente" }, Values(CMDCommon.PosizioneProfessionaleGet(2, ""), "Descrizione"));
            Assert.Equal(new[] { "Tutor" }, Values(CMDCommon.DocenzeGet("", "TUT", ""), "Descrizione"));
            Assert.Equal(new[] { "2" }, Values(CMDCommon.ProviderGet(0, "5678", ""), "Id"));
            Assert.Equal(new[] { "3" }, Values(CMDCommon.APCGet(0, "9012", ""), "Id"));
            // Id 4 for the overbooking state is the status the overbooking mail test gives its
            // waiting participant.
            Assert.Equal(new[] { "4" }, Values(CMDCommon.ATIStatoIscrizioneGet("", "Iscritto oltre il numero accreditato (overbooking)"), "ATI_ID"));
            // Only the number of rows is checked here: StatoCorso must have eight entries.
            Assert.Equal(8, Values(CMDCommon.GetEnum("StatoCorso"), "Id").Length);
            Assert.Equal(new[] { "Partecipanti per corso" }, Values(CMDCommon.INQQUeryGet(2, "", ""), "Caption"));
            Assert.Equal(new[] { "Russo" }, Values(CMDCommon.NLUGet(0, "", "", "", "", "", 1), "Cognome"));
            Assert.Equal(new[] { "Non disponibile" }, Values(CMDCommon.UserDisponibilitaGet(0, 2, "", "", "", 0, "", 0, 0, none, none, 0), "UserStatus"));
            Assert.Equal(new[] { "Cardio Pharma S.p.A." }, Values(CMDCommon.ACPGet(0, 2, "S", ""), "Descrizione"));
            // Two rows match this filter, and they must come back in ascending Id order.
            Assert.Equal(new[] { "2", "3" }, Values(CMDCommon.ACLGet(0, 2, "", "", "Salerno"), "Id"));
            Assert.Equal(new[] { "1", "2" }, Values(CMDCommon.AQDGet(0, 1, 0, "", 0, 0, 0), "Id"));
            Assert.Equal(new[] { "Composito" }, Values(CMDCommon.AQRGet(0, 1, "", 1, ""), "Testo"));
        }
    }
}
