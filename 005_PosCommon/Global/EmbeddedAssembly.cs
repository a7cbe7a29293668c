using System;
using System.Reflection;

/// <summary>Resolves an assembly by name from those already loaded into the program.</summary>
public static class EmbeddedAssembly
{
    public static Assembly Get(string fullName)
    {
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            if (assembly.FullName == fullName) { return assembly; }
        }
        return null;
    }
}
