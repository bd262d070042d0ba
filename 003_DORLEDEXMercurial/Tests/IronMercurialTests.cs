/*
 * Drives IronMercurialRepositoryManager and IronMercurialService against repositories made by hg
 * through the Hg helpers. Each outcome is checked with hg status, log or config, or with the files
 * on disk. xUnit builds a new instance for each test, so the constructor puts hg.py in the default
 * Run folder every time. One test points the Run folder elsewhere through the settings and then
 * restores it. In these tests the jobs report HgResult.Success or UnspecifiedError rather than the
 * init, add and commit codes that RepositoryManager gives.
 */
using System;
using System.Configuration;
using System.IO;
using DORLEDEX.Mercurial.IronMercurial;
using Xunit;

namespace DORLEDEX.Mercurial.Tests
{
    /// <summary>
    /// IronMercurial's jobs, run in IronPython through the stand-in hg.py, which hands on to hg.
    /// </summary>
    public class IronMercurialTests
    {
        /// <summary>The Run folder that IronMercurialRepositoryManager names; here one relative name.</summary>
        private const string ManagerRunPath = @"C:\Projects\Mercurial\DORLEDEX.Mercurial.IronMercurial\Run";

        public IronMercurialTests()
        {
            // This runs before every test, so it also rebuilds the folder that the settings test
            // deletes.
            Directory.CreateDirectory(ManagerRunPath);
            // Where backslash is no path separator, Scripts\hg.py is a single file name, so the
            // copy lands directly in the Run folder without a Scripts subfolder. Passing true lets
            // each later test overwrite the earlier copy.
            File.Copy(Path.Combine(AppContext.BaseDirectory, "hg.py"), Path.Combine(ManagerRunPath, @"Scripts\hg.py"), true);
        }

        private static IronMercurialRepositoryManager NewManager()
        {
            DirectoryInfo folder = Hg.NewFolder();
            IronMercurialRepositoryManager manager = IronMercurialRepositoryManager.Create(folder);
            // Init here reports HgResult.Success, not the InitSuccess that RepositoryManager
            // gives.
            Assert.Equal(HgResult.Success, manager.Init(folder));
            return manager;
        }

        private static IronMercurialRepositoryManager NewClone(DirectoryInfo source)
        {
            // The target is a folder that does not yet exist and has a space in its name, because
            // Clone refuses a folder that already exists.
            var clone = IronMercurialRepositoryManager.Create(new DirectoryInfo(Path.Combine(Hg.NewFolder().FullName, "a clone")));
            Assert.Equal(HgResult.Success, clone.Clone(source.FullName));
            return clone;
        }

        [Fact]
        public void ExecuteRunsTheCommandInTheEngine()
        {
            var target = new DirectoryInfo(Path.Combine(Hg.NewFolder().FullName, "new"));

            // The command is run through the service directly, not through a manager. It gives a
            // zero return code, no return type and a .hg folder in the new target.
            CommandResult result = new IronMercurialService(ManagerRunPath).Execute(new InitCommand(target));

            Assert.Equal(0, result.ReturnCode);
            Assert.Null(result.ReturnType);
            Assert.True(Directory.Exists(Path.Combine(target.FullName, ".hg")));
        }

        [Fact]
        public void TheManagerTakesItsRunFolderFromTheSettings()
        {
            DirectoryInfo run = Hg.NewFolder();
            File.Copy(Path.Combine(AppContext.BaseDirectory, "hg.py"), Path.Combine(run.FullName, @"Scripts\hg.py"));
            // With the default folder removed, only the settings' folder can supply hg.py, so
            // NewManager succeeds only if the manager reads RunPath.
            Directory.Delete(ManagerRunPath, true);
            // Settings is internal to the IronMercurial assembly, so its Default instance is
            // reached by reflection. The assignment below changes the value in memory only.
            var settings = (SettingsBase)new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DORLEDEX.Mercurial.IronMercurial", "DORLEDEX.Mercurial.IronMercurial.Properties.Settings").GetStaticProperty("Default");
            settings["RunPath"] = run.FullName;
            try
            {
                NewManager();
            }
            finally
            {
                // Restoring the default value keeps RunPath right for the tests that follow.
                settings["RunPath"] = ManagerRunPath;
            }
        }

        [Fact]
        public void CloneFromAFolder()
        {
            IronMercurialRepositoryManager clone = NewClone(Hg.NewRepository());

            Assert.Equal("first", File.ReadAllText(Path.Combine(clone.RepositoryLocation.FullName, "first.txt")));
        }

