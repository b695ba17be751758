/*
 * Tests the guest record CMDDATGuestUser: saving, then loading back by id, by fiscal code alone
 * and by fiscal code and password, and the refusals of a login. Load with a code and a password
 * returns false and clears the record when they don't match, while Load with a code and a message
 * reports whether no guest or more than one guest has that code.
 */
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATGuestUserTests
    {
        public CMDDATGuestUserTests(ServiceFixture service)
        {
        }

        [Fact]
        public void GuestIsSavedAndLoadedBackByIdFiscalCodeAndCredentials()
        {
            // Id 0 makes the guest new; the fourth argument is the password used by the login load
            // below.
            var guest = new CMDDATGuestUser(0, "FRUGAP26A52X622S", 3, "Ferri.2026", "Sara", "Ferri", "F", "sara.ferri@example.it", "081 1112223");
            Assert.True(guest.Save(), guest.LastError);
            Assert.True(guest.Id > 0);

            var byId = new CMDDATGuestUser();
            Assert.True(byId.Load(guest.Id));
            // Description joins the name and the surname with a space.
            Assert.Equal("Sara Ferri", byId.Description);
            Assert.Equal("081 1112223", byId.Telefono);
            var byFiscalCode = new CMDDATGuestUser();
            Assert.True(byFiscalCode.Load("FRUGAP26A52X622S"));
            Assert.Equal(guest.Id, byFiscalCode.Id);
            var byCredentials = new CMDDATGuestUser();
            Assert.True(byCredentials.Load("FRUGAP26A52X622S", "Ferri.2026"));
            Assert.Equal(guest.Id, byCredentials.Id);
            Assert.Equal("sara.ferri@example.it", CMDCommon.GuestUserGet(guest.Id, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty).Rows[0]["Mail"]);
        }

        [Fact]
        public void CredentialsWrongNotRecognisedOrNotUniqueAreRefused()
        {
            var guest = new CMDDATGuestUser();
            // No stored guest has this code and password, so the load fails and clears Id and
            // Password.
            Assert.False(guest.Load("GLLPLA82E30F839B", "ospite.2026"));
            Assert.Equal(0, guest.Id);
            Assert.Equal(string.Empty, guest.Password);

            string message = string.Empty;
            Assert.False(guest.Load("NNNNNN00A01F839X", ref message));
            // The message starts empty, and the expected text begins with a space.
            Assert.Equal(" Credenziali non riconosciute", message);

            // Two saves with the same fiscal code both succeed, so the code then matches two
            // guests and the load refuses it as not unique.
            Assert.True(new CMDDATGuestUser(0, "CNTLRA75E50F839Q", 3, "Doppia.2026", "Lara", "Conte", "F", string.Empty, string.Empty).Save());
            Assert.True(new CMDDATGuestUser(0, "CNTLRA75E50F839Q", 3, "Doppia.2026", "Lara", "Conte", "F", string.Empty, string.Empty).Save());
            Assert.False(guest.Load("CNTLRA75E50F839Q", ref message));
            Assert.Equal(" Credenziali non uniche", message);
        }
    }
}
