// Stands in for InstallUtil /u under Mono: Mono's installutil.exe /u calls Install, not Uninstall,
// and Mono's AssemblyInstaller is not implemented. Runs Uninstall of each [RunInstaller(true)] installer.
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

class Uninstall
{
    static int Main(string[] args)
    {
        try
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetExportedTypes())
            {
                RunInstallerAttribute runInstaller = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (typeof(Installer).IsAssignableFrom(type) && runInstaller != null && runInstaller.RunInstaller)
                {
                    ((Installer)Activator.CreateInstance(type)).Uninstall(null);
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            return 1;
        }
        return 0;
    }
}
