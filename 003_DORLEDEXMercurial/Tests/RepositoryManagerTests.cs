/*
 * Runs each RepositoryManager job against real hg in new temporary folders, then checks the
 * outcome through hg itself or the files on disk. Repositories come from the Hg helpers and clones
 * from RepositoryManager.Clone, while HgServer gives a local http source for the credentials case.
 * Commands built directly go through RunSynchronousCommand, which returns the Process, and then
 * through GetCommandResult. GetCommandResult turns that process into an exit code plus the output
 * and error text. One test changes the Path variable and restores it in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace DORLEDEX.Mercurial.Tests
{
    /// <summary>
    /// Each job of RepositoryManager, run through the real hg.
    /// </summary>
    public class RepositoryManagerTests
    {
        [Fact]
        public void CreateTakesTheGivenPathAndGivesNullWhenItNamesNoFile()
        {
            DirectoryInfo folder = Hg.NewFolder();

            Assert.Equal(Hg.Executable, RepositoryManager.Create(folder, Hg.Executable).ExecutableInfo.FullName);
            // A path that names no file yields null rather than an exception.
            Assert.Null(RepositoryManager.Create(folder, Path.Combine(folder.FullName, "hg.exe")));
        }

        [Fact]
        public void CreateFindsHgThroughThePathVariable()
        {
            DirectoryInfo bin = Hg.NewFolder();
            string link = Path.Combine(bin.FullName, "hg.exe");
            // A symbolic link named hg.exe in a new folder lets the search find hg under that
            // name.
            File.CreateSymbolicLink(link, Hg.Executable);
            string saved = Environment.GetEnvironmentVariable("Path");
            // Where environment variable names are case sensitive, Path is a different variable
            // from the PATH that Hg.Executable reads. The value, split at semicolons, mixes a
            // missing folder, an empty entry and a trailing slash, and the search must pass over
            // the first two to find the link.
            Environment.SetEnvironmentVariable("Path", "/no/such/folder;;" + bin.FullName + "/");
            try
            {
                DirectoryInfo folder = Hg.NewFolder();
                RepositoryManager manager = RepositoryManager.Create(folder);

                // The link path comes back as given, not the file it points to.
                Assert.Equal(link, manager.ExecutableInfo.FullName);
                Assert.Equal(HgResult.InitSuccess, manager.Init(folder));
            }
            finally
            {
                // Path is restored even on failure, because the tests share one process and run
                // one at a time.
                Environment.SetEnvironmentVariable("Path", saved);
            }
        }

        [Fact]
        public void InitMakesARepository()
        {
            DirectoryInfo folder = Hg.NewFolder();
            RepositoryManager manager = RepositoryManager.Create(folder, Hg.Executable);

            Assert.Equal(HgResult.InitSuccess, manager.Init(folder));
            Assert.True(Directory.Exists(Path.Combine(folder.FullName, ".hg")));
        }

        [Fact]
        public void AddFilesAddsThem()
        {
            RepositoryManager manager = Hg.NewManager();
            DirectoryInfo repository = manager.RepositoryLocation;
            var files = new[] { new FileInfo(Path.Combine(repository.FullName, "a b.txt")), new FileInfo(Path.Combine(repository.FullName, "c.txt")) };
            foreach (FileInfo file in files) File.WriteAllText(file.FullName, file.Name);
            File.WriteAllText(Path.Combine(repository.FullName, "other.txt"), "other");

            // An empty file list still counts as success.
            Assert.Equal(HgResult.AddFileSuccess, manager.Add(repository, new FileInfo[0]));
            Assert.Equal(HgResult.AddFileSuccess, manager.Add(repository, files));
            // Only the listed files are added; other.txt stays untracked, and status lists the
            // paths in sorted order.
            Assert.Equal("A a b.txt\nA c.txt\n? other.txt\n", Hg.Run(repository, "status"));
        }

        [Theory]
        [InlineData(false, "A sub/top.txt\n? other.txt\n? sub/deeper/low.txt\n")]
        [InlineData(true, "A sub/deeper/low.txt\nA sub/top.txt\n? other.txt\n")]
        public void AddDirectoryAddsItsFiles(bool recursively, string status)
        {
            RepositoryManager manager = Hg.NewManager();
            DirectoryInfo repository = manager.RepositoryLocation;
            DirectoryInfo sub = repository.CreateSubdirectory("sub");
            sub.CreateSubdirectory("deeper");
            File.WriteAllText(Path.Combine(sub.FullName, "top.txt"), "top");
            File.WriteAllText(Path.Combine(sub.FullName, "deeper", "low.txt"), "low");
            File.WriteAllText(Path.Combine(repository.FullName, "other.txt"), "other");

            // An empty folder also gives AddFileSuccess.
            Assert.Equal(HgResult.AddFileSuccess, manager.Add(repository, repository.CreateSubdirectory("empty"), recursively));
            Assert.Equal(HgResult.AddFileSuccess, manager.Add(repository, sub, recursively));
            // Without recursion only sub/top.txt is added, and deeper/low.txt stays untracked.
            Assert.Equal(status, Hg.Run(repository, "status"));
        }

        [Fact]
        public void CommitAllChangesCommitsThenFindsNoChanges()
        {
            RepositoryManager manager = Hg.NewManager();
            DirectoryInfo repository = manager.RepositoryLocation;
            var file = new FileInfo(Path.Combine(repository.FullName, "a.txt"));
            File.WriteAllText(file.FullName, "a");
            manager.Add(repository, new[] { file });

            Assert.Equal(HgResult.CommitFileSuccess, manager.CommitAllChanges(repository, "Say \"hello\" to C:\\dir\\"));
            Assert.Equal("Say \"hello\" to C:\\dir\\", Hg.Run(repository, "log", "-T", "{desc}"));
            // hg commit exits with 1 when nothing has changed. By the mapping checked in
            // CommandRuleTests, that is CommitFileSuccess plus one.
            Assert.Equal(HgResult.CommitNoChangesFound, manager.CommitAllChanges(repository, "Nothing"));
        }

        [Fact]
        public void CloneFromAFolder()
        {
            DirectoryInfo source = Hg.NewRepository();
            DirectoryInfo target = Hg.NewFolder();

            // The target folder already exists and is empty; a null user and password suit a local
            // source.
            Assert.Equal(HgResult.Success, RepositoryManager.Create(target, Hg.Executable).Clone(source.FullName, null, null));
            Assert.Equal("first", File.ReadAllText(Path.Combine(target.FullName, "first.txt")));
        }

        [Fact]
        public void CloneOverHttp()
        {
            DirectoryInfo source = Hg.NewRepository();
            DirectoryInfo target = Hg.NewFolder();
            using (var server = new HgServer(source))
            {
                Assert.Equal(HgResult.Success, RepositoryManager.Create(target, Hg.Executable).Clone(server.Url, "tester", "secret"));
            }
            Assert.Equal("first", File.ReadAllText(Path.Combine(target.FullName, "first.txt")));
            // The user name from the credentials is written into the clone's hgrc.
            Assert.Contains("tester", File.ReadAllText(Path.Combine(target.FullName, ".hg", "hgrc")));
        }

        [Fact]
        public void CloneFromNowhereIsNoSuccess()
        {
            DirectoryInfo target = Hg.NewFolder();
            string nowhere = Path.Combine(target.FullName, "no-such-repository");

            // Only the absence of Success is checked, not which failure code comes back.
            Assert.NotEqual(HgResult.Success, RepositoryManager.Create(target, Hg.Executable).Clone(nowhere, null, null));
        }

        [Fact]
        public void IncomingTellsWhetherTheSourceHasChanges()
        {
            DirectoryInfo source = Hg.NewRepository();
            RepositoryManager clone = RepositoryManager.Create(Hg.NewFolder(), Hg.Executable);
            clone.Clone(source.FullName, null, null);

            // Right after cloning nothing is incoming, and one new commit in the source changes
            // that. A repository made by Init has no source to compare with, so it has no changes
            // either.
            Assert.False(clone.Incoming().HasChanges);
            Hg.Commit(source, "second.txt", "second");
            Assert.True(clone.Incoming().HasChanges);
            Assert.False(Hg.NewManager().Incoming().HasChanges);
        }

        [Fact]
        public void PullBringsTheNewFile()
        {
            DirectoryInfo source = Hg.NewRepository();
            RepositoryManager clone = RepositoryManager.Create(Hg.NewFolder(), Hg.Executable);
            clone.Clone(source.FullName, null, null);
            Hg.Commit(source, "second.txt", "second");

            // Pull is reported with the commit success code, and its changes reach the working
            // folder.
            Assert.Equal(HgResult.CommitFileSuccess, clone.Pull());
            Assert.Equal("second", File.ReadAllText(Path.Combine(clone.RepositoryLocation.FullName, "second.txt")));
        }

        [Fact]
        public void HgConfigurationIsReadAndWritten()
        {
            DirectoryInfo source = Hg.NewRepository();
            RepositoryManager clone = RepositoryManager.Create(Hg.NewFolder(), Hg.Executable);
            clone.Clone(source.FullName, null, null);

            var configuration = clone.HgConfiguration;
            Assert.Equal(source.FullName, configuration["paths"]["default"]);
            configuration["ui"]["username"] = "Tester <tester@example.org>";
            clone.HgConfiguration = configuration;

            Assert.Equal("Tester <tester@example.org>\n", Hg.Run(clone.RepositoryLocation, "config", "ui.username"));
            // Writing the configuration back keeps the entries that were read, so paths.default
            // survives the change to the ui section.
            Assert.Equal(source.FullName + "\n", Hg.Run(clone.RepositoryLocation, "config", "paths.default"));
        }

        [Fact]
        public void HgConfigurationOfARepositoryWithoutHgrcIsNotFound()
        {
            RepositoryManager manager = Hg.NewManager();

            // Init writes no hgrc, so reading the configuration throws.
            Assert.Throws<FileNotFoundException>(() => manager.HgConfiguration);
        }

        [Fact]
        public void LogCommandFollowsTheHistory()
        {
            RepositoryManager manager = Hg.NewManager();
            Hg.Commit(manager.RepositoryLocation, "a.txt", "a");
            LogCommand command = LogCommand.CreateCommand(manager.RepositoryLocation);
            // The result still carries the commit's file list, because verbose output is on by
            // default.
            command.Follow = true;

            IHgCommandResult result = command.GetCommandResult(manager.RunSynchronousCommand(command));

            // 800 is the value LogCommand reports when hg exits with 0.
            Assert.Equal((HgResult)800, result.ExitCode);
            Assert.Contains("files:       a.txt", result.ResultData);
        }

        [Fact]
        public void GlobalFlagsReachHg()
        {
            RepositoryManager manager = Hg.NewManager();
            Hg.Commit(manager.RepositoryLocation, "a.txt", "a");
            LogCommand command = LogCommand.CreateCommand(manager.RepositoryLocation);
            command.Debug = command.Traceback = command.Time = command.Profile = true;

            IHgCommandResult result = command.GetCommandResult(manager.RunSynchronousCommand(command));

            Assert.Equal((HgResult)800, result.ExitCode);
            // --debug adds the phase line to the log, while the other flags write to standard
            // error, which ErrorData carries.
            Assert.Contains("phase:", result.ResultData);
            Assert.Contains("dispatch.py", result.ErrorData);
            Assert.Contains("time: real", result.ErrorData);
        }

        [Fact]
        public void CatCommandPrintsARevision()
        {
            RepositoryManager manager = Hg.NewManager();
            string old = new string('o', 300000);
            Hg.Commit(manager.RepositoryLocation, "a.txt", old);
            File.WriteAllText(Path.Combine(manager.RepositoryLocation.FullName, "a.txt"), "new");
            CatCommand command = CatCommand.CreateCommand(manager.RepositoryLocation);
            // Revision 0 is the commit just made, and the working file is then overwritten, so the
            // output can only come from history.
            command.Revision = "0";

            // More output than a pipe holds; the wait is bounded so that a hang fails the test.
            Task<Process> run = Task.Run(() => manager.RunSynchronousCommand(command));
            Assert.True(run.Wait(TimeSpan.FromSeconds(60)), "hg cat did not finish");
            IHgCommandResult result = command.GetCommandResult(run.Result);

            Assert.Equal((HgResult)900, result.ExitCode);
            // The whole output arrives unchanged, with no newline added.
            Assert.Equal(old, result.ResultData);
        }

        [Theory]
        [InlineData(false, null, "A sub dir/a.txt\n? other.txt\n? sub dir/inner/b.txt\n")]
        [InlineData(true, null, "A sub dir/a.txt\nA sub dir/inner/b.txt\n? other.txt\n")]
        [InlineData(true, "**/b.txt", "A sub dir/a.txt\n? other.txt\n? sub dir/inner/b.txt\n")]
        public void AddDirectoryCommandAddsTheDirectory(bool recursively, string exclude, string status)
        {
            RepositoryManager manager = Hg.NewManager();
            // A space in the folder name checks that the target is quoted.
            DirectoryInfo sub = manager.RepositoryLocation.CreateSubdirectory("sub dir");
            sub.CreateSubdirectory("inner");
            File.WriteAllText(Path.Combine(sub.FullName, "a.txt"), "a");
            File.WriteAllText(Path.Combine(sub.FullName, "inner", "b.txt"), "b");
            File.WriteAllText(Path.Combine(manager.RepositoryLocation.FullName, "other.txt"), "other");
            AddDirectoryCommand command = AddDirectoryCommand.CreateCommand(manager.RepositoryLocation, sub, recursively);
            command.ExcludePattern = exclude;

            IHgCommandResult result = command.GetCommandResult(manager.RunSynchronousCommand(command));

            Assert.Equal(HgResult.AddFileSuccess, result.ExitCode);
            Assert.Equal(status, Hg.Run(manager.RepositoryLocation, "status"));
        }

        [Fact]
        public void FooCommandIsRefusedByHg()
        {
            RepositoryManager manager = Hg.NewManager();
            FooCommand command = FooCommand.CreateCommand(manager.RepositoryLocation);

            IHgCommandResult result = command.GetCommandResult(manager.RunSynchronousCommand(command));

            // hg exits with 255 on an unknown command, and the result adds that to FooCommand's
            // base of 300.
            Assert.Equal((HgResult)(300 + 255), result.ExitCode);
            Assert.Contains("unknown command 'foo'", result.ErrorData);
        }

        [Fact]
        public void InteractiveCommandComesBackRunningWithItsInputOpen()
        {
            RepositoryManager manager = Hg.NewManager();
            Hg.Commit(manager.RepositoryLocation, "a.txt", "a");
            LogCommand command = LogCommand.CreateCommand(manager.RepositoryLocation);
            command.Interactive = true;

            // With Interactive set, the process comes back still running with its standard input
            // open. Closing that input lets hg finish before the exit code is read.
            Process process = manager.RunSynchronousCommand(command);
            process.StandardInput.Close();
            process.WaitForExit();

            Assert.Equal((HgResult)800, command.GetCommandResult(process).ExitCode);
        }
    }
}
