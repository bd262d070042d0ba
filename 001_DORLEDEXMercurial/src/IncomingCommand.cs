using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <seealso cref="http://selenic.com/hg/help/incoming"/>
    public class IncomingCommand : HgCommandBase
    {
        #region Constants

        /// <summary>
        /// --cwd consumes the next token as its directory, so the base text appended after it must
        /// begin with the repository path. No source is given, so hg compares against the default
        /// path.
        /// </summary>
        private const string CommandText = "incoming --cwd";

        #endregion

        #region Private/Protected Members

        private string _repoUrl = string.Empty;       
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IncomingCommand"/> class.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        private IncomingCommand(DirectoryInfo repoInfo) : base(repoInfo)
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
        public static IncomingCommand CreateCommand(DirectoryInfo repoInfo)
        {
            return new IncomingCommand(repoInfo);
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
            // Null until the process has exited. A null process throws NullReferenceException.
            return hgProcess.HasExited ? new IncomingCommandResult(hgProcess) : null;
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
