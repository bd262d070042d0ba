/*
 * Builds the argument text for an hg clone of a remote URL and turns the finished hg process into
 * a CloneCommandResult. The private constructor sets the URL and turns VerboseOutput off, so
 * CreateCommand is the only way to get an instance. ToString emits the command word, the quoted
 * URL and then the base class text, in that order.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    public class CloneCommand : HgCommandBase
    {
        #region Constants

        private const string CommandText = "clone";

        #endregion

        #region Private/Protected Members

        private string _repoUrl = string.Empty;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CloneCommand"/> class.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        private CloneCommand(DirectoryInfo repoInfo, string repoUrl) : base(repoInfo)
        {
            // Verbose output stays off unless a caller sets it after CreateCommand returns.
            VerboseOutput = false;
            RepoUrl = repoUrl;
        }
        #endregion

        #region Properties
        public string RepoUrl
        {
            get { return _repoUrl; }
            set { _repoUrl = value; }
        } 
        #endregion

        #region Static Methods

        /// <summary>
        /// Creates the command.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        /// <param name="repoUrl">The repo URL.</param>
        /// <returns></returns>
        public static CloneCommand CreateCommand(DirectoryInfo repoInfo, string repoUrl)
        {
            return new CloneCommand(repoInfo, repoUrl);
        }

        #endregion

        #region HgCommandBase Implementation

        /// <summary>
        /// Gets the command result.
        /// </summary>
        /// <param name="hgProcess">The hg process.</param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            // Gives null while the process is still running, so callers must wait for exit before
            // reading a result.
            return hgProcess.HasExited ? new CloneCommandResult(hgProcess) : null;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var result = new StringBuilder(CommandText);
            // A null or empty URL comes back from QuoteArgument unchanged, so only a lone space
            // follows "clone".
            result.Append(" " + QuoteArgument(RepoUrl));
            result.Append(base.ToString());
            string returnStr = result.ToString();
            Contract.Ensures(returnStr != null, "Contract.Result<string>() != null");
            return returnStr;
        } 

        /// <summary>
        /// Quotes by Windows command-line rules. Backslashes are counted rather than copied: before
        /// a quote they are doubled plus one, and at the end they are doubled so they don't escape
        /// the closing quote. Example: a\"b becomes "a\\\"b", and C:\dir\ becomes "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    quoted.Append('\\', backslashes * 2 + 1);
                else
                    quoted.Append('\\', backslashes);
                backslashes = 0;
                quoted.Append(c);
            }
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }
        #endregion 
    }
}
