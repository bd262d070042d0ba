using System.Diagnostics;
using System.Diagnostics.Contracts;

namespace DORLEDEX.Mercurial
{
    internal class AddFileCommandResult : HgCommandResultBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddFileCommandResult"/> class.
        /// </summary>
        /// <param name="process">The process.</param>
        public AddFileCommandResult(Process process)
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
                // Subtracts the exit code: exit 0 gives AddFileSuccess (200), and exit 1 gives
                // AddFileError (199).
                return HgResult.AddFileSuccess - this.HgProcess.ExitCode;
            }
        }
    }
}
