/*
 * Stores the installation date under the machine-wide AccountSuitcase registry key and gives the
 * per-user data folder path inside the roaming application-data folder.
 */
using System;
using System.Globalization;
using Microsoft.Win32;

namespace IEToolbarEngine
{
    public class IEToolbarEngine
    {
        public static DateTime InstallationDate
        {
            get
            {
                // A missing value reaches DateTime.Parse as null, which throws; RoundtripKind
                // keeps the DateTimeKind that the "o" format wrote.
                return DateTime.Parse((String)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\AccountSuitcase", "InstallationDate", null), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            set
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\AccountSuitcase", "InstallationDate", value.ToString("o", CultureInfo.InvariantCulture));
            }
        }

        public static String DataFolder
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AccountSuitcase");
            }
        }
    }
}
