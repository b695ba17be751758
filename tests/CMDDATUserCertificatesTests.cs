/*
 * Uploads a certificate together with its content bytes and checks that the same bytes are written
 * to the Certificati folder under the spool root, under the given file name. It then reloads the
 * record, marks it sent through the static setter and finds it again through the list query.
 */
using System.IO;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATUserCertificatesTests
    {
        /// <summary>
        /// Kept so the test can locate the spool root where Save writes the file.
        /// </summary>
        readonly ServiceFixture service;

        public CMDDATUserCertificatesTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void CertificateIsUploadedSavedAndLoadedBack()
        {
            var certificate = new CMDDATUserCertificates(0, 2, 2023, 2025, "attestato_prova_2.pdf", true, false);
            var resp = certificate.Save(new byte[] { 37, 80, 68, 70 });
            Assert.True(resp.Result, resp.ErrorDescription);
            Assert.True(certificate.Id > 0);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, File.ReadAllBytes(Path.Combine(service.Service.SpoolRoot, "Certificati", "attestato_prova_2.pdf")));

            var back = new CMDDATUserCertificates();
            Assert.True(back.Load(certificate.Id));
            Assert.Equal(2, back.UserId);
            Assert.Equal(2025, back.ToYear);
            Assert.True(back.IsFullCertificate);
            Assert.False(back.Sent);

            // The setter takes every field again and returns the updated row, so the sent flag is
            // read from its result rather than from a reload.
            var sent = CMDDATUserCertificates.CMDDATUserCertificateSet(back.Id, back.UserId, back.FromYear, back.ToYear, back.FileName, back.IsFullCertificate, true);
            Assert.True((bool)sent.Rows[0]["Sent"]);
            Assert.Equal(back.Id, CMDCommon.CMDDATUserCertificateGet(0, 2, 0, 0, "attestato_prova_2.pdf", true, 1).Rows[0]["Id"]);
        }
    }
}
