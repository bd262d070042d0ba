using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class IncomingCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IncomingCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public IncomingCommandResult(Process process)
            : base(process)
        {
            Contract.Requires(process != null, "process != null");
        }

        /// <summary>
        /// Gets the exit code.
        /// </summary>
        /// <value>The exit code.</value>
        public override HgResult ExitCode
        {
            get
            {
                // Exit 0 gives CommitFileSuccess (300). Exit 1, which hg incoming returns when
                // nothing is incoming, gives CommitNoChangesFound (301).
                return HgResult.CommitFileSuccess + this.HgProcess.ExitCode;
            }
        }

        public bool HasChanges
        {
            get
            {
                // Only an incoming that exits with 0 can have changes; a failed one, such as one
                // without a default path, has none. The output text is checked as well, so any
                // other wording or language of that message makes this report true.
                return ExitCode == HgResult.CommitFileSuccess && !ResultData.Contains("no changes found");
            }
        }
    }
}
