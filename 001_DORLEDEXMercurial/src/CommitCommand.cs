using System;
using System.Diagnostics.Contracts;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Represents a Mercurial repository "Commit" command.
    /// </summary>
    public class CommitCommand : HgCommandBase
    {
        private const string CommitMessageMissingException = "A commit message must be provided when running the command non-interactively.";
        private const string CommandText = "commit";
        private string _message;

        private CommitCommand(DirectoryInfo repository) : base(repository)
        {
            Contract.Requires<ArgumentNullException>(repository != null);
        }

        /// <summary>
        /// Factory method for creating Commit command instances.
        /// </summary>
        /// <param name="repository">The disk location of the Mercurial repository to commit.</param>
        /// <param name="message">The text of the update message to save for the current Mercurial repository.</param>
        /// <returns></returns>
        public static CommitCommand CreateCommand(DirectoryInfo repository, string message)
        {
            // The factory rejects empty messages even though ToString would allow them for
            // interactive commands. An empty message can only come from setting Message later.
            Contract.Requires<ArgumentException>(!string.IsNullOrEmpty(message));

            CommitCommand result = new CommitCommand(repository) { Message = message };
            return result;
        }

        /// <summary>
        /// The text of the changeset difference.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Returns a CommitCommandResult object given the native Mercurial process object (if the process has not exited, this method will return null).
        /// </summary>
        /// <param name="hgProcess"></param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires<ArgumentNullException>(hgProcess != null);
            // Null is returned while the process is still running. The manager maps null to -1.
            IHgCommandResult result = (hgProcess.HasExited ? new CommitCommandResult(hgProcess) : null);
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
            
            // A commit with no message is allowed only when the command is interactive. Otherwise
            // it fails here rather than at the tool.
            if (string.IsNullOrEmpty(Message) && !Interactive) throw new InvalidOperationException(CommitMessageMissingException);
            // The message is quoted so spaces and quotes in it reach the tool as a single -m
            // value.
            if (!string.IsNullOrEmpty(Message)) generator.Append(string.Format(" -m {0}", QuoteArgument(Message)));
            
            // The base arguments, meaning the repository path and flags, always come after the
            // commit-specific options.
            generator.Append(base.ToString());
            string result = generator.ToString();

            return result;
        }
    }
}
