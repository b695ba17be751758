/*
 * Tests the association record CMDASO: a round trip of save, load, lookup by mail and delete, and
 * its address read back through CMDCommon.SegreteriaGet.
 */
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDASOTests
    {
        public CMDASOTests(ServiceFixture service)
        {
        }

        [Fact]
        public void AssociationIsSavedLoadedBackAndDeleted()
        {
            // The 1 after the fax number comes back as ASO_FAX_VISIBLE.
            var aso = new CMDASO(0, "Società Salernitana di Pediatria", "http://www.ssp.example.it", "Via Roma 5, 84121 Salerno", "089 111111", "089 222222", 1,
                "info@ssp.example.it", "Sara", "Costa", "089 111112", "s.costa@ssp.example.it");
            Assert.True(aso.Save(), aso.LastError);
            Assert.True(aso.Id > 0);

            var back = new CMDASO();
            Assert.True(back.Load(aso.Id), back.LastError);
            Assert.Equal(aso.Id, back.Id);
            Assert.Equal("Società Salernitana di Pediatria", back.ASO_Descrizione);
            Assert.Equal("089 222222", back.ASO_Fax);
            Assert.Equal(1, back.ASO_FAX_VISIBLE);
            Assert.Equal("Costa", back.ASO_CognomeContatto);
            Assert.Equal("s.costa@ssp.example.it", back.ASO_EmailContatto);
            // Only the mail filter is given, with -1 for the flag, and exactly one association
            // must match.
            DataTable found = CMDCommon.ASOGet(0, "", "", "", "", "", -1, "info@ssp.example.it", "", "", "", "");
            Assert.Equal(aso.Id, (int)found.Rows.Cast<DataRow>().Single()["Id"]);
            // SegreteriaGet takes the id as a string and returns the association's address as
            // Indirizzo.
            Assert.Equal("Via Roma 5, 84121 Salerno", CMDCommon.SegreteriaGet(aso.Id.ToString(), "", "").Rows[0]["Indirizzo"]);

            Assert.True(back.Delete(), back.LastError);
            // A lookup by the deleted id must find nothing.
            Assert.Equal(0, CMDCommon.ASOGet(aso.Id, "", "", "", "", "", -1, "", "", "", "", "").Rows.Count);
        }
    }
}
