/*
 * Tests CMDATTAttachment, whose Save writes uploaded bytes under the service's spool folder and
 * records the stored name on the owner: a course, a message or a user card. A failed upload leaves
 * the owner as it was, and message pictures are handled as a list that can be replaced whole or
 * lose one name.
 */
using System;
using System.IO;
using System.Linq;
using RenbeDor.Model;
using RenbeDor.Model.Types;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDATTAttachmentTests
    {
        /// <summary>
        /// Root of the folder where the service writes attachments, used to read back the saved
        /// files.
        /// </summary>
        readonly string spool;

        /// <summary>
        /// Unlike the other test classes, the fixture is used here, for its spool root.
        /// </summary>
        public CMDATTAttachmentTests(ServiceFixture service)
        {
            spool = service.Service.SpoolRoot;
        }

        static CMDANC NewCourse()
        {
            var course = new CMDANC { Titolo = "Corso con allegati", FileProgramma = "programma_2025.pdf", DataInizio = new DateTime(2026, 10, 1), DataFine = new DateTime(2026, 10, 1) };
            course.SetAsNew();
            Assert.True(course.Save(), course.LastError);
            return course;
        }

        static CMDDATMessageSpooler NewMessage(string pictures)
        {
            var message = new CMDDATMessageSpooler { Description = "Con immagini", TypeCode = "2", Subject = "Locandina", PictureName = pictures, InsertDate = DateTime.Now, ExpireDate = new DateTime(2026, 12, 31) };
            Assert.True(message.Save(), message.LastError);
            return message;
        }

        static CMDATTAttachment Upload(CMDDATTipoAllegati type, CMDDATReferenceAllegato owner, int ownerId, string name, byte[] content)
        {
            // Builds the attachment without saving it; the owner id goes in as a string and the
            // bytes as Attachment.
            return new CMDATTAttachment(type, name, string.Empty, owner, ownerId.ToString()) { Attachment = content };
        }

        [Fact]
        public void SavedAttachmentsAreStoredAndNamedByTheirOwners()
        {
            var course = NewCourse();
            var brochure = Upload(CMDDATTipoAllegati.FileCorsoBrochure, CMDDATReferenceAllegato.Corso, course.Id, "brochure.pdf", new byte[] { 1, 2, 3 });
            Assert.True(brochure.Save(), brochure.GetLastError);
            var courseBack = new CMDANC();
            courseBack.Load(course.Id);
            // The stored name ends with "_SSS_" and the uploaded name, with a prefix in front, so
            // only its end can be matched.
            Assert.EndsWith("_SSS_brochure.pdf", courseBack.FileBrochure);
            // A course's files go under "Corsi" in a folder named by the course id.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(spool, "Corsi", course.Id.ToString(), courseBack.FileBrochure)));

            var message = NewMessage("locandina.jpg");
            var picture = Upload(CMDDATTipoAllegati.FileMessaggio, CMDDATReferenceAllegato.Messaggio, message.Id, "foto.jpg", new byte[] { 4, 5 });
            Assert.True(picture.Save(), picture.GetLastError);
            var messageBack = new CMDDATMessageSpooler();
            messageBack.Load(message.Id);
            // PictureName is a list joined by '|': the existing picture stays first and the upload
            // is added after it.
            string stored = messageBack.PictureName.Split('|')[1];
            Assert.StartsWith("locandina.jpg|", messageBack.PictureName);
            Assert.EndsWith("_SSS_foto.jpg", stored);
            // Message pictures go straight under "Newsletter", with no folder for each message.
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(spool, "Newsletter", stored)));
            // AttachmentGet lists the two names in the order PictureName holds them.
            Assert.Equal(new[] { "locandina.jpg", stored }, CMDCommon.AttachmentGet(message.Id.ToString(), CMDDATTipoAllegati.FileMessaggio).Rows.Cast<System.Data.DataRow>().Select(r => r["FileName"].ToString()));

            var card = new CMDDATUserCard { UserId = 1, CATCode = "CAT-FOTO", Nome = "Marco", Cognome = "Russo", CodiceFiscale = "RSSMRC78S03F839W" };
            Assert.True(card.Save(), card.LastError);
            var photo = Upload(CMDDATTipoAllegati.FotoUserCard, CMDDATReferenceAllegato.UserCard, card.Id, "russo.jpg", new byte[] { 6 });
            Assert.True(photo.Save(), photo.GetLastError);
            var cardBack = new CMDDATUserCard();
            cardBack.Load(card.Id);
            // Save sets FileName to the stored name, and that name is what the card keeps as
            // Photo.
            Assert.Equal(photo.FileName, cardBack.Photo);
            Assert.Equal(new byte[] { 6 }, File.ReadAllBytes(Path.Combine(spool, "Foto SmartCard", cardBack.Photo)));
        }

        [Fact]
        public void AFailedUploadLeavesTheOwnerUntouched()
        {
            var course = NewCourse();
            // Null content makes Save return false with its message, and the course keeps its
            // earlier program file.
            var empty = Upload(CMDDATTipoAllegati.FileCorsoProgramma, CMDDATReferenceAllegato.Corso, course.Id, "programma.pdf", null);
            Assert.False(empty.Save());
            Assert.Equal("Nessun allegato da salvare", empty.GetLastError);
            var back = new CMDANC();
            back.Load(course.Id);
            Assert.Equal("programma_2025.pdf", back.FileProgramma);
        }

        [Fact]
        public void MessagePicturesAreReplacedAndDisassociated()
        {
            var message = NewMessage("a.jpg");
            var pictures = new CMDATTAttachment { ReferenceCode = message.Id.ToString() };
            // Save with a list replaces the whole PictureName, not adding to it.
            Assert.True(pictures.Save(new[] { "b.jpg", "c.jpg" }));
            var back = new CMDDATMessageSpooler();
            back.Load(message.Id);
            Assert.Equal("b.jpg|c.jpg", back.PictureName);

            var link = new CMDATTAttachment(CMDDATTipoAllegati.FileMessaggio, "b.jpg", string.Empty, CMDDATReferenceAllegato.Messaggio, message.Id.ToString());
            Assert.True(link.Disassocia());
            back.Load(message.Id);
            Assert.Equal(string.Empty, back.PictureName);
            // An empty list is refused.
            Assert.False(new CMDATTAttachment { ReferenceCode = "x" }.Save(new string[0]));
        }
    }
}