        [Fact]
        public void CloneWithCredentialsOverHttp()
        {
            DirectoryInfo source = Hg.NewRepository();
            var target = new DirectoryInfo(Path.Combine(Hg.NewFolder().FullName, "clone"));
            using (var server = new HgServer(source))
            {
                // The user name and password go with the clone; the hgrc check below shows that
                // the user name was kept.
                Assert.Equal(HgResult.Success, IronMercurialRepositoryManager.Create(target).Clone(server.Url, "tester", "secret"));
            }
            Assert.Equal("first", File.ReadAllText(Path.Combine(target.FullName, "first.txt")));
            Assert.Contains("tester", File.ReadAllText(Path.Combine(target.FullName, ".hg", "hgrc")));
        }

        [Fact]
        public void CloneRefusesAnExistingTargetAndReportsAFailure()
        {
            DirectoryInfo source = Hg.NewRepository();
            var target = new DirectoryInfo(Path.Combine(Hg.NewFolder().FullName, "clone"));

            // NewFolder has already created the target folder, so Clone throws. A missing source,
            // by contrast, gives UnspecifiedError instead of an exception.
            Assert.Throws<InvalidOperationException>(() => IronMercurialRepositoryManager.Create(Hg.NewFolder()).Clone(source.FullName));
            Assert.Equal(HgResult.UnspecifiedError, IronMercurialRepositoryManager.Create(target).Clone(Path.Combine(source.FullName, "nowhere")));
        }

        [Fact]
        public void HgConfigurationIsReadAndWritten()
        {
            DirectoryInfo source = Hg.NewRepository();
            IronMercurialRepositoryManager clone = NewClone(source);

            var configuration = clone.HgConfiguration;
            // The configuration is indexed by section first, then by key; after a clone,
            // paths.default holds the source path.
            Assert.Equal(source.FullName, configuration["paths"]["default"]);
            configuration["ui"]["username"] = "Tester";
            // Assigning the configuration back writes it to the repository, where hg config then
            // reads it.
            clone.HgConfiguration = configuration;

            Assert.Equal("Tester\n", Hg.Run(clone.RepositoryLocation, "config", "ui.username"));
        }

        [Fact]
        public void InitMakesARepository()
        {
            IronMercurialRepositoryManager manager = NewManager();

            Assert.True(Directory.Exists(Path.Combine(manager.RepositoryLocation.FullName, ".hg")));
        }

        [Fact]
        public void AddFilesAddsThem()
        {
            IronMercurialRepositoryManager manager = NewManager();
            var file = new FileInfo(Path.Combine(manager.RepositoryLocation.FullName, "a b.txt"));
            File.WriteAllText(file.FullName, "a");

            Assert.Equal(HgResult.Success, manager.Add(manager.RepositoryLocation, new[] { file }));
            // The name with a space must reach hg as one argument to show up as a single added
            // file.
            Assert.Equal("A a b.txt\n", Hg.Run(manager.RepositoryLocation, "status"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AddDirectoryAddsItsFiles(bool recursively)
        {
            IronMercurialRepositoryManager manager = NewManager();
            DirectoryInfo sub = manager.RepositoryLocation.CreateSubdirectory("sub");
            File.WriteAllText(Path.Combine(sub.FullName, "a.txt"), "a");

            Assert.Equal(HgResult.Success, manager.Add(manager.RepositoryLocation, sub, recursively));
            // a.txt sits directly in sub, so the result is the same with or without recursion.
            Assert.Equal("A sub/a.txt\n", Hg.Run(manager.RepositoryLocation, "status"));
        }

        [Fact]
        public void CommitAllChangesCommitsThenFailsWithNothingToCommit()
        {
            IronMercurialRepositoryManager manager = NewManager();
            File.WriteAllText(Path.Combine(manager.RepositoryLocation.FullName, "a.txt"), "a");
            Hg.Run(manager.RepositoryLocation, "add");

            // The message holds quotes and ends in a backslash; the log shows that it came through
            // unchanged.
            Assert.Equal(HgResult.Success, manager.CommitAllChanges(manager.RepositoryLocation, "Say \"hello\" to C:\\dir\\"));
            Assert.Equal("Say \"hello\" to C:\\dir\\", Hg.Run(manager.RepositoryLocation, "log", "-T", "{desc}"));
            // hg commit fails when there is nothing to commit, and this manager reports that as
            // UnspecifiedError.
            Assert.Equal(HgResult.UnspecifiedError, manager.CommitAllChanges(manager.RepositoryLocation, "Nothing"));
        }

        [Fact]
        public void PullBringsTheNewFile()
        {
            DirectoryInfo source = Hg.NewRepository();
            IronMercurialRepositoryManager clone = NewClone(source);
            Hg.Commit(source, "second.txt", "second");

            // Pull also updates the working folder, since second.txt appears there.
            Assert.Equal(HgResult.Success, clone.Pull());
            Assert.Equal("second", File.ReadAllText(Path.Combine(clone.RepositoryLocation.FullName, "second.txt")));
        }
    }
}
