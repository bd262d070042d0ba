/*
 * Runs a short Mercurial session in a folder: it checks the two arguments, gets a repository
 * manager for the given hg path, initialises a repository, writes two text files, adds and commits
 * them, then runs a log command synchronously and prints its result data.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace DORLEDEX.Mercurial.Example
{
    /// <summary>
    /// Makes a repository in the given folder, adds and commits two files, and prints the log.
    /// Usage: Example FOLDER HG_PATH
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exit code 2 marks bad usage, kept apart from 1 for a missing hg program.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: Example FOLDER HG_PATH");
                return 2;
            }

            // CreateDirectory also returns an existing folder, so reruns reuse it.
            DirectoryInfo folder = Directory.CreateDirectory(args[0]);
            RepositoryManager manager = RepositoryManager.Create(folder, args[1]);
            if (manager == null)
            {
                Console.Error.WriteLine("No hg program at " + args[1]);
                return 1;
            }

            Console.WriteLine("Init: " + manager.Init(folder));

            FileInfo[] files = { new FileInfo(Path.Combine(folder.FullName, "readme.txt")), new FileInfo(Path.Combine(folder.FullName, "notes.txt")) };
            // The files must exist on disk before Add is called.
            foreach (FileInfo file in files) File.WriteAllText(file.FullName, "This is " + file.Name + Environment.NewLine);
            Console.WriteLine("Add: " + manager.Add(folder, files));
            Console.WriteLine("Commit: " + manager.CommitAllChanges(folder, "Add two files"));

            LogCommand log = LogCommand.CreateCommand(folder);
            // The finished process is handed back to the same command, which reads its result.
            Process process = manager.RunSynchronousCommand(log);
            Console.WriteLine("Log:");
            Console.WriteLine(log.GetCommandResult(process).ResultData);
            return 0;
        }
    }
}
