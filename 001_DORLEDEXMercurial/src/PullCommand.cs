using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <seealso cref="http://selenic.com/hg/help/pull"/>
    public class PullCommand : HgCommandBase
    {
        #region Constants

        /// <summary>
        /// --cwd takes the next token as its directory, so the base text appended right after it
        /// must begin with the repository path. -u updates the working copy after the pull.
        /// </summary>
        private const string CommandText = "pull -u --cwd";

        #endregion

        #region Private/Protected Members

        private string _repoUrl = string.Empty;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PullCommand"/> class.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        private PullCommand(DirectoryInfo repoInfo) : base(repoInfo)
        {
            VerboseOutput = false;
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Creates the command.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        /// <returns></returns>
        public static PullCommand CreateCommand(DirectoryInfo repoInfo)
        {
            // No source argument is ever added, so hg pulls from the repository's default path.
            return new PullCommand(repoInfo);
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
            // Null until the process has exited. A null process throws NullReferenceException,
            // since no contract guards it.
            return hgProcess.HasExited ? new PullCommandResult(hgProcess) : null;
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
            result.Append(base.ToString());
            string returnStr = result.ToString();
            Contract.Ensures(returnStr != null, "Contract.Result<string>() != null");
            return returnStr;
        } 
        #endregion 
    }
}
