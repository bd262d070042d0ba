using System;
using System.Diagnostics.Contracts;
using System.IO;
using System.Diagnostics;
using System.Runtime;
using System.Text;


namespace DORLEDEX.Mercurial
{
    public class FooCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// The process is kept by the base class and read later for its exit code, so it must not
        /// be null.
        /// </summary>
        public FooCommandResult(Process process) : base(process)
        {
            Contract.Requires(process != null);
        }

        public override HgResult ExitCode
        {
            get
            {
                // Offsets the raw exit code into this command's own range: exit status 0 becomes
                // 300, and 1 becomes 301, so results from different commands never share a value.
                return (HgResult) (300 + HgProcess.ExitCode);
            }
        }
    }
    /// <summary>
    /// A mercurial foo command.
    /// </summary>
    /// <remarks>The Mercurial foo command has not actual effect. Use this command for connecting to a repository.</remarks>
    public class FooCommand : HgCommandBase
    {
        /// <summary>
        /// The command text.
        /// </summary>
        /// <value>The string value "foo".</value>
        private const string CommandText = "foo";

        /// <summary>
        /// Prevents a default instance of the <see cref="FooCommand"/> class from being created.
        /// </summary>
        /// <param name="repository">The directory of a Mercurial repository.</param>
        private FooCommand(DirectoryInfo repository) : base(repository)
        {
            Contract.Requires(repository != null);
        }

        /// <summary>
        /// Creates a new command for the specified repository.
        /// </summary>
        /// <param name="repository">The Mercurial repository the command will be executed against.</param>
        /// <returns>A new mercurial command.</returns>
        public static FooCommand CreateCommand(DirectoryInfo repository)
        {
            // The constructor is private, so this factory is the only way to create the command.
            return new FooCommand(repository);
        }

        /// <summary>
        /// Returns string that represents the command.
        /// </summary>
        /// <returns>Equivalent command in hg format.</returns>
        public override string ToString()
        {
            Contract.Ensures(!String.IsNullOrEmpty(Contract.Result<String>()));
            Contract.Ensures(Contract.Result<string>() != null);

            StringBuilder sb = new StringBuilder(FooCommand.CommandText);
            // The base text is appended straight after "foo" with no separator added here, so any
            // arguments it returns must begin with their own spacing.
            sb.Append(base.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Creates a result for this command from the specified process.
        /// </summary>
        /// <param name="hgProcess">The process running this command.</param>
        /// <returns>A command result if the process has exited; otherwise null.</returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires(hgProcess != null);

            // Reading the exit code of a running process throws, so no result is built until the
            // process has exited; callers must handle the null returned meanwhile.
            if (hgProcess.HasExited == false)
                return null;

            return new FooCommandResult(hgProcess);
        }
    }
}
