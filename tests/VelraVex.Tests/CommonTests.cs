using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using VelraVex.Utilities;
using Xunit;

namespace VelraVex.Tests
{
    public class CommonTests
    {
        [Fact]
        public void AutoPlayIsTurnedOffWithTheValueAndOnByRemovingIt()
        {
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers").Dispose();

            Common.ToggleAutoPlay(false);
            Assert.False(Common.AutoPlayEnabled());

            Common.ToggleAutoPlay(true);
            Assert.True(Common.AutoPlayEnabled());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers"))
            {
                Assert.Null(key.GetValue("DisableAutoplay"));
            }
        }

        [Fact]
        public void WriteToLogAppendsOneEntryALine()
        {
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "serviceLog.txt";
            File.Delete(logPath);

            WindowsService.WriteToLog("first");
            WindowsService.WriteToLog("second");

            string[] lines = File.ReadAllLines(logPath).Where(line => line != "").ToArray();
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("first", lines[0]);
            Assert.EndsWith("second", lines[1]);
        }

        [Fact]
        public void DifferentServiceInstanceExistsIgnoresQuotesAndCase()
        {
            const string serviceName = "flsTest";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\" + serviceName))
            {
                key.SetValue("ImagePath", "\"C:\\Program Files\\VelraVex\\fls.exe\"");
            }
            try
            {
                Assert.False(WindowsService.DifferentServiceInstanceExists(serviceName, @"c:\program files\velravex\FLS.EXE"));
                Assert.True(WindowsService.DifferentServiceInstanceExists(serviceName, @"C:\Other\fls.exe"));
                Assert.False(WindowsService.DifferentServiceInstanceExists("flsMissing", @"C:\Other\fls.exe"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"System\CurrentControlSet\Services\" + serviceName);
            }
        }
    }
}
