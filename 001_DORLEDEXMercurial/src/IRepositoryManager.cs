using System.IO;
using IniParser;
using IniParser.Model;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Common interfaces to repository-specific actions via Mercurial commands
    /// </summary>
    public interface IRepositoryManager
    {
        #region Properties
        DirectoryInfo RepositoryLocation { get; set; }
        IniData HgConfiguration { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes a hg repository
        /// </summary>
        /// <param name="repoInfo"></param>
        /// <returns></returns>
        HgResult Init(DirectoryInfo repoInfo);
        HgResult Clone(string repositoryUrl,string username, string password);
        /// <summary>
        /// Returns the result object rather than a status, so callers can read HasChanges.
        /// </summary>
        IncomingCommandResult Incoming();
        HgResult Pull();
        HgResult CommitAllChanges(DirectoryInfo repoInfo, string commitMessage);
        /// <summary>
        /// Mirrors the AddFileCommand factory overloads: explicit files, or a directory searched
        /// flat or recursively.
        /// </summary>
        HgResult Add(DirectoryInfo repoInfo,FileInfo[] newFiles);
        HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively);

        #endregion
    }
}
