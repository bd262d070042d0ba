using System;
using System.Diagnostics.Contracts;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Provides a direct representation of the results of the <see cref="CatCommand"/> instance.
    /// </summary>
    public class CatCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Instantiates a <see cref="CatCommandResult"/> object given the native Mercurial process object.
        /// </summary>
        /// <param name="process"></param>
        public CatCommandResult(Process process) : base(process)
        {
            Contract.Requires<ArgumentNullException>(process != null);
        }

        /// <summary>
        /// Gets the <see cref="HgResult"/>-represented exit code for the current instance's underlying Mercurial process; 
        /// 900 is added to the <see cref="Process.ExitCode"/> value to override the default process exit code.
        /// </summary>
        public override HgResult ExitCode { get { return (HgResult)(900 + HgProcess.ExitCode); } }
    }

    /// <summary>
    /// Builds an "hg cat" argument string. Each option is emitted only when it is set.
    /// </summary>
    public class CatCommand : HgCommandBase
    {
        private const string CommandText = "cat";
        private bool _decode;
        private string _outputFormat;
        private string _include;
        private string _exclude;
        private string _revision;

        private CatCommand(DirectoryInfo repository) : base(repository)
        {
            Contract.Requires<ArgumentNullException>(repository != null);
        }

        /// <summary>
        /// Factory method for creating Cat command instances.
        /// </summary>
        /// <returns></returns>
        public static CatCommand CreateCommand(DirectoryInfo repository)
        {
            // There is no null check here. A null repository fails at the constructor's contract.
            return new CatCommand(repository);
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not to invoke the appropriate filter (if one is mapped to the current file type--see .hgrc)
        /// for this command during execution (usually converting  to ASCII via UNIX-style EOL's in most implementations).
        /// </summary>
        public bool Decode
        {
            get { return _decode; }
            set { _decode = value; }
        }

        /// <summary>
        /// Gets or sets the value of the output format for this command to employ (for most implementations, "path" may be the only value considered,
        /// otherwise the expected query string name/value pairs are considered).
        /// </summary>
        public string OutputFormat
        {
            get { return _outputFormat; }
            set { _outputFormat = value; }
        }

        /// <summary>
        /// Gets or sets the include pattern allowed when searching for filenames/paths during command execution.
        /// </summary>
        public string IncludePattern
        {
            get { return _include; }
            set { _include = value; }
        }

        /// <summary>
        /// Gets or sets the exclude pattern allowed when searching for filenames/paths during command execution.
        /// </summary>
        public string ExcludePattern
        {
            get { return _exclude; }
            set { _exclude = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating the revision or changeset identifier to use for finding the content rendition to print.
        /// </summary>
        public string Revision
        {
            get { return _revision; }
            set { _revision = value; }
        }

        /// <summary>
        /// Returns a CatCommandResult object given the native Mercurial process object (if the process has not exited, this method will return null).
        /// </summary>
        /// <param name="hgProcess"></param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires<ArgumentNullException>(hgProcess != null);
            // Null is returned while the process is still running, so the exit code is read only
            // from a process that has exited.
            IHgCommandResult result = (hgProcess.HasExited ? new CatCommandResult(hgProcess) : null);
            return result;
        }

        /// <summary>
        /// Gets the value of this command's parameters serialized into a Mercurial-compatible command-line (string) format, excluding
        /// (by necessity) the underlying Mercurial executable which runs the command itself (as this method is geared toward assembling 
        /// the value for the arguments of a <see cref="Process"/> object's `StartInfo` property, which can optionally point to the 
        /// execution executable itself).
        /// </summary>
        /// <returns>
        /// The string-serialized value of this command's properties, including the working directory value pointing to the <see cref="HgCommandBase.Repository"/> value.
        /// </returns>
        public override string ToString()
        {
            Contract.Ensures(!string.IsNullOrEmpty(Contract.Result<string>()));
            Contract.Ensures(Contract.Result<string>() != null);
            StringBuilder generator = new StringBuilder(CommandText);
            
            if (Decode) generator.Append(" --decode");
            // Every string option is quoted, so patterns and revisions that contain spaces stay a
            // single argument.
            if (!string.IsNullOrEmpty(OutputFormat)) generator.Append(string.Format(" --output {0}", QuoteArgument(OutputFormat)));
            if (!string.IsNullOrEmpty(IncludePattern)) generator.Append(string.Format(" --include {0}", QuoteArgument(IncludePattern)));
            if (!string.IsNullOrEmpty(ExcludePattern)) generator.Append(string.Format(" --exclude {0}", QuoteArgument(ExcludePattern)));
            if (!string.IsNullOrEmpty(Revision)) generator.Append(string.Format(" --rev {0}", QuoteArgument(Revision)));

            // The base part appends the repository path and the global flags after all cat
            // options.
            generator.Append(base.ToString());
            string result = generator.ToString();

            return result;
        }
    }
}
