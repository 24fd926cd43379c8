/*
 * xUnit tests that run the toolbar installer against the real registry and application-data
 * folder, so each test sets up the state it needs first. Install must record the installation
 * date. Uninstall must remove the data folder and the AccountSuitcase key under LocalMachine and
 * CurrentUser, even when the folder and machine key are already gone. A reflection test checks
 * that the string resources are non-empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace IEToolbarEngine.Tests
{
    public class IEToolbarInstallerTests
    {
        [Fact]
        public void InstallRecordsTheInstallationDate()
        {
            // Taking before ahead of Install, and DateTime.Now after it, brackets whatever time
            // Install stored.
            DateTime before = DateTime.Now;
            new IEToolbarInstaller().Install(new Hashtable());
            Assert.InRange(IEToolbarEngine.InstallationDate, before, DateTime.Now);
        }

        [Fact]
        public void UninstallDeletesTheDataFolderAndBothSettingsKeys()
        {
            Directory.CreateDirectory(IEToolbarEngine.DataFolder);
            File.WriteAllText(Path.Combine(IEToolbarEngine.DataFolder, "profiles.dat"), "profile");
            Registry.LocalMachine.CreateSubKey(@"Software\AccountSuitcase").Close();
            Registry.CurrentUser.CreateSubKey(@"Software\AccountSuitcase").Close();

            new IEToolbarInstaller().Uninstall(null);

            Assert.False(Directory.Exists(IEToolbarEngine.DataFolder));
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\AccountSuitcase"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\AccountSuitcase"));
        }

        [Fact]
        public void UninstallWithoutDataFolderOrLocalMachineKeyDeletesTheCurrentUserKey()
        {
            // With the machine key and folder already absent, Uninstall must get past them without
            // throwing to reach the CurrentUser key.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\AccountSuitcase", false);
            if (Directory.Exists(IEToolbarEngine.DataFolder))
            {
                Directory.Delete(IEToolbarEngine.DataFolder, true);
            }
            Registry.CurrentUser.CreateSubKey(@"Software\AccountSuitcase").Close();

            new IEToolbarInstaller().Uninstall(null);

            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\AccountSuitcase"));
        }

        [Fact]
        public void EveryMessageStringHasText()
        {
            Type resources = typeof(IEToolbarInstaller).Assembly.GetType("IEToolbarEngine.Properties.Resources");
            // NonPublic is needed because these accessors are internal; properties of other types
            // are skipped below.
            foreach (PropertyInfo property in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType == typeof(String))
                {
                    Assert.False(String.IsNullOrEmpty((String)property.GetValue(null)), property.Name);
                }
            }
        }
    }
}
