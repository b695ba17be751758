/*
 * Saves a request for a certified mailbox and reloads it to check the status label of a new
 * request. It then passes status 3 and a password through the static setter, which returns the row
 * with the activated label. Notifications must be added only for an existing request, and the list
 * query must return the stored password.
 */
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATUserPECRequestTests
    {
        public CMDDATUserPECRequestTests(ServiceFixture service)
        {
        }

        [Fact]
        public void RequestIsSavedLoadedBackAdvancedAndNotified()
        {
            // The last argument is the status code; 1 yields the label checked after the reload.
            var request = new CMDDATUserPECRequest(0, 1, "Marco", "Russo", "RSSMRC78S03F839W", string.Empty, string.Empty, "Corso Vittorio Emanuele 45", "Salerno", "SA", "84123",
                "marco.russo@example.it", "089 654321", "marco.russo.prova", "pec.omceo-salerno.example.it", string.Empty, 1);
            Assert.True(request.Save(), request.LastError);
            Assert.True(request.Id > 0);

            var back = new CMDDATUserPECRequest();
            Assert.True(back.Load(request.Id));
            Assert.Equal("marco.russo.prova", back.CasellaEmailPEC);
            Assert.Equal("Richiesta inserita", back.RequestStatus);

            // The setter takes every field again, here the loaded ones plus a password and status
            // 3, and returns the stored row.
            var activated = CMDDATUserPECRequest.CMDDATUserPECRequestSet(back.Id, back.UserId, back.Nome, back.Cognome, back.CodiceFiscale, back.RagioneSociale, back.PartitaIVA, back.Indirizzo,
                back.Comune, back.Provincia, back.CAP, back.Email, back.Telefono, back.CasellaEmailPEC, back.DominioCasellaPEC, "Pec.2026", 3);
            Assert.Equal("Casella attivata", activated.Rows[0]["RequestStatus"]);
            Assert.True(CMDDATUserPECRequest.AddPECNotification(back.Id));
            // An id with no request makes AddPECNotification return false.
            Assert.False(CMDDATUserPECRequest.AddPECNotification(9999));
            // The list query finds the request by user id, mailbox name and status 3.
            Assert.Equal("Pec.2026", CMDCommon.CMDDATUserPECRequestGet(0, 1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, "marco.russo.prova", string.Empty, string.Empty, 3).Rows[0]["PasswordCasellaPEC"]);
        }
    }
}
