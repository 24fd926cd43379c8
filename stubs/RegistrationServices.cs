// Stand-in for the framework's COM registration, which Mono lacks: records each class under its ProgId in Mono's registry.
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace System.Runtime.InteropServices
{
    internal class RegistrationServices
    {
        public bool RegisterAssembly(Assembly assembly, AssemblyRegistrationFlags flags)
        {
            Type[] types = RegistrableTypes(assembly);
            foreach (Type type in types)
            {
                // This stub writes only a key named after the type, holding Assembly and CodeBase
                // values; the framework class writes CLSID and InprocServer32 entries instead.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(type.FullName))
                {
                    key.SetValue("Assembly", assembly.FullName);
                    if ((flags & AssemblyRegistrationFlags.SetCodeBase) != 0)
                    {
                        key.SetValue("CodeBase", assembly.CodeBase);
                    }
                }
            }
            return types.Length > 0;
        }

        public bool UnregisterAssembly(Assembly assembly)
        {
            Type[] types = RegistrableTypes(assembly);
            foreach (Type type in types)
            {
                Registry.ClassesRoot.DeleteSubKeyTree(type.FullName, false);
            }
            return types.Length > 0;
        }

        private static Type[] RegistrableTypes(Assembly assembly)
        {
            return assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToArray();
        }
    }
}
