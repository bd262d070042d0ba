using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Adds the specified files on the next commit.
    /// </summary>
    /// <seealso cref="http://hgbook.red-bean.com/read/adding-files.html"/>
    /// <seealso cref="http://www.selenic.com/mercurial/hg.1.html#add"/>
    public class AddDirectoryCommand : HgCommandBase
    {
        /// <summary>
        /// This becomes the first word of the command line that ToString builds.
        /// </summary>
        private const string CommandText = "add";

        /// <summary>
        /// Creates a new instance of <see cref="AddDirectoryCommand"/> using the specified repository location and
        /// target subdirectory path.
        /// </summary>
        /// <param name="repoInfo">The <see cref="DirectoryInfo"/> instance pointed to an active Mercurial
        /// repository.  This can be retrieved by calling <see cref="FindRepoCommand"/> or <see cref="IsRepoCommand"/>
        /// with a valid directory path.</param>
        /// <param name="subDirectory">The <see cref="DirectoryInfo"/> instance pointed to a subdirectory of a Mercurial
        /// repository.  Even though the receiver would be the top-most Mercurial repository, you can add a subdirectory
        /// only.</param>
        /// <param name="recursively">Specify whether you want to recursively add all child directories and files.  If
        /// you specify <c>false</c>, only the directories and files directly under the <see cref="TargetDirectory"/>
        /// will be added. You may use this option as needed, in case the repository contains very large number of
        /// files that would take damn long to add.</param>
        /// <returns><para>A new instance of <see cref="AddDirectoryCommand"/> for use with the
        /// <see cref="RunCommand"/>.</para></returns>
        public static AddDirectoryCommand CreateCommand(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively)
        {
            // This only copies the arguments; nothing is checked here. A null subDirectory is
            // accepted but fails later, when ToString reads its FullName.
            return new AddDirectoryCommand
            {
                Repository = repoInfo,
                TargetDirectory = subDirectory,
                RecursivelyAll = recursively
            };
        }

        /// <summary>
        /// Gets or sets the subdirectory of the <see cref="HgCommandBase.Repository"/> you want to add.
        /// <remarks>In fact, you can just set this property instead of <c>CreateCommand</c>.</remarks>
        /// </summary>
        public DirectoryInfo TargetDirectory { get; set; }

        /// <summary>
        /// Gets or sets the glob patten of the files the receiver must include.
        /// </summary>
        public string IncludePattern { get; set; }

        /// <summary>
        /// Gets or sets the glob pattern of the files the receiver must exclude.
        /// </summary>
        public string ExcludePattern { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether all subdirectories and their files must be recursively added and
        /// return <c>true</c> if so; otherwise <c>false</c>.  Set to <c>false</c> if you want to manually sort it out
        /// whether to add a particular subdirectory and its files naming <see cref="IncludePattern"/> and/or
        /// <see cref="ExcludePattern"/> in conjunction with <see cref="TargetDirectory"/>.
        /// </summary>
        public bool RecursivelyAll { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether not only to include the <see cref="TargetDirectory"/> itself but
        /// all the subrepositories in there and return <c>true</c> if so; otherwise <c>false</c>.
        /// </summary>
        public bool TraverseIntoSubrepositories { get; set; }

        /// <summary>
        /// Gets or sets the list of files specified directly or indirectly.
        /// </summary>
        public List<FileInfo> Files { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the command only simulates the operation without changing the
        /// repository.
        /// </summary>
        public bool DryRunOnly { get; set; }

        /// <summary>
        /// Gets command result out of the specified process.
        /// </summary>
        /// <param name="hgProcess">The <see cref="Process"/> instance whose operation results in code repository
        /// history logs.</param>
        /// <returns>A new instance of <see cref="AddFileCommandResult"/> that contains the result of
        /// <see cref="HgCommandBase"/> operation out of the specified process; <c>null</c> if the command operation is
        /// yet to be completed.</returns>
        public override IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess)
        {
            // A null process is rejected with ArgumentNullException before HasExited is read.
            Contract.Requires<ArgumentNullException>(hgProcess != null, "hgProcess != null");

            // A running process yields null rather than a partial result, so callers must wait for
            // exit or poll again. Once it has exited, a new result is created on every call.
            return hgProcess.HasExited ? new AddFileCommandResult(hgProcess) : null;
        }

        /// <summary>
        /// Returns the string that represents the sequence of commands in the current instance.
        /// </summary>
        /// <returns>The string that represents the sequence of commands in the current instance.</returns>
        public override string ToString()
        {
            // Callers may rely on a non-null command line. The builder starts from CommandText, so
            // the result always begins with "add" even when no options are set.
            Contract.Ensures(Contract.Result<string>() != null);

            var builder = new StringBuilder(CommandText);

            // The path is quoted so a directory name containing spaces stays one argument, and a
            // trailing backslash does not escape the closing quote. TargetDirectory must be set
            // before this runs, since FullName is read without a null check.
            if (this.RecursivelyAll)
            {
                // Without -X, hg adds everything recursively under the subdirectory
                builder.Append(" " + QuoteArgument(this.TargetDirectory.FullName));
            }
            else
            {
                // -X "<dir>/*/*" leaves out the subfolders, so only the files directly under the subdirectory are added
                builder.Append(String.Format(" {0} -X {1}", QuoteArgument(this.TargetDirectory.FullName), QuoteArgument(Path.Combine(this.TargetDirectory.FullName, "*", "*"))));
            }
            
            // The dry-run switch is appended after the path and any exclusion, so its position
            // does not depend on RecursivelyAll.
            if (this.DryRunOnly)
            {
                builder.Append(" -n");
            }

            if (this.TraverseIntoSubrepositories) builder.Append(" -S");
            if (!string.IsNullOrEmpty(this.IncludePattern)) builder.Append(" -I " + QuoteArgument(this.IncludePattern));
            if (!string.IsNullOrEmpty(this.ExcludePattern)) builder.Append(" -X " + QuoteArgument(this.ExcludePattern));
            if (this.Files != null) foreach (FileInfo file in this.Files) builder.Append(" " + QuoteArgument(file.FullName));

            // Options built by the base class go last, after the add-specific arguments. --cwd
            // makes the repository path the working folder, not a pattern that would add every
            // file in it.
            builder.Append(" --cwd" + base.ToString());

            var value = builder.ToString();

            return value;
        }
    }
}
