/*
 * Runs operator persistence against the shared service. One test saves an operator, logs it back
 * in by code and password, checks its grants and the list query, then clears the grants and
 * reloads. The other checks that an unknown code and a wrong password each fail with their own
 * message and leave the identity fields empty.
 */
using RenbeDor.Model;
using Xunit;
using Grant = RenbeDor.Model.CMDDATOperator.CMDDATOperatorGrant;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATOperatorTests
    {
        public CMDDATOperatorTests(ServiceFixture service)
        {
        }

        [Fact]
        public void OperatorIsSavedAndLoadedBackByCodeAndPassword()
        {
            var op = new CMDDATOperator("operatore.prova", "Prova.2026", "Operatore di prova", (int)(Grant.GestioneNews | Grant.GestioneFile));
            Assert.True(op.Save(), op.LastError);
            Assert.Equal("operatore.prova", op.Code);

            var back = new CMDDATOperator();
            Assert.True(back.Load("operatore.prova", "Prova.2026"), back.LastError);
            Assert.Equal("Operatore di prova", back.Description);
            Assert.True(back.HasSomeGrant((int)Grant.GestioneFile));
            Assert.False(back.HasSomeGrant((int)Grant.GestioneOperatori));
            Assert.Equal("Operatore di prova", CMDCommon.OperatorGet("operatore.prova", string.Empty, string.Empty, 0).Rows[0]["Description"]);

            // Zeroing UserGrant must persist through Save, since NoGrant is checked only after a
            // fresh load.
            back.UserGrant = 0;
            Assert.True(back.Save(), back.LastError);
            // Load with an existing code and an empty password is expected to succeed here.
            Assert.True(back.Load("operatore.prova", string.Empty));
            Assert.True(back.NoGrant());
        }

        [Fact]
        public void UnknownUsernameAndWrongPasswordAreRefused()
        {
            var op = new CMDDATOperator();
            Assert.False(op.Load("nessuno", "Admin.2026"));
            Assert.Equal("Invalid username", op.LastError);

            Assert.False(op.Load("admin", "admin.2026"));
            Assert.Equal("Invalid password", op.LastError);
            // A failed login leaves UserName and Code as empty strings rather than keeping values
            // from before.
            Assert.Equal(string.Empty, op.UserName);
            Assert.Equal(string.Empty, op.Code);
        }
    }
}
