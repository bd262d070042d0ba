using System;
using System.Diagnostics;
using System.IO;
using IniParser;
using IniParser.Model;
using DORLEDEX.Mercurial.IronMercurial;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Clones a repository into RepositoryLocation and reads or writes its .hg\hgrc settings file;
    /// every other action throws NotImplementedException.
    /// </summary>
    public class IronMercurialRepositoryManager : IRepositoryManager
    {
        private IniData _hgrc;

        private readonly IronMercurialService _fehg;

        public IronMercurialRepositoryManager()
        {
            _fehg = new IronMercurialService(@"C:\Projects\Mercurial\DORLEDEX.Mercurial.IronMercurial\Run");
        }

        public static IronMercurialRepositoryManager Create(DirectoryInfo repoLocation)
        {
            return new IronMercurialRepositoryManager {RepositoryLocation = repoLocation};
        }

        public DirectoryInfo RepositoryLocation { get; set; }

        public IniData HgConfiguration
        {
            get
            {
                // The settings file is parsed once and cached, so edits made to the file after the
                // first read are not seen through this getter.
                if (_hgrc == null)
                {
                    string hgrc = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                    var parser = new FileIniDataParser();

                    // An absent file throws here rather than returning empty settings, so the
                    // getter needs an existing repository.
                    if (!File.Exists(hgrc)) throw new FileNotFoundException();

                    parser.Parser.Configuration.SkipInvalidLines = true;
                    _hgrc = parser.ReadFile(hgrc);
                }

                return _hgrc;
            }
            set
            {
                // Saving also requires the file to exist already; this setter only overwrites hgrc
                // and never creates it.
                string hgrc = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                if (!File.Exists(hgrc)) throw new FileNotFoundException();
                var parser = new FileIniDataParser();

                // The cache is replaced before the save, so if SaveFile throws, the getter still
                // returns the new unsaved value.
                _hgrc = value;

                parser.SaveFile(hgrc, _hgrc);
            }
        }

        public HgResult Init(DirectoryInfo repoInfo)
        {
            throw new NotImplementedException();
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
            // Clone has the engine create the target folder, so a folder that already exists is
            // rejected outright, even when it is empty.
            if (cloneCloneCommand.Repository.Exists)
                throw new InvalidOperationException("The clone command requires the target directory to be empty.");

            // Credentials are used only when both are non-empty; with only one given, the URL is
            // passed on unchanged.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                // The credentials are written into the URL, e.g. "user:pass@host", which then
                // reaches the engine as part of the command's argument text.
                var build = new UriBuilder(repositoryUrl)
                {
                    UserName = username,
                    Password = password
                };
                cloneCloneCommand.RepoUrl = build.Uri.OriginalString;
            }

            var res = _fehg.Execute(cloneCloneCommand);
            // Success needs exit code 0 and no exit value; a script that exits with any object,
            // even alongside code 0, counts as failure.
            if (res.ReturnType == null && res.ReturnCode == 0) return HgResult.Success;

            return HgResult.UnspecifiedError;
        }

        public IncomingCommandResult Incoming()
        {
            throw new NotImplementedException();
        }

        public HgResult Pull()
        {
            throw new NotImplementedException();
        }

        public HgResult CommitAllChanges(DirectoryInfo repoInfo, string commitMessage)
        {
            throw new NotImplementedException();
        }

        public HgResult Add(DirectoryInfo repoInfo, FileInfo[] newFiles)
        {
            throw new NotImplementedException();
        }

        public HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively)
        {
            throw new NotImplementedException();
        }
    }
}
