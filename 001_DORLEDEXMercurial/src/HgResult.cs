namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Helper enum for determining sucess/failure/unexpected result on a command.
    /// </summary>
    public enum HgResult
    {
        UnspecifiedError = -1,
        Success = 0,
        
        /// <summary>
        /// Each command owns a block of 100, with success at the round value and error one below
        /// it.
        /// </summary>
        InitError = 99,
        InitSuccess = 100,

        AddFileError = 199,
        AddFileSuccess = 200,

        CommitFileError = 299,
        CommitFileSuccess = 300,
        CommitNoChangesFound = 301,

        CloneSuccess = 400
    }
}
