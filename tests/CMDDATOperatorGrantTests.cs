/*
 * Checks, without the service, that grants act as bit flags in UserGrant: HasSomeGrant is true
 * when the asked mask shares any bit with the stored value, false for None, and a default operator
 * has no grant.
 */
using RenbeDor.Model;
using Xunit;
using Grant = RenbeDor.Model.CMDDATOperator.CMDDATOperatorGrant;

namespace RenbeDor.Tests
{
    public class CMDDATOperatorGrantTests
    {
        [Fact]
        public void GrantsAreBitsOfUserGrant()
        {
            var op = new CMDDATOperator("mrossi", "pw", "Mario", (int)(Grant.GestioneCorsi | Grant.GestioneFile));
            Assert.False(op.NoGrant());
            Assert.True(op.HasSomeGrant((int)Grant.GestioneCorsi));
            Assert.True(op.HasSomeGrant((int)(Grant.GestioneUtenti | Grant.GestioneFile)));
            Assert.False(op.HasSomeGrant((int)Grant.GestioneUtenti));
            Assert.False(op.HasSomeGrant((int)Grant.None));

            Assert.True(new CMDDATOperator().NoGrant());
        }
    }
}
