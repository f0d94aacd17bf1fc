using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Tools.Settings;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class SettingsTests
    {
        [Fact]
        public void SavesSettingsToTheProtoFileAndLoadsThemBack()
        {
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.UdpCommunicationOptions.QueryListenPort = 40123;
            settings.Proto.SmartCheckOptions.DeviceInformations.Add(new DeviceInformation
            {
                SerialNumber = "SN-1",
                Name = "Pump",
                Password = new CryptedString("secret"),
                FirmwareVersion = new Version(1, 2, 3),
                Selected = true
            });

            settings.Save();
            settings.Proto = null;
            settings.Refresh();

            Assert.Equal((ushort)40123, settings.Proto.UdpCommunicationOptions.QueryListenPort);
            var device = settings.Proto.SmartCheckOptions.DeviceInformations.Single();
            Assert.Equal("Pump", device.Name);
            Assert.Equal("secret", device.Password.Value);
            Assert.Equal(new Version(1, 2, 3), device.FirmwareVersion);
            Assert.False(device.Selected);
            settings.ClearAllSettings();
            settings.Save();
        }

        [Fact]
        public void SavesADeviceWhoseDecryptionPasswordWasNeverEntered()
        {
            // The options page stores the untouched decryption password (null) as the secret.
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.SmartCheckOptions.DeviceInformations.Add(new DeviceInformation
            {
                SerialNumber = "SN-2",
                Password = new CryptedString("secret"),
                Secret = new CryptedString(null)
            });

            settings.Save();
            settings.Proto = null;
            settings.Refresh();

            var device = settings.Proto.SmartCheckOptions.DeviceInformations.Single();
            Assert.Equal("secret", device.Password.Value);
            Assert.Null(device.Secret?.Value);
            settings.ClearAllSettings();
            settings.Save();
        }
    }
}
