/*
 * Checks that ModelDevice keeps each login's settings in a config file that a fresh instance can
 * read back. It also checks that a missing key, another login id or a deleted section gives back
 * the caller's default. Each test writes under a random login id, and Dispose removes that section
 * afterwards.
 */
using System;
using System.IO;
using BelleNor.CompanyUserPc.Model;
using Xunit;

namespace CompanyUserPc.Tests
{
    public class ModelDeviceTests : IDisposable
    {
        // A login id of its own, so the test never touches a real user's settings.
        private readonly string m_login_id = "test_" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the section is removed even when an
            // assertion in the test failed.
            new ModelDevice().deleteSection("PROGRAM_SETUP", m_login_id);
        }

        [Fact]
        public void WrittenValuesAreReadBackByTheNextInstance()
        {
            ModelDevice writer = new ModelDevice();
            // The enum is stored through the long writer and read back through readConfigInt; both
            // sides are cast to numbers, so the comparison is numeric.
            writer.writeConfigLong("PROGRAM_SETUP", m_login_id, "skin_mode", (long)ModelDevice.DEVICE_SKIN_MODE.DARK);
            writer.writeConfigString("PROGRAM_SETUP", m_login_id, "default_order_dlg_tab_type", "DELIVERY_NORMAL_ORDER");

            ModelDevice reader = new ModelDevice();
            Assert.True(File.Exists(reader.ConfigFilePath));
            Assert.Equal((int)ModelDevice.DEVICE_SKIN_MODE.DARK, reader.readConfigInt("PROGRAM_SETUP", m_login_id, "skin_mode", 0));
            Assert.Equal("DELIVERY_NORMAL_ORDER", reader.readConfigString("PROGRAM_SETUP", m_login_id, "default_order_dlg_tab_type", ""));
        }

        [Fact]
        public void MissingKeysAndOtherUsersGiveTheDefault()
        {
            new ModelDevice().writeConfigLong("PROGRAM_SETUP", m_login_id, "grid_font_size", 12);

            ModelDevice reader = new ModelDevice();
            // This is the same key under a different login id, so the 12 written above must not
            // show through and the default 10 comes back.
            Assert.Equal(10, reader.readConfigInt("PROGRAM_SETUP", m_login_id + "_other", "grid_font_size", 10));
            Assert.Equal(22, reader.readConfigInt("PROGRAM_SETUP", m_login_id, "grid_row_height", 22));

            reader.deleteSection("PROGRAM_SETUP", m_login_id);
            // A new instance is used here, so the check does not rest on any state kept by reader;
            // it must give the default 10 once the section is gone.
            Assert.Equal(10, new ModelDevice().readConfigInt("PROGRAM_SETUP", m_login_id, "grid_font_size", 10));
        }
    }
}
