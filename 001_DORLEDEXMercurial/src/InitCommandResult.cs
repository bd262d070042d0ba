using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class InitCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public InitCommandResult(Process process)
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
                // Offsets the exit code from InitSuccess: exit 0 gives InitSuccess (100), and exit
                // 1 gives 101.
                return HgResult.InitSuccess + this.HgProcess.ExitCode;
            }
        }
    }
}
