using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Dorberel_Pro_4._7
{
    /// <summary>
    /// Libraries shipped inside the program as manifest resources. Program.Main loads each one by
    /// its resource name before the main window opens, and the AssemblyResolve handler asks for an
    /// assembly by its full name when the runtime cannot find it. A resource that is not embedded
    /// loads nothing, and a name that was never loaded returns null, so the runtime goes on with its
    /// own failure. The bytes are loaded as they are stored; nothing is decoded.
    /// </summary>
    internal static class AssemblyLoader
    {
        private static readonly Dictionary<string, Assembly> loaded = new Dictionary<string, Assembly>();

        /// <summary>
        /// Reads the resource embeddedResource of this program and loads the assembly it holds.
        /// When the bytes cannot be loaded from memory they are written to fileName in the temp
        /// folder and loaded from there.
        /// </summary>
        public static void Load(string embeddedResource, string fileName)
        {
            byte[] bytes;
            using (Stream stream = typeof(AssemblyLoader).Assembly.GetManifestResourceStream(embeddedResource))
            {
                if (stream == null)
                    return;
                bytes = new byte[stream.Length];
                int read = 0;
                while (read < bytes.Length)
                {
                    int n = stream.Read(bytes, read, bytes.Length - read);
                    if (n == 0) break;
                    read += n;
                }
            }

            Assembly assembly;
            try
            {
                assembly = Assembly.Load(bytes);
            }
            catch (BadImageFormatException)
            {
                string path = Path.Combine(Path.GetTempPath(), fileName);
                File.WriteAllBytes(path, bytes);
                assembly = Assembly.LoadFile(path);
            }
            loaded[assembly.FullName] = assembly;
        }

        /// <summary>
        /// The assembly loaded earlier under this full name, or null.
        /// </summary>
        public static Assembly Load(string assemblyFullName)
        {
            Assembly assembly;
            if (assemblyFullName != null && loaded.TryGetValue(assemblyFullName, out assembly))
                return assembly;
            return null;
        }
    }
}
