using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Data;
using System.IO;
using IniParser;
using IniParser.Model;
using DORLEDEX.Mercurial.Properties;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Used to manage Mercurial repositories.
    /// </summary>
    public class RepositoryManager : IRepositoryManager
    {
        /// <summary>
        /// Gets or sets the provided localized representation of the configuration file (hgrc) associated with the current repository.
        /// </summary>
        private IniData _hgrc;

        /// <summary>
        /// Creates an instance of the RepositoryManager class, automatically configured based on the underlying operating system environment.
        /// </summary>
        /// <param name="repositoryLocation">The direct disk-space location of the currently managed repository (not the "parent" directory).</param>
        /// <param name="filePathToExecutable">If specified, indicates the path to the Mercurial executable (hg.exe) on the current system.</param>
        /// <returns></returns>
        public static RepositoryManager Create(DirectoryInfo repositoryLocation, string filePathToExecutable = "")
        {
            // The contract only checks that the repository folder exists now. It does not check
            // that the folder holds a ".hg" directory.
            Contract.Requires<ArgumentNullException>(repositoryLocation != null && repositoryLocation.Exists);
            string providedPathOrDefaults = filePathToExecutable;
            // The lookup order is the given path, then the Path variable, then a scan of every
            // drive. Each later step runs only when the earlier one gave null or an empty string.
            if (string.IsNullOrEmpty(providedPathOrDefaults)) providedPathOrDefaults = SearchPathForHg();
            if (string.IsNullOrEmpty(providedPathOrDefaults)) providedPathOrDefaults = SearchFileSystemForHgPath();
            // If every search fails, the path here is empty, and Create returns null.
            if (string.IsNullOrEmpty(providedPathOrDefaults)) return null;
            FileInfo executableInfo = new FileInfo(providedPathOrDefaults);
            // Create returns null when the resolved file does not exist. Callers must check for
            // null before they use the manager.
            return executableInfo.Exists ? new RepositoryManager() { ExecutableInfo = executableInfo, RepositoryLocation = repositoryLocation } : null;
        }

        private static string SearchPathForHg()
        {
            // A missing Path variable becomes an empty string, so the split yields no entries and
            // the search returns null.
            string pathVariable = Environment.GetEnvironmentVariable("Path") ?? string.Empty;
            // The split uses ';', the Windows list separator. RemoveEmptyEntries drops the blanks
            // left by doubled or trailing semicolons.
            string[] pathDirectories = pathVariable.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // A trailing separator is trimmed so it is not doubled. For example, "C:\Tools\"
            // becomes "C:\Tools\hg.exe". The first directory that holds the file wins, and null is
            // returned if none does.
            return pathDirectories.Select(pathDirectory => pathDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + Settings.Default.ExecutableName).FirstOrDefault(File.Exists);
        }

        private static string SearchFileSystemForHgPath()
        {
            // The result stays an empty string unless some drive holds exactly one matching file.
            string foundIt = string.Empty;
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in allDrives)
            {
                try
                {
                    // This scans every directory on the drive, so it can be very slow on large
                    // disks. Folders that cannot be read are skipped.
                    string[] allMatchingFiles = Directory.GetFiles(d.RootDirectory.FullName, Settings.Default.ExecutableName, new EnumerationOptions { RecurseSubdirectories = true, AttributesToSkip = 0 });
                    // A drive with two or more copies gives no result. A later drive with exactly
                    // one copy overwrites an earlier find, so the last such drive wins.
                    if (allMatchingFiles.Length == 1) foundIt = allMatchingFiles[0];
                }
                catch (Exception ex)
                {
                    // Errors are traced and skipped so that drives that are not ready or cannot be
                    // read do not stop the search of the other drives.
                    Trace.TraceError("Error while searching drive {0} for '{1}': {2}", d.Name, Settings.Default.ExecutableName, ex);
                }
            }
            return foundIt;
        }

        /// <summary>
        /// Gets the information about the executable file used to run Mercurial commands for this repository.
        /// </summary>
        public FileInfo ExecutableInfo { get; set; }

        /// <summary>
        /// Gets the default Mercurial (hg) executable file name for the current RepositoryManager class implementation.
        /// </summary>
        public string DefaultExecutableName
        {
            get { return Settings.Default.ExecutableName; }
        }

        /// <summary>
        /// Gets or sets the repository disk location which is currently managed by this instance.
        /// </summary>
        public DirectoryInfo RepositoryLocation { get; set; }

        /// <summary>
        /// The object representing the underlying model of the repository configuration settings (the hgrc file generally located at .\.hg\hgrc).
        /// </summary>
        public IniData HgConfiguration
        {
            get
            {
                // The file is parsed once and then cached. Edits made to the file on disk after
                // the first read are not seen through this getter.
                if (_hgrc == null)
                {
                    string hgrcFile = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                    FileIniDataParser loader = new FileIniDataParser();

                    // A repository without an hgrc throws here instead of producing an empty
                    // configuration.
                    if (!File.Exists(hgrcFile)) throw new FileNotFoundException();
                    loader.Parser.Configuration.SkipInvalidLines = true;
                    _hgrc = loader.ReadFile(hgrcFile);
                }
                return _hgrc;
            }
            set
            {
                string hgrcFile = Path.Combine(RepositoryLocation.FullName, ".hg", "hgrc");
                // The setter only overwrites an existing hgrc. It never creates one, so the cache
                // is not updated when the file is missing.
                if (!File.Exists(hgrcFile)) throw new FileNotFoundException();

                FileIniDataParser loader = new FileIniDataParser();
                _hgrc = value;
                // The cache is replaced before saving. If SaveFile throws, the getter still
                // returns the new value, which was never written.
                loader.SaveFile(hgrcFile, _hgrc);
            }
        }

        /// <summary>
        /// Executes the given synchronous (blocking) Mercurial command (<see cref="HgCommandBase"/> derivative) within the context of the current repository.
        /// </summary>
        /// <param name="command">The Mercurial Command Description Object (CDO) to execute.</param>
        /// <returns>The Mercurial process used to execute the given command.</returns>
        public Process RunSynchronousCommand(HgCommandBase command)
        {
            Contract.Requires<ArgumentNullException>(command != null && command.Repository != null);

            string hgArguments = command.ToString();
            // The command builds the whole argument string. An empty result means there is nothing
            // to pass to the executable.
            if (string.IsNullOrEmpty(hgArguments)) throw new NoNullAllowedException("The command arguments cannot be null or empty.");

            Process result = new Process
                                 {
                                     StartInfo =
                                         {
                                             WorkingDirectory = command.Repository.FullName,
                                             CreateNoWindow = true,
                                             WindowStyle = ProcessWindowStyle.Hidden,
                                             UseShellExecute = false,
                                             RedirectStandardOutput = true,
                                             RedirectStandardError = true,
                                             FileName = (ExecutableInfo == null ? Settings.Default.ExecutableName : ExecutableInfo.ToString()),
                                             Arguments = hgArguments
                                         },
                                     EnableRaisingEvents = false,
                                 };

            // Interactive commands are returned while still running, with input redirected.
            // Non-interactive commands are returned only after they exit.
            if (command.Interactive)
            {
                result.StartInfo.RedirectStandardInput = true;
                result.Start();
            }
            else
            {
                result.Start();
                // Both streams are read while waiting, so a command that writes more than the pipe
                // buffer holds does not block. The results take the text from ReadOutput.
                HgCommandResultBase.ReadOutput.Add(result, new[] { result.StandardOutput.ReadToEndAsync(), result.StandardError.ReadToEndAsync() });
                result.WaitForExit();
            }
            return result;
        }

        /// <summary>
        /// Initializes a local Mercurial repository in the given folder.
        /// </summary>
        /// <param name="repoInfo"></param>
        /// <returns></returns>
        public HgResult Init(DirectoryInfo repoInfo)
        {
            Contract.Requires<ArgumentNullException>(repoInfo != null);
            Trace.WriteLine("Preparing to call `hg init`", "Repository Manager");

            HgCommandBase command = new InitCommand(repoInfo);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");

            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            // A null result, which command classes return while the process is still running, is
            // reported as exit code -1.
            return result == null ? (HgResult) (-1) : result.ExitCode;
        }

        /// <summary>
        /// Performs a local Mercurial repository creation, copying the resident change history (and working file set) from an existing remote Mercurial repository to the local machine.
        /// </summary>
        /// <param name="repositoryUrl"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public HgResult Clone(string repositoryUrl, string username, string password)
        {
            Trace.WriteLine("Preparing to call `hg clone`", "Repository Manager");
            // The clone target is RepositoryLocation.
            CloneCommand command = CloneCommand.CreateCommand(RepositoryLocation, repositoryUrl);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                command.RepoUrl = new UriBuilder(repositoryUrl) { UserName = username, Password = password }.Uri.OriginalString;
            
            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            return result == null ? (HgResult) (-1) : result.ExitCode;
        }

        /// <summary>
        /// Retrieves the remote changeset contents but does not merge them into the local directory.
        /// </summary>
        /// <returns></returns>
        public IncomingCommandResult Incoming()
        {
            Trace.WriteLine("Preparing to call `hg incoming`", "Repository Manager");
            HgCommandBase command = IncomingCommand.CreateCommand(RepositoryLocation);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");
            
            Process proc = RunSynchronousCommand(command);
            // The cast needs CreateCommand to return an IncomingCommand. Any other result type
            // gives null from the "as" conversion.
            IHgCommandResult result = ((IncomingCommand)command).GetCommandResult(proc);
            return result as IncomingCommandResult;
        }

        /// <summary>
        /// Retrieves changes from a remote repository (pull), then merges the retrieved changes into the local repository (updates).
        /// </summary>
        /// <returns></returns>
        public HgResult Pull()
        {
            Trace.WriteLine("Preparing to call `hg pull`", "Repository Manager");
            HgCommandBase command = PullCommand.CreateCommand(RepositoryLocation);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");

            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            return result == null ? (HgResult) (-1) : result.ExitCode;
        }

        /// <summary>
        /// Performs a "changeset" update against the repository at the given disk location (<see cref="DirectoryInfo"/>) using the changeset message (<paramref name="commitMessage"/>) specified.
        /// </summary>
        /// <param name="repoInfo"></param>
        /// <param name="commitMessage"></param>
        /// <returns></returns>
        public HgResult CommitAllChanges(DirectoryInfo repoInfo, string commitMessage)
        {
            Contract.Requires<ArgumentNullException>(repoInfo != null);
            Trace.WriteLine("Preparing to call `hg commit`", "Repository Manager");

            HgCommandBase command = CommitCommand.CreateCommand(repoInfo, commitMessage);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid CommitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid CommitCommand.Repository object.");

            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            // ResultData is passed but never used by the format string, so it is not read here.
            if (result.ExitCode == HgResult.CommitFileSuccess) Trace.WriteLine(string.Format("({0}) Success!", result.ExitCode, result.ResultData), "Repository Manager");
            else Trace.WriteLine(string.Format("({0}) {1}", result.ExitCode, result.ErrorData), "Repository Manager");
            // Unlike the other methods, this one has no null check, so a result that is still
            // running would throw here.
            return result.ExitCode;
        }

        /// <summary>
        /// Performs a "file add" update against the repository at the given disk location (<see cref="DirectoryInfo"/>) using the file paths (<paramref name="newFiles"/>) specified.
        /// </summary>
        /// <param name="repoInfo"></param>
        /// <param name="newFiles"></param>
        /// <returns></returns>
        public HgResult Add(DirectoryInfo repoInfo, FileInfo[] newFiles)
        {
            Contract.Requires<ArgumentNullException>(newFiles != null);
            Contract.Requires<ArgumentNullException>(repoInfo != null);
            Trace.WriteLine("Preparing to call `hg add`", "Repository Manager");

            HgCommandBase command = AddFileCommand.CreateCommand(repoInfo, newFiles);
            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");

            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            return result == null ? (HgResult) (-1) : result.ExitCode;
        }

        /// <summary>
        /// Performs a "file add" update against the repository at the given disk location (<see cref="DirectoryInfo"/>) using the subdirectory path (<paramref name="subDirectory"/>) specified.
        /// </summary>
        /// <param name="repoInfo"></param>
        /// <param name="subDirectory"></param>
        /// <param name="recursively"></param>
        /// <returns></returns>
        public HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively)
        {
            Trace.WriteLine("Preparing to call `hg add`", "Repository Manager");
            HgCommandBase command = null;
            // A recursive add passes true as the last argument, and a top-level add passes false.
            if (recursively) command = AddFileCommand.CreateCommand(repoInfo, subDirectory, SearchOption.AllDirectories, true);
            else command = AddFileCommand.CreateCommand(repoInfo, subDirectory, SearchOption.TopDirectoryOnly, false);

            if (command == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand object.");
            if (command.Repository == null) throw new NullReferenceException("RunSynchronousCommand requires a valid InitCommand.Repository object.");

            using Process proc = RunSynchronousCommand(command);
            IHgCommandResult result = command.GetCommandResult(proc);
            // This dereferences the result without a null check, unlike the file-array overload.
            return result.ExitCode;
        }
    }
}
