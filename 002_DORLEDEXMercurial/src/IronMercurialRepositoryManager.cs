/*
 * Serves IRepositoryManager by building hg command objects and running them on one
 * IronMercurialService, created from the Run folder named in the settings. Create gives a manager
 * with RepositoryLocation set, which Clone, Pull and HgConfiguration read. Every command but Clone
 * goes through Execute, which makes the command's repository the current directory for the run and
 * then restores the previous one. Clone and Execute map the service result the same way: exit code
 * 0 with no exit value is Success, anything else UnspecifiedError.
 */
using System;
using System.Diagnostics;
using System.IO;
using IniParser;
using IniParser.Model;
using DORLEDEX.Mercurial.IronMercurial;
using DORLEDEX.Mercurial.IronMercurial.Properties;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Runs Mercurial commands in-process through IronMercurialService and reads or writes a
    /// repository's .hg\hgrc settings file; Incoming throws NotImplementedException.
    /// </summary>
    public class IronMercurialRepositoryManager : IRepositoryManager
    {
        /// <summary>
        /// Parsed hgrc, read on the first get and replaced on each set; later changes to the file
        /// on disk are not reread.
        /// </summary>
        private IniData _hgrc;

        private readonly IronMercurialService _fehg;

        public IronMercurialRepositoryManager()
        {
            // The Run folder comes from the settings, so a machine without the default one can
            // name its own.
            _fehg = new IronMercurialService(Settings.Default.RunPath);
        }

        /// <summary>
        /// The parameterless constructor leaves RepositoryLocation null, and HgConfiguration
        /// dereferences it.
        /// </summary>
        public static IronMercurialRepositoryManager Create(DirectoryInfo repoLocation)
        {
            return new IronMercurialRepositoryManager {RepositoryLocation = repoLocation};
        }

        public DirectoryInfo RepositoryLocation { get; set; }

        public IniData HgConfiguration
        {
            get
            {
                if (_hgrc == null)
                {
                    string hgrc = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                    var parser = new FileIniDataParser();

                    // A missing hgrc throws before any parsing; lines the parser cannot read are
                    // skipped rather than failing the whole load.
                    if (!File.Exists(hgrc)) throw new FileNotFoundException();

                    parser.Parser.Configuration.SkipInvalidLines = true;
                    _hgrc = parser.ReadFile(hgrc);
                }

                return _hgrc;
            }
            set
            {
                string hgrc = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                if (!File.Exists(hgrc)) throw new FileNotFoundException();
                var parser = new FileIniDataParser();

                // The cache is replaced before saving, and the whole data set then overwrites the
                // file.
                _hgrc = value;

                parser.SaveFile(hgrc, _hgrc);
            }
        }

        public HgResult Init(DirectoryInfo repoInfo)
        {
            Trace.WriteLine("Preparing to call `hg init`", "Repository Manager");
            return Execute(new InitCommand(repoInfo));
        }

        public HgResult Clone(string repositoryUrl)
        {
            return Clone(repositoryUrl, null, null);
        }

        public HgResult Clone(string repositoryUrl, string username, string password)
        {
            Trace.WriteLine("Preparing to call `hg clone`", "Repository Manager");
            var cloneCloneCommand = CloneCommand.CreateCommand(RepositoryLocation, repositoryUrl);

            if (cloneCloneCommand == null)
                throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (cloneCloneCommand.Repository == null)
                throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");
            // The target directory must not exist at all; an existing one throws even when it is
            // empty.
            if (cloneCloneCommand.Repository.Exists)
                throw new InvalidOperationException("The clone command requires the target directory to be empty.");

            // Credentials are added only when both are non-empty; UriBuilder writes them into the
            // URL's user-info part, so the clone command receives them inside its URL.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                var build = new UriBuilder(repositoryUrl)
                {
                    UserName = username,
                    Password = password
                };
                cloneCloneCommand.RepoUrl = build.Uri.OriginalString;
            }

            // Called directly instead of through Execute, because Execute would make the command's
            // directory current, and for a clone that directory does not exist yet.
            var res = _fehg.Execute(cloneCloneCommand);
            if (res.ReturnType == null && res.ReturnCode == 0) return HgResult.Success;

            return HgResult.UnspecifiedError;
        }

        public IncomingCommandResult Incoming()
        {
            throw new NotImplementedException();
        }

        public HgResult Pull()
        {
            Trace.WriteLine("Preparing to call `hg pull`", "Repository Manager");
            return Execute(PullCommand.CreateCommand(RepositoryLocation));
        }

        public HgResult CommitAllChanges(DirectoryInfo repoInfo, string commitMessage)
        {
            Trace.WriteLine("Preparing to call `hg commit`", "Repository Manager");
            return Execute(CommitCommand.CreateCommand(repoInfo, commitMessage));
        }

        public HgResult Add(DirectoryInfo repoInfo, FileInfo[] newFiles)
        {
            Trace.WriteLine("Preparing to call `hg add`", "Repository Manager");
            return Execute(AddFileCommand.CreateCommand(repoInfo, newFiles));
        }

        public HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively)
        {
            Trace.WriteLine("Preparing to call `hg add`", "Repository Manager");
            // The two branches differ only in the search option and the final flag passed to the
            // factory.
            if (recursively) return Execute(AddFileCommand.CreateCommand(repoInfo, subDirectory, SearchOption.AllDirectories, true));
            return Execute(AddFileCommand.CreateCommand(repoInfo, subDirectory, SearchOption.TopDirectoryOnly, false));
        }

        /// <summary>
        /// Runs the command in the engine from inside its repository, where hg looks for it, as
        /// RepositoryManager's process does; the result is reported as Clone reports it.
        /// </summary>
        private HgResult Execute(HgCommandBase command)
        {
            string previousDirectory = Environment.CurrentDirectory;
            // hg finds the repository from the current directory. Environment.CurrentDirectory is
            // process-wide, so other threads also see this directory until it is restored.
            Environment.CurrentDirectory = command.Repository.FullName;
            try
            {
                var res = _fehg.Execute(command);
                if (res.ReturnType == null && res.ReturnCode == 0) return HgResult.Success;

                return HgResult.UnspecifiedError;
            }
            finally
            {
                // Restored in finally, so the previous directory comes back even if the service
                // throws.
                Environment.CurrentDirectory = previousDirectory;
            }
        }
    }
}
