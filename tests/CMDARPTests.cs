/*
 * Tests the links between a course and professions with disciplines, through CMDARP and CMDETA,
 * and the CMDCommon lookups built on them. A fresh course keeps the counts independent of the
 * service's other courses, while course 2 shows that deletes touch only the course named.
 */
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDARPTests
    {
        public CMDARPTests(ServiceFixture service)
        {
        }

        /// <summary>
        /// Sorts the ids so the comparisons don't depend on the order of the rows.
        /// </summary>
        static int[] Ids(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (int)r["Id"]).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void CourseProfessionsAndDisciplinesAreSavedLoadedBackAndDeleted()
        {
            // A course made by the test has no professions yet, so every row below comes from this
            // test.
            int course = CMDANPTests.NewCourse(3).Id;
            var arp = new CMDARP(0, course, 1, 10);
            Assert.True(arp.Save(), arp.LastError);
            // A CMDETA saved with the course id adds one more row for profession 1 and discipline
            // 12, and Save fills its Descrizione with the discipline's name.
            var added = new CMDETA(0, "", 1, "", course, 12);
            Assert.True(added.Save(), added.LastError);
            Assert.Equal("Pediatria", added.Descrizione);
            Assert.True(new CMDARP(0, course, 2, 20).Save());

            var back = new CMDARP();
            Assert.True(back.Load(arp.Id), back.LastError);
            Assert.Equal(course, back.IdCorso);
            Assert.Equal(1, back.IdProfessione);
            Assert.Equal(10, back.IdDisciplina);
            var eta = new CMDETA();
            Assert.True(eta.Load(12), eta.LastError);
            Assert.Equal("Pediatria", eta.Descrizione);
            Assert.Equal(1, eta.IdProfessione);
            Assert.Equal(12, eta.IdDisciplina);

            // With a course, the professions and disciplines its ARP rows name; without, all.
            Assert.Equal(new[] { 1, 2 }, Ids(CMDCommon.ProfessioneGet(0, "", course)));
            // Profession 1 on this course gives disciplines 10 and 12; discipline 20 belongs to
            // profession 2 and is left out.
            Assert.Equal(new[] { 10, 12 }, Ids(CMDCommon.DisciplinaGet(0, "", "", course, 1)));
            Assert.Equal(new[] { 10, 11, 12 }, Ids(CMDCommon.ETADisciplinaGet(0, "", 1)));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(CMDCommon.ETAProfessioneGet(0, "")));

            Assert.True(back.Delete(), back.LastError);
            // After one delete, the course keeps the CMDETA row and the profession 2 row.
            Assert.Equal(2, CMDCommon.ARPGet(0, course).Rows.Count);
            // DeleteAllEtaOfAnc clears every remaining row of the course, and the rows 2 and 3 of
            // course 2 stay.
            Assert.True(CMDETA.DeleteAllEtaOfAnc(course));
            Assert.Equal(0, CMDCommon.ARPGet(0, course).Rows.Count);
            Assert.Equal(new[] { 2, 3 }, Ids(CMDCommon.ARPGet(0, 2)));
        }
    }
}
