/*
 * Checks the licence rules of ApplicationInfo. A key that fails is refused with an exception and
 * leaves no key in the info or in its data. Without a key, the licence depends on the mode, and
 * each change of it is announced through EditLizenseNotify.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace SelleRio.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void AWrongKeyIsRefusedAndNoKeyIsKept()
        {
            string key = "0123456789abcdef0123456789abcdef01234567";
            ApplicationInfo info = new ApplicationInfo(new ApplicationData()) { AppMode = AppMode.BarTenderMode };

            // Assert.Throws matches the exact type, so the setter is expected to throw a plain
            // Exception and not a subtype of it.
            Exception error = Assert.Throws<Exception>(() => info.LicenseKey = key);

            Assert.Equal("Лицензионный ключ не верен!", error.Message);
            Assert.Null(info.LicenseKey);
            Assert.Null(info.GetApplicationData().LicenseKey);
            Assert.False(info.hasLicense());
        }

        [Fact]
        public void WithoutKeyTheLicenceFollowsTheModeAndIsAnnounced()
        {
            ApplicationInfo info = new ApplicationInfo(new ApplicationData());
            List<bool> announced = new List<bool>();
            info.EditLizenseNotify += hasLicense => announced.Add(hasLicense);

            Assert.True(info.hasLicense());
            info.AppMode = AppMode.BarTenderMode;
            Assert.False(info.hasLicense());
            info.AppMode = AppMode.DirectlyPrintMode;

            // The handler is attached after construction, so only the two mode changes count:
            // BarTenderMode announces false and DirectlyPrintMode announces true.
            Assert.Equal(new[] { false, true }, announced);
        }
    }
}
