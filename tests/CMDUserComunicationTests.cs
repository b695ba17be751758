/*
 * Reads stored communications by id and by a combination of filters, and lists those of one user
 * name. It then deletes them through Delete and Elimina, and checks that a null filter makes the
 * list wrapper return null instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDUserComunicationTests
    {
        public CMDUserComunicationTests(ServiceFixture service)
        {
        }

        [Fact]
        public void CommunicationsAreLoadedFilteredAndDeleted()
        {
            var message = new CMDUserComunication();
            Assert.True(message.Load(2), message.LastError);
            Assert.Equal("Giulia Esposito", message.UserName);
            Assert.Equal(new DateTime(2026, 4, 10, 9, 15, 0), message.InsertDate);
            // This overload filters by email and an exact insert time; the matching stored row has
            // Id 1.
            Assert.True(message.Load(0, string.Empty, "marco.russo@example.it", string.Empty, string.Empty, string.Empty, new DateTime(2026, 3, 5, 14, 30, 0)), message.LastError);
            Assert.Equal(1, message.Id);
            DataTable byUser = CMDCommon.UserComunicationGet(0, "Paolo Gallo", string.Empty, string.Empty, string.Empty, "081 7654321", DateTime.MinValue);
            // The Ids are sorted before comparing, so the query's row order does not matter.
            Assert.Equal(new[] { 3, 4 }, byUser.Rows.Cast<DataRow>().Select(r => (int)r["Id"]).OrderBy(i => i));

            Assert.True(message.Load(3));
            Assert.True(message.Delete(), message.LastError);
            // A successful Delete resets Id to 0.
            Assert.Equal(0, message.Id);
            Assert.True(message.Elimina(4).Result);
            // A second Elimina on the same id fails, so Result tells whether a row was removed.
            Assert.False(message.Elimina(4).Result);
            Assert.Equal(0, CMDCommon.UserComunicationGet(0, "Paolo Gallo", string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue).Rows.Count);
            Assert.True(message.Load(3));
            // As with other records, loading a removed id returns true and signals the miss
            // through LastError.
            Assert.NotEqual(string.Empty, message.LastError);
        }

        [Fact]
        public void WrapperReturnsNullWhenTheCallFails()
        {
            // A null name makes the underlying call fail, and the wrapper turns that failure into
            // a null table.
            Assert.Null(CMDCommon.UserComunicationGet(0, null, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue));
        }
    }
}
