/*
 * Runs CalvoTo.exe under mono as its own process, after saving an account and setting AutoConnect
 * and ExitAfterConnect under HKCU\Software\CalvoTo. It expects the program to end by itself within
 * 30 seconds with the gateway login still in place, which pings that now get answers show. Cleanup
 * kills a process that is still running, removes the key and directory, and logs out so later
 * tests start logged out.
 */
using System;
using System.Diagnostics;
using System.IO;
using CalvoTo.Entity;
using CalvoTo.Util.Entity;
using CalvoTo.Util.SystemLib;
using Microsoft.Win32;
using Xunit;

namespace CalvoTo.Tests
{
    // The program itself, started as its users start it.
    public class ExitAfterConnectTests
    {
        [Fact]
        public void AutoConnectThenExitAfterConnectEndsTheProgramByItself()
        {
            string dir = Path.Combine(Path.GetTempPath(), "calvoto-tests-start");
            Directory.CreateDirectory(dir);
            // The program keeps the saved account at a Windows path, which Mono takes as a file name in the working directory.
            ConfigManager.configFilePath = Path.Combine(dir, "C:\\Users\\" + Environment.UserName + "\\AppData\\Local\\config.ini");
            ConfigManager.SaveAccount(new Account { User = Ui.User, Password = Ui.Password });
            Registery.CUSetRegistery(@"Software\CalvoTo", "AutoConnect", "1");
            Registery.CUSetRegistery(@"Software\CalvoTo", "ExitAfterConnect", "1");
            // With WorkingDirectory set to dir, the config file name built above lands inside dir,
            // where the program looks for it.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalvoTo.exe") + "\"") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                Assert.True(program.WaitForExit(30000));
                Assert.True(new NetState().Ping("203.0.113.10", "203.0.113.11"));
            }
            finally
            {
                if (!program.HasExited)
                {
                    program.Kill();
                }
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\CalvoTo", false);
                Directory.Delete(dir, true);
                new NetConnect().DisConnect();
            }
        }
    }
}
