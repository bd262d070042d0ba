/*
 * Checks the library's command objects mostly without running hg: each test builds a command and
 * then reads the text its ToString gives, or hands it a process. The private quoting copies are
 * reached through the accessor types. The contracts are checked with Assert.Throws, which expects
 * the exact exception type. Exit codes come from short sh and sleep processes whose exit code or
 * running state is fixed. Only the AddFileCommand test touches the disk, and it lists files from a
 * new temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace DORLEDEX.Mercurial.Tests
{
    /// <summary>
    /// The rules the jobs rest on: how command text is built, what the contracts refuse, and how
    /// exit codes map to results.
    /// </summary>
    public class CommandRuleTests
    {
        /// <summary>
        /// The shown tests never create this folder; it only has to be quoted and compared inside
        /// the command text.
        /// </summary>
        private static readonly DirectoryInfo Repository = new DirectoryInfo("/repo");

        [Fact]
        public void ArgumentsAreQuotedAlikeByTheBaseAndBothPrivateCopies()
        {
            // There is one delegate per QuoteArgument copy, so the same four cases run against the
            // base class and against both commands.
            var quoters = new Func<string, object>[]
            {
                value => HgCommandBase_Accessor.ShadowedType.InvokeStatic("QuoteArgument", value),
                value => AddFileCommand_Accessor.ShadowedType.InvokeStatic("QuoteArgument", value),
                value => CloneCommand_Accessor.ShadowedType.InvokeStatic("QuoteArgument", value)
            };
            foreach (var quote in quoters)
            {
                Assert.Equal("\"a b\"", quote("a b"));
                // An embedded quote is escaped with one backslash, so a"b becomes "a\"b".
                Assert.Equal("\"a\\\"b\"", quote("a\"b"));
                // A backslash before a quote is doubled and the quote is then escaped, so a\"b
                // becomes "a\\\"b". An argument parser then reads back one backslash and one
                // quote.
                Assert.Equal("\"a\\\\\\\"b\"", quote("a\\\"b"));
                // A trailing backslash is doubled so that it cannot escape the closing quote:
                // C:\dir\ becomes "C:\dir\\", while the inner backslash stays single.
                Assert.Equal("\"C:\\dir\\\\\"", quote("C:\\dir\\"));
            }
            // The three copies differ on empty input: the base quotes null to two quote marks,
            // AddFileCommand leaves an empty string empty, and CloneCommand returns null for null.
            Assert.Equal("\"\"", quoters[0](null));
            Assert.Equal("", quoters[1](""));
            Assert.Null(quoters[2](null));
        }

        [Fact]
        public void GlobalFlagsFollowTheRepositoryPath()
        {
            // By default the text is the command name, then the quoted repository path, then -v.
            FooCommand command = FooCommand.CreateCommand(new DirectoryInfo("/my repo"));
            Assert.Equal("foo \"/my repo\" -v", command.ToString());

            command.VerboseOutput = false;
            // With verbose output off, the four other flags follow the path in this fixed order.
            command.Debug = command.Traceback = command.Time = command.Profile = true;
            Assert.Equal("foo \"/my repo\" --debug --traceback --time --profile", command.ToString());
            // Clone writes the source before the target, and unlike FooCommand it writes no global
            // flag.
            Assert.Equal("clone \"http://host/r\" \"/repo\"", CloneCommand.CreateCommand(Repository, "http://host/r").ToString());
        }

        [Fact]
        public void AddFileCommandPrefersFilesThenSearchesFlatOrByPattern()
        {
            // Two top-level files, a.txt and b.log, and one nested file, sub/c.txt, give each
            // search mode something to keep or to leave out.
            DirectoryInfo folder = Hg.NewFolder();
            folder.CreateSubdirectory("sub");
            foreach (string name in new[] { "a.txt", "b.log", "sub/c.txt" }) File.WriteAllText(Path.Combine(folder.FullName, name), name);
            string a = Path.Combine(folder.FullName, "a.txt"), b = Path.Combine(folder.FullName, "b.log");

            // A given file list wins over SearchDirectory: only a.txt is named, followed by --cwd
            // with the repository.
            var files = AddFileCommand.CreateCommand(Repository, new[] { new FileInfo(a) });
            files.SearchDirectory = folder;
            Assert.Equal("add \"" + a + "\" --cwd \"/repo\" -v", files.ToString());

            // A top-level search lists both top files and never reaches sub.
            string flat = AddFileCommand.CreateCommand(Repository, folder, SearchOption.TopDirectoryOnly, false).ToString();
            Assert.Contains("\"" + a + "\"", flat);
            Assert.Contains("\"" + b + "\"", flat);
            Assert.DoesNotContain("c.txt", flat);

            // Here the patterns are applied while the files are listed: *.* takes both files and
            // *.log drops b.log, which leaves only a.txt. The empty flag slot still leaves a
            // second space after add.
            var filtered = AddFileCommand.CreateCommand(Repository, folder, SearchOption.TopDirectoryOnly, new List<string> { "*.*" }, new List<string> { "*.log" }, false);
            Assert.Equal("add  \"" + a + "\" --cwd \"/repo\" -v", filtered.ToString());

            // With the last argument true, the patterns go to hg instead, as -I and -X before the
            // folder, and -S is added.
            var patterns = AddFileCommand.CreateCommand(Repository, folder, SearchOption.AllDirectories, new List<string> { "*.txt" }, new List<string> { "sub" }, true);
            Assert.Equal("add -S -I \"*.txt\" -X \"sub\" \"" + folder.FullName + "\" --cwd \"/repo\" -v", patterns.ToString());

            // The array overload with false also hands the patterns to hg, but without -S.
            var arrays = AddFileCommand.CreateCommand(Repository, folder, SearchOption.AllDirectories, new[] { "*.txt" }, new[] { "sub" }, false);
            Assert.Equal("add -I \"*.txt\" -X \"sub\" \"" + folder.FullName + "\" --cwd \"/repo\" -v", arrays.ToString());
        }

        [Fact]
        public void AddDirectoryCommandWritesEachSettingAndQuotesTheTarget()
        {
            AddDirectoryCommand command = AddDirectoryCommand.CreateCommand(Repository, new DirectoryInfo("/repo/dir\\"), true);
            command.IncludePattern = "*.txt";
            command.ExcludePattern = "*.log";
            command.TraverseIntoSubrepositories = true;
            command.Files = new List<FileInfo> { new FileInfo("/repo/a b.txt") };

            // The target comes first with its trailing backslash doubled, then -S, -I, -X and the
            // extra files, then --cwd and -v.
            Assert.Equal("add \"/repo/dir\\\\\" -S -I \"*.txt\" -X \"*.log\" \"/repo/a b.txt\" --cwd \"/repo\" -v", command.ToString());
        }

        [Fact]
        public void CommitCommandRefusesAnEmptyMessage()
        {
            // An empty message is refused when the command is made.
            Assert.Throws<ArgumentException>(() => CommitCommand.CreateCommand(Repository, ""));

            CommitCommand command = CommitCommand.CreateCommand(Repository, "message");
            // A message cleared afterwards is only caught when the text is built.
            command.Message = null;
            Assert.Throws<InvalidOperationException>(() => command.ToString());

            // An interactive commit needs no message, and its text then holds just the name, the
            // path and -v.
            command.Interactive = true;
            Assert.Equal("commit \"/repo\" -v", command.ToString());
        }

        [Fact]
        public void ContractsRefuseANullRepository()
        {
            RepositoryManager manager = RepositoryManager.Create(Hg.NewFolder(), Hg.Executable);

            Assert.Throws<ArgumentNullException>(() => RepositoryManager.Create(null, Hg.Executable));
            // A folder that does not exist is refused with the same exception type as null.
            Assert.Throws<ArgumentNullException>(() => RepositoryManager.Create(new DirectoryInfo("/no/such/folder"), Hg.Executable));
            Assert.Throws<ArgumentNullException>(() => manager.Init(null));
            Assert.Throws<ArgumentNullException>(() => manager.CommitAllChanges(null, "message"));
            Assert.Throws<ArgumentNullException>(() => manager.Add(null, new FileInfo[0]));
            // A command made with a null repository is refused when it is run, not when it is
            // made.
            Assert.Throws<ArgumentNullException>(() => manager.RunSynchronousCommand(AddDirectoryCommand.CreateCommand(null, null, true)));
            Assert.Throws<ArgumentNullException>(() => CatCommand.CreateCommand(null));
            // Because Assert.Throws matches the type exactly, LogCommand must throw a plain
            // ArgumentException here, not an ArgumentNullException.
            Assert.Throws<ArgumentException>(() => LogCommand.CreateCommand(null));
        }

        [Fact]
        public void GetCommandResultIsNullWhileTheProcessRuns()
        {
            // sleep 30 outlives the asserts, so both commands see a process that has not exited.
            // Kill in finally stops it even when an assert fails.
            using (Process running = Process.Start(new ProcessStartInfo("sleep", "30")))
            {
                try
                {
                    Assert.Null(LogCommand.CreateCommand(Repository).GetCommandResult(running));
                    Assert.Null(CloneCommand.CreateCommand(Repository, "x").GetCommandResult(running));
                }
                finally
                {
                    running.Kill();
                }
            }
        }

        [Fact]
        public void ExitCodesMapToEachResult()
        {
            // Each entry gives the result a command should report when its process exits with 0.
            // Log, Cat and Foo are given as raw numbers cast to HgResult.
            var commands = new Dictionary<HgCommandBase, HgResult>
            {
                { new InitCommand(Repository), HgResult.InitSuccess },
                { AddFileCommand.CreateCommand(Repository, new FileInfo[0]), HgResult.AddFileSuccess },
                { AddDirectoryCommand.CreateCommand(Repository, Repository, true), HgResult.AddFileSuccess },
                { CommitCommand.CreateCommand(Repository, "m"), HgResult.CommitFileSuccess },
                { CloneCommand.CreateCommand(Repository, "x"), HgResult.Success },
                { IncomingCommand.CreateCommand(Repository), HgResult.CommitFileSuccess },
                { PullCommand.CreateCommand(Repository), HgResult.CommitFileSuccess },
                { LogCommand.CreateCommand(Repository), (HgResult)800 },
                { CatCommand.CreateCommand(Repository), (HgResult)900 },
                { FooCommand.CreateCommand(Repository), (HgResult)300 }
            };
            using (Process exit0 = Exited(0))
            using (Process exit1 = Exited(1))
            {
                foreach (var command in commands)
                {
                    Assert.Equal(command.Value, command.Key.GetCommandResult(exit0).ExitCode);
                    HgResult failure = command.Key.GetCommandResult(exit1).ExitCode;
                    // Exit code 1 gives the success value plus one, so (HgResult)300 becomes 301,
                    // except for both add commands, which report AddFileError.
                    Assert.Equal(command.Value == HgResult.AddFileSuccess ? HgResult.AddFileError : command.Value + 1, failure);
                }
            }
        }

        private static Process Exited(int code)
        {
            // Both output streams are redirected and WaitForExit runs before the process is
            // returned, so each command reads a process that has already finished.
            Process process = Process.Start(new ProcessStartInfo("sh", "-c \"exit " + code + "\"") { RedirectStandardOutput = true, RedirectStandardError = true });
            process.WaitForExit();
            return process;
        }
    }
}
