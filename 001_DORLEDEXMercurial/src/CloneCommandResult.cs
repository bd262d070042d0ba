using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class CloneCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloneCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public CloneCommandResult(Process process) : base(process)
        {
        }

        /// <summary>
        /// Gets the exit code.
        /// </summary>
        /// <value>The exit code.</value>
        public override HgResult ExitCode
        {
            get
            {
                // Exit 0 gives Success (0); a failed clone gives hg's non-zero exit status.
                return HgResult.Success + this.HgProcess.ExitCode;
            }
        }
    }
}
