using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    public class LogCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Log results start at 800, where HgResult names no member.
        /// </summary>
        private const int LogResultBase = 800;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public LogCommandResult(Process process)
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
                // Casting an int to an enum keeps unnamed values: exit 0 gives (HgResult)800, and
                // exit 1 gives 801.
                return (HgResult)(LogResultBase + this.HgProcess.ExitCode);
            }
        }
    }
}
