using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Provides a base implementation of the <see cref="IHgCommandResult"/> interface which can be inherited to 
    /// facilitate the representation of a <see cref="HgCommandBase"/>-derivative type result as a type-safe .NET object.
    /// </summary>
    public abstract class HgCommandResultBase : IHgCommandResult
    {
        /// <summary>
        /// Both streams are read lazily and cached on first access after exit. Until the process
        /// has exited, each getter returns null.
        /// </summary>
        private string _stdout;
        private string _stderr;
        internal readonly Process HgProcess;

        /// <summary>
        /// The standard output and error of each process that RepositoryManager read while it
        /// waited for the exit, so that a full pipe cannot stop the process.
        /// </summary>
        internal static readonly ConditionalWeakTable<Process, Task<string>[]> ReadOutput = new ConditionalWeakTable<Process, Task<string>[]>();

        /// <summary>
        /// Initializes a new HgCommandResultBase object given the native Mercurial process object (<see cref="Process"/>) used to execute the command.
        /// </summary>
        /// <param name="process"></param>
        protected HgCommandResultBase(Process process)
        {
            Contract.Requires<ArgumentNullException>(process != null);
            HgProcess = process;
        }

        /// <summary>
        /// Gets the Mercurial command exit code indicating the success of the operation.
        /// </summary>
        public abstract HgResult ExitCode { get; }

        /// <summary>
        /// Gets the Mercurial command result data (the standard output).
        /// </summary>
        public string ResultData
        {
            get
            {
                // An empty string counts as not read yet, so empty output is re-read on each
                // access. ReadToEnd at the end of the stream returns empty again.
                if (string.IsNullOrEmpty(_stdout))
                {
                    // Reading only after exit keeps a getter from blocking on a process that is
                    // still running. Output that was read while waiting is taken from ReadOutput.
                    if (HgProcess.HasExited)
                    {
                        Task<string>[] read;
                        StreamReader data = HgProcess.StandardOutput;
                        _stdout = ReadOutput.TryGetValue(HgProcess, out read) ? read[0].Result : data.ReadToEnd();
                    }
                }

                return _stdout;
            }
        }

        /// <summary>
        /// Gets the Mercurial command result data (the standard error).
        /// </summary>
        public string ErrorData
        {
            get
            {
                if (string.IsNullOrEmpty(_stderr))
                {
                    if (HgProcess.HasExited)
                    {
                        Task<string>[] read;
                        StreamReader data = HgProcess.StandardError;
                        _stderr = ReadOutput.TryGetValue(HgProcess, out read) ? read[1].Result : data.ReadToEnd();
                    }
                }

                return _stderr;
            }
        }

        /// <summary>
        /// Gets the native process object (<see cref="Process"/>) used to execute the command.
        /// </summary>
        public Process Process
        {
            get { return HgProcess; }
        }
    }
}
