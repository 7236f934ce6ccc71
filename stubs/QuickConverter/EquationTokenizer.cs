// Stand-in for QuickConverter (not served by NuGet for .NET): the namespaces whose types binding expressions may name.
using System;
using System.Collections.Generic;

namespace QuickConverter
{
    public static class EquationTokenizer
    {
        private static readonly HashSet<string> namespaces = new HashSet<string>();

        public static void AddNamespace(Type type)
        {
            namespaces.Add(type.Namespace + ", " + type.Assembly.GetName().Name);
        }
    }
}
