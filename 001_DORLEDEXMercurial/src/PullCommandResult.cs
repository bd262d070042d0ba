using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class PullCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PullCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public PullCommandResult(Process process)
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
                // Uses the commit range: exit 0 gives CommitFileSuccess (300), and exit 1 gives
                // CommitNoChangesFound (301).
                return HgResult.CommitFileSuccess + this.HgProcess.ExitCode;
            }
        }
    }
}
