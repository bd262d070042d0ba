/*
 * Shared shape of hg commands: ToString yields the argument text and GetCommandResult wraps the
 * finished process.
 */
using System.Diagnostics;
using System.IO;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Common interfaces to all commands executed through a HgProcess
    /// </summary>
    public interface IHgCommand
    {
        
        #region Methods
        /// <summary>
        /// The implementations shown return null while the process still runs.
        /// </summary>
        IHgCommandResult GetCommandResult(Process hgProcess);
        string ToString();
        #endregion

        #region Properties

        bool Debug { get; set; }
        bool Traceback { get; set; }
        bool Time { get; set; }
        bool Profile { get; set; }
        bool Interactive { get; set; }
        bool VerboseOutput { get; set; }
        DirectoryInfo Repository { get; }
        #endregion
    }
}
