using System;
using System.IO;
using System.Linq;

namespace DORLEDEX.Mercurial.Tests
{
    /// <summary>
    /// What the tests share: the real hg program and new folders to work in.
    /// </summary>
    internal static class Hg
    {
        public static readonly string Executable = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty)
            .Split(Path.PathSeparator).Select(dir => Path.Combine(dir, "hg")).First(File.Exists);

        public static DirectoryInfo NewFolder()
        {
            return Directory.CreateTempSubdirectory("hgtest");
        }
    }
}
