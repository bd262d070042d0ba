using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class CommitCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommitCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public CommitCommandResult(Process process)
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
                // Exit 0 gives CommitFileSuccess (300). Exit 1, which hg commit returns when
                // nothing changed, gives CommitNoChangesFound (301).
                return HgResult.CommitFileSuccess + this.HgProcess.ExitCode;
            }
        }
    }
}
