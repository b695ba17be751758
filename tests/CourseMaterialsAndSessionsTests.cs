/*
 * Creates a course through a helper of another test class. It then saves and reloads a course
 * material, a course session and a front page message. Each record is compared field by field
 * after a fresh load and then found through its list query. For the material and session, that
 * must be the single row returned for the new course.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CourseMaterialsAndSessionsTests
    {
        public CourseMaterialsAndSessionsTests(ServiceFixture service)
        {
        }

        [Fact]
        public void MaterialSessionAndFrontPageMessageAreSavedAndLoadedBack()
        {
            // A fresh course on each run keeps the single-row assertions below free of rows saved
            // by other tests.
            int course = CMDANPTests.NewCourse(3).Id;
            var material = new CMDACM { IdCorso = course, Descrizione = "Dispensa", FileName = "dispensa.pdf", Autore = "Laura Bianchi", DataEmissione = new DateTime(2026, 10, 6) };
            Assert.True(material.Save(), material.LastError);
            var acm = new CMDACM();
            Assert.True(acm.Load(material.Id), acm.LastError);
            Assert.Equal(course, acm.IdCorso);
            Assert.Equal("dispensa.pdf", acm.FileName);
            Assert.Equal(new DateTime(2026, 10, 6), acm.DataEmissione);
            // Only the course narrows the material query; zero, empty strings and
            // DateTime.MinValue leave the rest open.
            Assert.Equal(material.Id, (int)CMDCommon.ACMGet(0, course, "", "", "", "", DateTime.MinValue, DateTime.MinValue).Rows.Cast<DataRow>().Single()["Id"]);

            var session = new CMDACS { IdCorso = course, Descrizione = "Workshop", DataInizio = new DateTime(2026, 10, 5, 9, 0, 0), DataFine = new DateTime(2026, 10, 5, 13, 0, 0),
                NumeroPartecipanti = 30, Selezionabile = 1, Sede = "Sala C", NumeroOverbooking = 3, Attachments = "programma.pdf" };
            Assert.True(session.Save(), session.LastError);
            var acs = new CMDACS();
            Assert.True(acs.Load(session.Id), acs.LastError);
            Assert.Equal(new DateTime(2026, 10, 5, 13, 0, 0), acs.DataFine);
            Assert.Equal(1, acs.Selezionabile);
            Assert.Equal(3, acs.NumeroOverbooking);
            Assert.Equal("programma.pdf", acs.Attachments);
            // The overload taking only the course id must return just this session.
            Assert.Equal(session.Id, (int)CMDCommon.ACSGet(course).Rows.Cast<DataRow>().Single()["Id"]);
            // The wider overload adds 1 and the room name as filters, with -1, empty strings and
            // DateTime.MinValue elsewhere, and still finds only this session.
            DataTable selectable = CMDCommon.ACSGet(0, course, "", DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, -1, 1, "Sala C", "", -1, -1, -1, -1);
            Assert.Equal(session.Id, (int)selectable.Rows.Cast<DataRow>().Single()["Id"]);

            var message = new CMDFirstMessage { MessageSpoolerId = 3, VisualizzationType = 1, MessageImage = "pec.jpg" };
            Assert.True(message.Save(), message.LastError);
            var first = new CMDFirstMessage();
            Assert.True(first.Load(message.Id), first.LastError);
            Assert.Equal(3, first.MessageSpoolerId);
            Assert.Equal("pec.jpg", first.MessageImage);
            // The query by message id, spooler id 3 and visualization type 1 must return exactly
            // one row.
            Assert.Equal(1, CMDCommon.FirstMessageGet(message.Id, 3, 1, 0).Rows.Count);
        }
    }
}
