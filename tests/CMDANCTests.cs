/*
 * Exercises the course record CMDANC through the shared service: a round trip of save, load,
 * lookup by CMDCommon.ANCGet and delete, a load that fails, searches by filters and the
 * multidisciplinary check. Several expectations rest on the courses with ids 1, 2 and 3 that the
 * service already holds.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using RenbeDor.Model.Types;
using RenbeDor.WELRIBEX;
using Xunit;

namespace RenbeDor.Tests
{
    /// <summary>
    /// The "service" collection shares one ServiceFixture among the test classes that name it, and
    /// xUnit runs the tests of one collection one after another, so their writes to the same data
    /// never overlap.
    /// </summary>
    [Collection("service")]
    public class CMDANCTests
    {
        /// <summary>
        /// The fixture is taken so that xUnit starts the service before these tests; the
        /// constructor doesn't use it.
        /// </summary>
        public CMDANCTests(ServiceFixture service)
        {
        }

        [Fact]
        public void NewCourseIsSavedLoadedBackAndDeleted()
        {
            var course = new CMDANC { Titolo = "Corso di prova", Sede = "Sala A", DataInizio = new DateTime(2026, 9, 1, 9, 0, 0), DataFine = new DateTime(2026, 9, 1, 17, 0, 0), DurataInOre = 8, Crediti = 6.5m };
            // SetAsNew marks the record as not yet stored, so Save inserts it and the test then
            // expects an Id above zero.
            course.SetAsNew();
            Assert.True(course.Save(), course.LastError);
            Assert.True(course.Id > 0);

            var back = new CMDANC();
            Assert.True(back.Load(course.Id));
            Assert.Equal("Corso di prova", back.Titolo);
            Assert.Equal(new DateTime(2026, 9, 1, 9, 0, 0), back.DataInizio);
            Assert.Equal(6.5m, back.Crediti);
            // TipoStato and IsEcm were never set on the course, yet the loaded record must carry 3
            // and true, so the insert gives them.
            Assert.Equal(3, back.TipoStato);
            Assert.True(back.IsEcm.Value);
            // ANCGet by id alone returns a table whose first row is the course just saved.
            Assert.Equal("Corso di prova", CMDCommon.ANCGet(course.Id).Rows[0]["Titolo"]);

            Assert.True(back.Delete(), back.LastError);
            Assert.Equal(0, CMDCommon.ANCGet(course.Id).Rows.Count);
        }

        [Fact]
        public void LoadOfAMissingCourseFailsWithTheFieldsReset()
        {
            var course = new CMDANC();
            // Loading course 1 first fills every field, so the assertions below show that a failed
            // load clears them instead of keeping the earlier values.
            Assert.True(course.Load(1));
            Assert.False(course.Load(9999));
            Assert.Equal(0, course.Id);
            Assert.Equal(string.Empty, course.Titolo);
            Assert.Null(course.IsEcm);
            Assert.NotEqual(string.Empty, course.LastError);
        }

        [Fact]
        public void CoursesAreFoundByTheirFilters()
        {
            var byTitle = new CMDANC();
            // Only the title is given; the other arguments hold zero, empty strings,
            // DateTime.MinValue, -1 or null, and the title alone must pick course 3.
            Assert.True(byTitle.Load(0, "Serata culturale", string.Empty, 0, 0, 0, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, string.Empty, -1, string.Empty, string.Empty, null, null, null, string.Empty, null));
            Assert.Equal(3, byTitle.Id);

            DataTable ecm = CMDCommon.ANCGet(0, string.Empty, string.Empty, 0, 0, 0, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, -1, -1, string.Empty, -1, string.Empty, string.Empty, true, null, null, string.Empty);
            Assert.DoesNotContain(3, ecm.Rows.Cast<DataRow>().Select(r => (int)r["Id"]));

            // This overload takes two ids, an array of states and a year, and must find nothing
            // for a state of SegreterieOperative.
            DataTable second = CMDCommon.ANCGet(2, 1, new[] { (int)CMDENUStatoEvento.SegreterieOperative }, 2026);
            Assert.Empty(second.Rows);
        }

        [Fact]
        public void MultidisciplinaryWhenEveryProfessionHasAllItsDisciplines()
        {
            Assert.True(new CMDANC { Id = 1 }.IsMultiDisciplinare());
            Assert.False(new CMDANC { Id = 2 }.IsMultiDisciplinare());
            // Courses 1 and 3 pass the check while course 2 fails it, so course 2 is the one where
            // some profession lacks a discipline.
            Assert.True(new CMDANC { Id = 3 }.IsMultiDisciplinare());
        }
    }
}
