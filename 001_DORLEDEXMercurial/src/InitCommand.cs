using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Builds "hg init" followed by the base text.
    /// </summary>
    public class InitCommand : HgCommandBase
    {
        private const string CommandText = "init";

        /// <summary>
        /// Initializes a new instance of the <see cref="InitCommand"/> class.
        /// </summary>
        /// <param name="repositoryLocation">The repository location.</param>
        public InitCommand(DirectoryInfo repositoryLocation)
            : base(repositoryLocation)
        {
        }
        /// <summary>
        /// Gets the command result.
        /// </summary>
        /// <param name="hgProcess">The hg process.</param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires(hgProcess != null, "hgProcess != null");
            // Null until the process has exited.
            IHgCommandResult result = hgProcess.HasExited ? new InitCommandResult(hgProcess) : null;
            return result;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // With no repository the text is never built, and this throws NullReferenceException
            // rather than an argument exception.
            if (Repository == null)
                throw new NullReferenceException("Repository is required.");

            var result = new StringBuilder(CommandText);
            result.Append(base.ToString());

            string returnStr = result.ToString();
            Contract.Ensures(returnStr != null, "Contract.Result<string>() != null");
            return returnStr;
        }        
    }
}
