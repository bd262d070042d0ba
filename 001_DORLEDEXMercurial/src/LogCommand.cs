/*
 * Builds the argument text for hg log, with optional follow switches, and wraps the exited process
 * in a LogCommandResult. Instances come only from CreateCommand. ToString places the switches
 * between the command word and the base class text.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    public class LogCommand : HgCommandBase
    {
        private const string CommandText = "log";
        

        private LogCommand(DirectoryInfo repository) : base(repository)
        {
            // The repository must be non-null, since base text and callers rely on it.
            Contract.Requires(repository != null);
        }
        ///<summary>Static instantiator</summary>
        public static LogCommand CreateCommand(DirectoryInfo repository)
        {
            return new LogCommand(repository);
        }

        /// <summary>
        /// Each switch is off by default and adds its flag only when set true, and both may be set
        /// at once.
        /// </summary>
        public bool Follow { get; set; }
        public bool FollowFirst { get; set; }

        #region HgCommandBase Implementation
        /// <summary>
        /// Gets the command result.
        /// </summary>
        /// <param name="hgProcess">The hg process.</param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires(hgProcess != null, "hgProcess != null");
            IHgCommandResult result = hgProcess.HasExited ? new LogCommandResult(hgProcess) : null;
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
            var result = new StringBuilder(CommandText);
            // Example: with both switches on the text begins "log --follow --follow-first", and
            // the base text follows.
            if (Follow)
                result.Append(" --follow");
            if (FollowFirst)
                result.Append(" --follow-first");
            result.Append(base.ToString());
            string returnStr = result.ToString();
            // This holds because the text always starts with "log".
            Contract.Ensures(!string.IsNullOrEmpty(returnStr));
            Contract.Ensures(returnStr != null, "Contract.Result<string>() != null");
            return returnStr;
        } 
        #endregion 

    }
}
