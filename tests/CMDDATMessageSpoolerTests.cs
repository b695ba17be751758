/*
 * Exercises the message spooler record against the shared service. One test saves a message, reads
 * it back by id and clones it into a second record. It then finds both through the filtered list
 * query, checks the distinct author and category lists, and deletes both copies. The other test
 * builds an unsaved message, renders its HTML preview and reads one entry of its type list. The
 * exact-match assertions on subject, author and category need no other stored message to share
 * those values.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATMessageSpoolerTests
    {
        /// <summary>
        /// Taking the collection's fixture ties the class to the shared running service; nothing
        /// from it is kept.
        /// </summary>
        public CMDDATMessageSpoolerTests(ServiceFixture service)
        {
        }

        [Fact]
        public void MessageIsSavedLoadedBackClonedAndDeleted()
        {
            var message = new CMDDATMessageSpooler { Description = "Avviso di prova", UserTypeCode = "2", TypeCode = "3", Subject = "Oggetto di prova", Body = "<p>Testo di prova</p>",
                InsertDate = new DateTime(2026, 6, 1, 10, 0, 0), ExpireDate = new DateTime(2026, 12, 31), Worked = 0, Author = "Redazione di prova", Categoria = "Categoria di prova" };
            Assert.True(message.Save(), message.LastError);
            Assert.True(message.Id > 0);

            var back = new CMDDATMessageSpooler();
            Assert.True(back.Load(message.Id));
            Assert.Equal("Oggetto di prova", back.Subject);
            Assert.Equal("2", back.UserTypeCode);
            Assert.Equal(new DateTime(2026, 12, 31), back.ExpireDate);
            Assert.Equal("Redazione di prova", back.Author);

            // Clone gets 0, and the assertion below shows the copy saves as a new row with its own
            // Id rather than overwriting the source.
            var copy = (CMDDATMessageSpooler)back.Clone(0);
            Assert.True(copy.Save(), copy.LastError);
            Assert.NotEqual(message.Id, copy.Id);
            // Only the subject narrows the query, with the empty values zero, empty strings,
            // DateTime.MinValue and -1 everywhere else. The Ids are sorted before comparing, so
            // the query's row order does not matter.
            DataTable both = CMDCommon.MessageSpoolerGet(0, string.Empty, 0, string.Empty, 0, string.Empty, "Oggetto di prova", string.Empty, string.Empty,
                DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, -1, string.Empty, string.Empty);
            Assert.Equal(new[] { message.Id, copy.Id }, both.Rows.Cast<DataRow>().Select(r => (int)r["Id"]).OrderBy(i => i));

            // The predicate overload of Single passes only if the author appears exactly once in
            // the distinct list, although two saved rows carry it.
            Assert.Single(CMDCommon.CMDDATMessageSpoolerAuthorGet().Rows.Cast<DataRow>(), r => (string)r[0] == "Redazione di prova");
            Assert.Single(CMDCommon.CMDDATMessageSpoolerCategoriaGet().Rows.Cast<DataRow>(), r => (string)r[0] == "Categoria di prova");

            Assert.True(back.Delete(), back.LastError);
            Assert.True(copy.Delete(), copy.LastError);
            // Loading a deleted id still returns true; the miss shows instead as Id reset to 0 and
            // a non-empty LastError.
            Assert.True(back.Load(message.Id));
            Assert.Equal(0, back.Id);
            Assert.NotEqual(string.Empty, back.LastError);
        }

        [Fact]
        public void PreviewFillsTheStandardTemplateAndTypesAreLookedUp()
        {
            var message = new CMDDATMessageSpooler { Subject = "Novità ECM", Description = "Notizia", Body = "<p>Corpo della notizia</p>" };
            // The preview must carry the subject in the title and the body verbatim, and no '%'
            // may remain, so every marker in the template must have been substituted.
            string html = message.GetHTMLPreview();
            Assert.Contains("<title>Novità ECM</title>", html);
            Assert.Contains("<p>Corpo della notizia</p>", html);
            Assert.DoesNotContain("%", html);
            // loadEnu(5) must yield exactly one row, whose Caption is checked.
            Assert.Equal("Circolari", message.loadEnu(5).Rows.Cast<DataRow>().Single()["Caption"]);
        }
    }
}
