/*
 * Saves a device by code, reloads it and updates its status, then checks the user device, OTP
 * reset, push device and user request calls. Those calls read data the shared service already
 * holds.
 */
using System;
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class CMDDATUserDeviceTests
    {
        public CMDDATUserDeviceTests(ServiceFixture service)
        {
        }

        [Fact]
        public void DeviceIsSavedLoadedBackAndItsPasswordReset()
        {
            var device = new CMDDATUserDevice { Code = "DEV-PROVA-1", StatusId = 1 };
            Assert.True(device.Save(), device.LastError);
            var back = new CMDDATUserDevice();
            Assert.True(back.Load("DEV-PROVA-1"));
            back.StatusId = 2;
            // Saving a loaded device updates the row found by code, which the reload below
            // confirms by reading status 2.
            Assert.True(back.Save(), back.LastError);
            Assert.True(back.Load("DEV-PROVA-1"));
            Assert.Equal("DEV-PROVA-1", back.Code);
            Assert.Equal(2, back.StatusId);
            Assert.Equal("Marco Russo", CMDCommon.UserDeviceGet(string.Empty, "RSSMRC78S03F839W", 1).Rows[0]["UserDescription"]);

            Assert.True(CMDCommon.UserDeviceOTPReset("DEV-PROVA-1"));
            // The reset reports true for the saved code and false for a code with no device.
            Assert.False(CMDCommon.UserDeviceOTPReset("DEV-NESSUNO"));
            Assert.Equal("android", CMDCommon.UserOneSignalDeviceGet(0, 1, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.MinValue, DateTime.MinValue).Rows[0]["DeviceType"]);
            // The call returns a response whose DataSet holds the stored row, so the fiscal code
            // is read back from its first table.
            var request = CMDCommon.UserRequestSet(1, "RSSMRC78S03F839W", "marco.russo@example.it");
            Assert.True(request.Result, request.ErrorDescription);
            Assert.Equal("RSSMRC78S03F839W", request.DataSet.Tables[0].Rows[0]["FiscalCode"]);
        }
    }
}
