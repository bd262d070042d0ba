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
                // Always reports Success (0), whatever the process exit code.
                return HgResult.Success;
            }
        }
    }
}
