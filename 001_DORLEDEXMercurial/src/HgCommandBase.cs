using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Serves as the base class for all internal Mercurial commands executed in this application domain.
    /// </summary>
    public abstract class HgCommandBase : IHgCommand
    {
        /// <summary>
        /// The leading space lets the base arguments be appended directly after a subclass's
        /// command text.
        /// </summary>
        internal const string CommandBaseFormat = " {0}";

        /// <summary>
        /// Gets or sets a value indicating whether or not to display additional debug information pertaining to
        /// the execution of this command; sets the `--debug` directive in the command string.
        /// </summary>
        private bool _debug;
        /// <summary>
        /// Gets or sets a value indicating whether or not to display additional information pertaining to
        /// the termination of the execution of this command; sets the `--traceback` directive in the command string.
        /// </summary>
        private bool _traceback;
        /// <summary>
        /// Gets or sets a value indicating whether or not to print additional timing information pertaining to
        /// the execution of this command; sets the `--time` directive in the command string.
        /// </summary>
        private bool _time;
        /// <summary>
        /// Gets or sets a value indicating whether or not to print the resultant message log when this command is completed 
        /// (Python profiling must be enabled); sets the `--profile` directive in the command string.
        /// </summary>
        private bool _profile;
        /// <summary>
        /// Gets or sets a value indicating whether or not to allow interactivity between this command and the user; the command must 
        /// support interactive processing, such as displaying progress bars via textual output, or expecting customized input 
        /// parameters via textual input (such as username and password credentials), etc.
        /// </summary>
        private bool _interactive;
        /// <summary>
        /// Gets or sets a value indicating whether to print more descriptive error and resultant output; sets the
        /// `--verbose` directive in the command string.
        /// </summary>
        private bool _verbose;

        /// <summary>
        /// The underlying <see cref="DirectoryInfo"/> representation of the Mercurial repository against which 
        /// this command will be executed.
        /// </summary>
        private DirectoryInfo _repositoryLocation;

        protected HgCommandBase(DirectoryInfo repositoryLocation)
        {
            Repository = repositoryLocation;
            Debug = false;
            Traceback = false;
            Time = false;
            Profile = false;
            Interactive = false;
            // Verbose output is on by default, so every command gets "-v" unless a caller turns it
            // off.
            VerboseOutput = true;
        }

        /// <summary>
        /// This constructor leaves Repository null, and ToString throws until Repository is set.
        /// </summary>
        protected HgCommandBase()
        {
            Debug = false;
            Traceback = false;
            Time = false;
            Profile = false;
            Interactive = false;
            VerboseOutput = true;
        }

        /// <summary>
        /// Gets a value indicating whether or not to display additional debug information pertaining to
        /// the execution of this command; sets the `--debug` directive in the command string.
        /// </summary>
        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        /// <summary>
        /// Gets a value indicating whether or not to display additional information pertaining to
        /// the termination of the execution of this command; sets the `--traceback` directive in the command string.
        /// </summary>
        public bool Traceback
        {
            get { return _traceback; }
            set { _traceback = value; }
        }

        /// <summary>
        /// Gets a value indicating whether or not to print additional timing information pertaining to
        /// the execution of this command; sets the `--time` directive in the command string.
        /// </summary>
        public bool Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Gets a value indicating whether or not to print the resultant message log when this command is completed 
        /// (Python profiling must be enabled); sets the `--profile` directive in the command string.
        /// </summary>
        public bool Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        /// <summary>
        /// Gets a value indicating whether or not to allow interactivity between this command and the user; the command must 
        /// support interactive processing, such as displaying progress bars via textual output, or expecting customized input 
        /// parameters via textual input (such as username and password credentials), etc.
        /// </summary>
        public bool Interactive
        {
            get { return _interactive; }
            set { _interactive = value; }
        }

        /// <summary>
        /// Gets a value indicating whether to print more descriptive error and resultant output; sets the
        /// `--verbose` directive in the command string.
        /// </summary>
        public bool VerboseOutput
        {
            get { return _verbose; }
            set { _verbose = value; }
        }

        /// <summary>
        /// Gets the value of the repository location (disk location) against which this command will be executed.
        /// </summary>
        /// <value>
        /// The repository disk location, an application root folder path with a nested Mercurial ".hg" folder -- the actual
        /// descriptive path containing Mercurial runtime files.
        /// </value>
        public DirectoryInfo Repository
        {
            get { return _repositoryLocation; }
            set { _repositoryLocation = value; }
        }

        /// <summary>
        /// Wraps the given value in quotes so that it is passed to the Mercurial process as a single command-line argument.
        /// </summary>
        internal static string QuoteArgument(string value)
        {
            // A quote becomes backslash-quote, and any backslashes just before it are doubled. For
            // example, a"b becomes a\"b, and a\"b becomes a\\\"b.
            string escaped = Regex.Replace(value ?? string.Empty, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote. For
            // example, C:\dir\ becomes "C:\dir\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// Gets the value of this command's parameters serialized into a Mercurial-compatible command-line (string) format, excluding
        /// (by necessity) the underlying Mercurial executable which runs the command itself (as this method is geared toward assembling 
        /// the value for the arguments of a <see cref="Process"/> object's `StartInfo` property, which can optionally point to the 
        /// execution executable).
        /// </summary>
        /// <returns>
        /// The string-serialized value of this command's properties, including the working directory value pointing to the <see cref="Repository"/> value.
        /// </returns>
        public override string ToString()
        {
            Contract.Ensures(Contract.Result<string>() != null);
            if (Repository == null) throw new NullReferenceException("Repository is required.");

            // The repository path is placed first, quoted, after the leading space. It is the
            // first thing appended after a subclass's command text.
            StringBuilder generator = new StringBuilder(string.Format(CommandBaseFormat, QuoteArgument(Repository.FullName)));

            if (VerboseOutput) generator.Append(" -v");
            if (Debug) generator.Append(" --debug");
            if (Traceback) generator.Append(" --traceback");
            if (Time) generator.Append(" --time");
            if (Profile) generator.Append(" --profile");

            string result = generator.ToString();
            return result;
        }

        public abstract IHgCommandResult GetCommandResult(Process hgProcess);
    }
}
