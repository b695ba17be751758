/*
 * Saves two files that share author and subject, reloads one by id, and checks the filtered list,
 * the distinct author and subject lists and the file type caption. It then deletes both. After
 * that the subject must be gone from the distinct list, since no file uses it any more.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDFileTests
    {
        public CMDFileTests(ServiceFixture service)
        {
        }

        [Fact]
        public void FileIsSavedLoadedBackAndDeleted()
        {
            var file = new CMDFile(0, "prova_modulo.pdf", 1, "Modulo di prova", "Descrizione di prova", new DateTime(2026, 2, 3), 1, 0, "Autore di prova", "Argomento di prova");
            Assert.True(file.Save(), file.LastError);
            Assert.True(file.Id > 0);
            // The second file shares author and subject, so the filtered count and distinct lists
            // are tested with more than one row behind each value.
            var twin = new CMDFile(0, "prova_modulo_2.pdf", 1, "Modulo di prova 2", string.Empty, new DateTime(2026, 2, 4), 0, 0, "Autore di prova", "Argomento di prova");
            Assert.True(twin.Save(), twin.LastError);

            var back = new CMDFile();
            Assert.True(back.Load(file.Id));
            Assert.Equal("prova_modulo.pdf", back.FilePath);
            Assert.Equal(new DateTime(2026, 2, 3), back.ReferenceDate);
            Assert.Equal(1, back.IsPublic);
            Assert.Equal("Argomento di prova", back.Subject);
            // Filtering by author alone, with zero, empty strings, DateTime.MinValue and -1
            // elsewhere, must return both files.
            Assert.Equal(2, CMDCommon.CMDFileGet(0, string.Empty, 0, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue, -1, 0, "Autore di prova", string.Empty).Rows.Count);
            Assert.Single(CMDCommon.CMDFileAuthorGet().Rows.Cast<DataRow>(), r => (string)r[0] == "Autore di prova");
            Assert.Single(CMDCommon.CMDFileSubjectGet().Rows.Cast<DataRow>(), r => (string)r[0] == "Argomento di prova");
            Assert.Equal("Modulistica", CMDCommon.FileTypeGet(back.FileType.ToString(), string.Empty, string.Empty, 0, string.Empty).Rows[0]["Caption"]);

            Assert.True(back.Delete(), back.LastError);
            Assert.True(twin.Delete(), twin.LastError);
            Assert.Empty(CMDCommon.CMDFileSubjectGet().Rows.Cast<DataRow>().Where(r => (string)r[0] == "Argomento di prova"));
            // Loading a deleted id returns true with Id reset to 0, so the test checks Id rather
            // than the return value.
            Assert.True(back.Load(file.Id));
            Assert.Equal(0, back.Id);
        }
    }
}
