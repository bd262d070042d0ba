using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Several tests change process-wide state (the Path variable, the current folder), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORLEDEX.Mercurial.Tests
{
    /// <summary>
    /// What the tests share: the real hg program, new folders and repositories to work in.
    /// </summary>
    internal static class Hg
    {
        public static readonly string Executable = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty)
            .Split(Path.PathSeparator).Select(dir => Path.Combine(dir, "hg")).First(File.Exists);

        public static DirectoryInfo NewFolder()
        {
            return Directory.CreateTempSubdirectory("hgtest");
        }

        /// <summary>Runs hg itself in the folder and gives its standard output; it must succeed.</summary>
        public static string Run(DirectoryInfo folder, params string[] args)
        {
            var info = new ProcessStartInfo(Executable) { WorkingDirectory = folder.FullName, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string arg in args) info.ArgumentList.Add(arg);
            using (Process hg = Process.Start(info))
            {
                string output = hg.StandardOutput.ReadToEnd();
                string error = hg.StandardError.ReadToEnd();
                hg.WaitForExit();
                Assert.True(hg.ExitCode == 0, "hg " + string.Join(" ", args) + ": " + error);
                return output;
            }
        }

        /// <summary>Writes the file and commits everything in the repository, with hg itself.</summary>
        public static void Commit(DirectoryInfo repository, string file, string content)
        {
            File.WriteAllText(Path.Combine(repository.FullName, file), content);
            Run(repository, "commit", "-A", "-m", "Change " + file);
        }

        /// <summary>A new repository, made by hg itself, holding one committed file.</summary>
        public static DirectoryInfo NewRepository()
        {
            DirectoryInfo repository = NewFolder();
            Run(repository, "init");
            Commit(repository, "first.txt", "first");
            return repository;
        }

        /// <summary>A manager on a new repository, made through the library.</summary>
        public static RepositoryManager NewManager()
        {
            DirectoryInfo folder = NewFolder();
            RepositoryManager manager = RepositoryManager.Create(folder, Executable);
            Assert.Equal(HgResult.InitSuccess, manager.Init(folder));
            return manager;
        }
    }

    /// <summary>
    /// `hg serve` for one repository on a free port of 127.0.0.1, stopped on Dispose.
    /// </summary>
    internal sealed class HgServer : IDisposable
    {
        private readonly Process _process;

        public HgServer(DirectoryInfo repository)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var info = new ProcessStartInfo(Hg.Executable) { WorkingDirectory = repository.FullName };
            foreach (string arg in new[] { "serve", "-a", "127.0.0.1", "-p", port.ToString() }) info.ArgumentList.Add(arg);
            _process = Process.Start(info);
            Url = "http://127.0.0.1:" + port + "/";

            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException) when (attempt < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }
}
