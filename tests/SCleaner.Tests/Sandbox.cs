using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SCleaner.Tests
{
    /// <summary>
    /// A test's own folders: LocalApplicationData, ApplicationData, the current folder (where the
    /// empty Windows and System folders point) and the stand-ins' state, with stubs/ first on
    /// PATH. Dispose puts the environment back and removes every folder the test made.
    /// </summary>
    sealed class Sandbox : IDisposable
    {
        static readonly string[] Names = { "XDG_DATA_HOME", "XDG_CONFIG_HOME", "STUB_STATE", "PATH" };
        readonly Dictionary<string, string> saved = Names.ToDictionary(n => n, Environment.GetEnvironmentVariable);
        readonly string savedFolder = Environment.CurrentDirectory;
        readonly List<string> made = new List<string>();

        /// <summary>The checkout: the first folder above the tests' output that holds stubs/.</summary>
        public static readonly string Repo = FindRepo(AppContext.BaseDirectory);
        static string FindRepo(string f) => Directory.Exists(Path.Combine(f, "stubs")) ? f : FindRepo(Path.GetDirectoryName(f));

        public readonly string Root = Directory.CreateTempSubdirectory("scleaner").FullName;

        public Sandbox()
        {
            Set("XDG_DATA_HOME", Root + "/local");
            Set("XDG_CONFIG_HOME", Root + "/roaming");
            Set("STUB_STATE", Root);
            Set("PATH", Path.Combine(Repo, "stubs") + ":" + saved["PATH"]);
            Environment.CurrentDirectory = Root;
            // GetFolderPath answers "" for a folder that does not exist.
            Directory.CreateDirectory(Local);
            Directory.CreateDirectory(Roaming);
        }

        public string Local => Root + "/local";
        public string Roaming => Root + "/roaming";

        /// <summary>Writes a file of the given size, making its folders.</summary>
        public string Make(string file, int bytes = 100)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(file));
            var top = folder;
            while (!Directory.Exists(Path.GetDirectoryName(top))) top = Path.GetDirectoryName(top);
            if (!Directory.Exists(folder)) made.Add(top);
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(file, new byte[bytes]);
            return file;
        }

        /// <summary>The stand-ins' calls, one a line.</summary>
        public string[] Calls() => File.Exists(Root + "/calls") ? File.ReadAllLines(Root + "/calls") : new string[0];

        [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
        [DllImport("libc")] static extern int unsetenv(string name);

        /// <summary>
        /// Sets .NET's copy of the environment and the process's own, which the Shell32 stand-in
        /// reads.
        /// </summary>
        static void Set(string name, string value)
        {
            Environment.SetEnvironmentVariable(name, value);
            if (value == null) unsetenv(name); else setenv(name, value, 1);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = savedFolder;
            foreach (var pair in saved) Set(pair.Key, pair.Value);
            foreach (var folder in made.Append(Root).Where(Directory.Exists)) Directory.Delete(folder, true);
        }
    }
}
