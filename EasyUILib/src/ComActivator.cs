using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace AxInterop
{
    /// <summary>
    /// Resolves a ProgId the way COM does on Windows: the class that carries that ProgId, here
    /// looked up in the assemblies of the program folder. Shared by both interop parts.
    /// </summary>
    internal static class ComActivator
    {
        internal static object CreateObject(string progId)
        {
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.Load(AssemblyName.GetAssemblyName(file)).GetTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    ProgIdAttribute attr = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                    if (attr != null && attr.Value == progId)
                    {
                        return Activator.CreateInstance(type);
                    }
                }
            }
            throw new COMException("Class not registered: " + progId, unchecked((int)0x80040154));
        }
    }
}
