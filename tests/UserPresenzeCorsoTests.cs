/*
 * Checks UserPresenzeCorso.Load and the attendance queries against fixed participant, course and
 * session ids in the service's data.
 */
using System;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class UserPresenzeCorsoTests
    {
        public UserPresenzeCorsoTests(ServiceFixture service)
        {
        }

        [Fact]
        public void AttendanceOfAParticipantIsLoaded()
        {
            var attendance = new UserPresenzeCorso();
            Assert.True(attendance.Load(1, 1));
            // Code joins three values with hyphens.
            Assert.Equal("1-1-1", attendance.Code);
            Assert.Equal(new DateTime(2026, 3, 10, 8, 50, 0), attendance.oraIn);
            // Here 540 minutes (nine hours) count as 100 percent complete.
            Assert.Equal(540, attendance.minutipresenza);
            Assert.Equal(100, attendance.PercentualeCompletata);

            Assert.Equal(2, CMDCommon.PresenzeGet(2, 2).Rows.Count);
            // The cell is compared as a boxed value, so the column must hold an int for 240 to be
            // equal.
            Assert.Equal(240, CMDCommon.PresenzeInSalaGet(2, 3, 2, 0).Rows[0]["minutipresenza"]);
            // Load(1, 2) still returns true but leaves Code empty, so a true result alone does not
            // show that a record was found.
            Assert.True(attendance.Load(1, 2));
            Assert.Equal(string.Empty, attendance.Code);
        }
    }
}
