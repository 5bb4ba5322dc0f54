using System.IO;
using VelraVex.Properties;
using Xunit;

namespace VelraVex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedValueIsReadBackFromDataConfigAfterReload()
        {
            Settings.Default.DriveLetter = "Q";
            Settings.Default.Save();
            File.WriteAllText(Globals.SettingsPath, File.ReadAllText(Globals.SettingsPath).Replace("<DriveLetter>Q<", "<DriveLetter>R<"));

            Settings.Default.Reload();

            Assert.Equal("R", Settings.Default.DriveLetter);
        }

        [Fact]
        public void BrokenFileGivesTheDeclaredDefaults()
        {
            File.WriteAllText(Globals.SettingsPath, "not a settings file");

            Settings.Default.Reload();

            Assert.Equal("", Settings.Default.DriveLetter);
            Assert.Equal(0, Settings.Default.WindowsHotkeyAction);
            Assert.True(Settings.Default.QuickEncryption);
            Assert.True(Settings.Default.RequireInternet);
            Assert.True(Settings.Default.WhatWillHappenNextTour);
            Assert.False(Settings.Default.LogOffAfterSwitch);
        }
    }
}
