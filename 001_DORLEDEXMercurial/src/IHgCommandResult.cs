
namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Status container for results of a command call
    /// </summary>
    public interface IHgCommandResult
    {
        #region Properties
        string ResultData { get; }
        string ErrorData { get; }
        /// <summary>
        /// A command-specific status derived from the process exit code.
        /// </summary>
        HgResult ExitCode { get; }
        #endregion
    }
}
