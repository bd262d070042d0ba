using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Builds the argument text for "hg add". Explicit files win over a directory search. With
    /// neither, only the flags and the base text are emitted. The repository is passed with
    /// --cwd, so only the chosen files are added.
    /// </summary>
    public class AddFileCommand : HgCommandBase
    {
        #region Constants

        private const string CommandText = "add";
        
        #endregion

        #region Static Methods

        /// <summary>
        /// Creates the command. NOTE: By default, all files will be added without regard to each file's filetype.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        /// <param name="newFiles">The new files.</param>
        /// <returns></returns>
        public static AddFileCommand CreateCommand(DirectoryInfo repoInfo, IEnumerable<FileInfo> newFiles)
        {
            Contract.Requires(newFiles != null, "newFiles != null");
            Contract.Requires(repoInfo != null, "repoInfo != null");
            Contract.Ensures(Contract.Result<AddFileCommand>() != null);

            // Files is kept as given. If it is empty, ToString falls back to SearchDirectory,
            // which this overload leaves null, so nothing is added.
            var result = new AddFileCommand(repoInfo) { Files = newFiles };
            return result;
        }

        /// <summary>
        /// Creates the command. NOTE: Filtered using default hg filters, which means all filetypes will be added.
        /// </summary>
        /// <param name="repoInfo">The repo info.</param>
        /// <param name="searchRoot">The search root.</param>
        /// <param name="searchOption">The search option.</param>
        /// <param name="includeSubrepositories">if set to <c>true</c> [include subrepositories].</param>
        /// <returns></returns>
        public static AddFileCommand CreateCommand(DirectoryInfo repoInfo, DirectoryInfo searchRoot, SearchOption searchOption, bool includeSubrepositories)
        {
            Contract.Requires(searchRoot != null, "searchRoot != null");
            Contract.Requires(repoInfo != null, "repoInfo != null");
            Contract.Ensures(Contract.Result<AddFileCommand>() != null);

            // No patterns are set here. The flat search therefore lists every top-level file, and
            // the recursive search passes no -I/-X filters.
            var result = new AddFileCommand(repoInfo)
                {
                    SearchDirectory = searchRoot,
                    PatternSearchOption = searchOption,
                    TraverseSubrepositories = includeSubrepositories
                };
            return result;
        }

        /// <summary>
        /// Creates the command with include and exclude patterns, given as any sequence.
        /// </summary>
        public static AddFileCommand CreateCommand(DirectoryInfo repoInfo, DirectoryInfo searchRoot, SearchOption searchOption, IEnumerable<string> includeSearchPatterns, IEnumerable<string> excludeSearchPatterns, bool includeSubrepositories)
        {
            Contract.Requires(excludeSearchPatterns != null, "excludeSearchPatterns != null");
            Contract.Requires(includeSearchPatterns != null, "includeSearchPatterns != null");
            Contract.Requires(searchRoot != null, "searchRoot != null");
            Contract.Requires(repoInfo != null, "repoInfo != null");
            Contract.Ensures(Contract.Result<AddFileCommand>() != null);

            var result = new AddFileCommand(repoInfo)
                {
                    SearchDirectory = searchRoot,
                    IncludePatterns = includeSearchPatterns,
                    ExcludePatterns = excludeSearchPatterns,
                    PatternSearchOption = searchOption,
                    TraverseSubrepositories = includeSubrepositories
                };
            return result;
        }

        private AddFileCommand(DirectoryInfo repoInfo)
            : base(repoInfo)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the search directory.
        /// </summary>
        /// <value>The search directory.</value>
        public DirectoryInfo SearchDirectory { get; set; }

        /// <summary>
        /// Gets or sets the include patterns.
        /// </summary>
        /// <value>The include patterns.</value>
        public IEnumerable<string> IncludePatterns { get; set; }
        /// <summary>
        /// Gets or sets the exclude patterns.
        /// </summary>
        /// <value>The exclude patterns.</value>
        public IEnumerable<string> ExcludePatterns { get; set; }
        /// <summary>
        /// Gets or sets the pattern search option.
        /// </summary>
        /// <value>The pattern search option.</value>
        public SearchOption PatternSearchOption { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [traverse subrepositories].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [traverse subrepositories]; otherwise, <c>false</c>.
        /// </value>
        public bool TraverseSubrepositories { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [dry run only].
        /// </summary>
        /// <value><c>true</c> if [dry run only]; otherwise, <c>false</c>.</value>
        public bool DryRunOnly { get; set; }

        /// <summary>
        /// Gets or sets the files.
        /// </summary>
        /// <value>
        /// The new files.
        /// </value>
        public IEnumerable<FileInfo> Files { get; set; }

        #endregion

        #region HgCommandBase Implementation

        /// <summary>
        /// Gets the command result.
        /// </summary>
        /// <param name="hgProcess">The hg process.</param>
        /// <returns></returns>
        public override IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Contract.Requires(hgProcess != null, "hgProcess != null");
            // Returns null while the process is still running, so callers must wait for exit
            // before asking for the result.
            IHgCommandResult result = hgProcess.HasExited ? new AddFileCommandResult(hgProcess) : null;
            return result;

        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var result = new StringBuilder(CommandText);
            if (DryRunOnly)
                result.Append(" -n");
            // A non-empty Files takes precedence, and SearchDirectory and the patterns are then
            // ignored.
            if (this.Files != null && this.Files.Count() > 0)
                foreach (var file in Files)
                    result.Append(" " + QuoteArgument(file.FullName));
            else if (SearchDirectory != null)
                this.GetFileArgsViaSearch(result);
            else if (this.Files != null)
                // An empty file list adds nothing: the whole repository is excluded.
                result.Append(" -X " + QuoteArgument(Repository.FullName));
            // The base text goes after the file arguments. --cwd makes the repository path the
            // working folder, not a pattern that would add every file in it.
            result.Append(" --cwd" + base.ToString());
            string returnStr = result.ToString();
            Contract.Ensures(returnStr != null, "Contract.Result<string>() != null");
            return returnStr;
        }

        /// <summary>
        /// Appends the file selection, either as hg filter flags or as an explicit file list found
        /// on disk.
        /// </summary>
        private void GetFileArgsViaSearch(StringBuilder commandArgs)
        {
            // Any sequence of patterns is read, whether a list, an array or a LINQ query.
            var includes = this.IncludePatterns?.ToList();
            var excludes = this.ExcludePatterns?.ToList();

            // In the recursive case hg does the filtering itself from the -I/-X patterns, under
            // the SearchDirectory, which is appended after them.
            if (PatternSearchOption == SearchOption.AllDirectories)
            {
                if (TraverseSubrepositories)
                    commandArgs.Append(" -S");
                if (includes != null)
                    if (includes.Count > 0)
                    {
                        foreach (string s in includes)
                            commandArgs.Append(" -I " + QuoteArgument(s));
                    }
                if (excludes != null)
                    if (excludes.Count > 0)
                    {
                        foreach (string s in excludes)
                            commandArgs.Append(" -X " + QuoteArgument(s));
                    }
                commandArgs.Append(" " + QuoteArgument(this.SearchDirectory.FullName));
            }

            // In the flat case files are listed here using .NET wildcard patterns, not hg
            // patterns. SearchOption has only these two values, so exactly one branch runs.
            if (PatternSearchOption == SearchOption.TopDirectoryOnly)
            {
                List<string> foundFiles = new List<string>();
                if (includes != null && includes.Count > 0)
                {
                    // A file matched by two include patterns is listed twice.
                    foreach (string include in includes)
                    {
                        foundFiles.AddRange(Directory.EnumerateFiles(this.SearchDirectory.FullName, include, PatternSearchOption));
                    }
                }
                else
                    foundFiles.AddRange(Directory.EnumerateFiles(this.SearchDirectory.FullName, "*", System.IO.SearchOption.TopDirectoryOnly));

                List<string> excludesList = new List<string>();
                List<string> filesToInclude;
                if (excludes != null)
                    foreach (string exclude in excludes)
                        excludesList.AddRange(Directory.EnumerateFiles(this.SearchDirectory.FullName, exclude, PatternSearchOption));
                if (excludesList.Count > 0)
                    filesToInclude = foundFiles.Where(x => !excludesList.Contains(x)).ToList();
                else 
                    filesToInclude = foundFiles;
                if (filesToInclude != null)
                    if (filesToInclude.Count > 0)
                        commandArgs.Append(filesToInclude.Aggregate(" ", (x, y) => x + " " + QuoteArgument(y)));
                    else
                        // No file was found, so nothing is added: the whole repository is excluded.
                        commandArgs.Append(" -X " + QuoteArgument(Repository.FullName));
            }
        }

        /// <summary>
        /// Quotes one argument under Windows command-line rules. Backslashes are literal except
        /// before a quote, where they are doubled and the quote is escaped: a\"b becomes "a\\\"b".
        /// Null or empty values are returned unchanged and so add no argument.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    quoted.Append('\\', backslashes * 2 + 1);
                else
                    quoted.Append('\\', backslashes);
                backslashes = 0;
                quoted.Append(c);
            }
            // Trailing backslashes sit before the closing quote, so they are doubled: C:\dir\
            // becomes "C:\dir\\".
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        #endregion
    }
}
