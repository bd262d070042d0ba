/*
 * Hosts the hg.py script in an IronPython engine so Mercurial commands run inside this process.
 * The constructor checks the Run folder and creates one engine with the given or default options.
 * It points the engine's search paths at the folder's root, Lib, site-packages and Scripts, and
 * loads Scripts\hg.py once. Execute reuses that engine and script on every call: it turns the
 * command text into sys.argv, runs the script, and folds a normal finish, a SystemExit or any
 * other exception into a CommandResult. DExecute builds its own engine per call, with search paths
 * under the process's current directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using IronPython.Hosting;
using IronPython.Runtime;
using List = IronPython.Runtime.PythonList;
using IronPython.Runtime.Exceptions;
using Microsoft.Scripting.Hosting;

namespace DORLEDEX.Mercurial.IronMercurial
{
    public class IronMercurialService
    {
        private readonly DirectoryInfo _runPath;
        private readonly Dictionary<string, object> _ipyOptions;

        /// <summary>
        /// One engine serves every Execute call, so whatever a run leaves in its sys module carries
        /// over to the next command.
        /// </summary>
        private readonly ScriptEngine _ipy;
        private readonly ScriptSource _hg;

        public IronMercurialService(string runPath) : this(runPath, null)
        { }

        public IronMercurialService(string runPath, Dictionary<string, object> ipyOptions)
        {
            _runPath = new DirectoryInfo(runPath);

            if (!_runPath.Exists)
                throw new InvalidOperationException("The path pointing to IronMercurial's Run folder must exist.");

            _ipyOptions = ipyOptions ?? GetDefaultConfiguration();

            _ipy = Python.CreateEngine(_ipyOptions);
            List<string> sPaths = GetPythonPaths();
            _ipy.SetSearchPaths(sPaths);
            // Loaded once here and run again by each Execute call, rather than re-created per
            // command.
            _hg = _ipy.CreateScriptSourceFromFile(Path.Combine(_runPath.FullName, @"Scripts\hg.py"));
        }

        /// <summary>
        /// Runs a clone into the Run folder on an engine made just for this call, whose search
        /// paths start from the process's current directory rather than the Run folder. It returns
        /// the script's exit code, or -1 when an exception comes out of the run.
        /// </summary>
        public int DExecute(IHgCommand command)
        {
            string directory = _runPath.FullName;
            List<string> pythonPaths;

            var argv = new List {
                    Path.Combine(Environment.CurrentDirectory,@"Scripts\hg.py"),
                    "clone",
                    "https://hg.example/sample/repository",
                    directory
                };

            var propSet = new Dictionary<string, object> { { "FullFrames", true }, { "CompilationThreshold", 1 } };
            propSet["Debug"] = true;

            argv.Add("-v");
            argv.Add("--debug");

            var engine = Python.CreateEngine(propSet);
            var src = engine.CreateScriptSourceFromFile(argv[0].ToString());

            var scope = Python.GetSysModule(engine);
            scope.SetVariable("argv", argv);

            pythonPaths = new List<string>();
            var sb = new StringBuilder(Environment.CurrentDirectory + ";");
            sb.Append(Path.Combine(Environment.CurrentDirectory, "Lib") + ";");
            sb.Append(Path.Combine(Environment.CurrentDirectory, "Scripts") + ";");
            sb.Append(Path.Combine(Environment.CurrentDirectory, "Lib\\site-packages") + ";");

            // The joined string ends in ';', so the split leaves a trailing empty entry; the
            // whitespace check drops it and four paths remain.
            sb.ToString().Split(';').ToList().ForEach(p => {
                if (!string.IsNullOrWhiteSpace(p)) pythonPaths.Add(p);
            });

            int res = 2;

            engine.SetSearchPaths(pythonPaths);

            try
            {
                res = src.ExecuteProgram();
                return res;
            }
            catch (Exception e)
            {
                string msg = GetMessage(e);

                Debug.WriteLine(string.Format("{1}{0}{1}", msg, "\r\n\r\n"));

                return -1;
            }
        }

        /// <summary>
        /// Reports how the script ended: ReturnCode 0 with a null ReturnType for a normal finish,
        /// the SystemExit code and value when the script exits, or -1 for any other exception.
        /// </summary>
        public CommandResult Execute(IHgCommand command)
        {
            // The text is split into arguments as the commands quote them, so a quoted path that
            // contains a space reaches the script as one word.
            string[] argv = SplitArguments(command.ToString());

            // sys.argv[0] is the script's full path, as Python passes it, and the command's words
            // follow it.
            var _Argv = new List { Path.Combine(_runPath.FullName, @"Scripts\hg.py") };

            _Argv.extend(new PythonTuple(argv));

            // python performs an exit() call which normally shut's down the whole app. I'm trapping
            // that because this process IS a host so shutting down makes no sense.

            var scope = Python.GetSysModule(_ipy);
            // Each call overwrites sys.argv on the shared engine just before running, so the
            // script reads this command's arguments.
            scope.SetVariable("argv", _Argv);

            int result;
            object value;

            
            try
            {
                result = _hg.ExecuteProgram();
                value = null;
            }
            catch (SystemExitException sx)
            {
                // A SystemExit ends the script without ending the host; GetExitCode returns its
                // code and passes any further exit value out through value.
                result = sx.GetExitCode(out value);
            }

            catch (Exception e)
            {
                string msg = GetMessage(e);

                Debug.WriteLine(string.Format("{1}{0}{1}", msg, "\r\n\r\n"));

                result = -1;
                value = null;
            }

            return new CommandResult(){ ReturnCode = result, ReturnType = value };
        }

        private string GetMessage(Exception ex)
        {
            // When an engine exists, its ExceptionOperations formats the exception with its Python
            // traceback for the debug output; the caller gets only the plain message.
            if (_ipy != null)
            {
                ExceptionOperations eo = _ipy.GetService<ExceptionOperations>();
                Debug.WriteLine(eo.FormatException(ex));
            }

            return ex.Message;
        }

        /// <summary>
        /// Splits command text on spaces outside double quotes, by the Windows rules that the
        /// commands quote by: backslashes are literal except before a quote, where each pair
        /// gives one backslash and an odd one escapes the quote.
        /// </summary>
        private static string[] SplitArguments(string commandText)
        {
            var arguments = new List<string>();
            var argument = new StringBuilder();
            bool quoted = false, started = false;
            int backslashes = 0;
            // The appended space flushes the last argument through the same path as any other.
            // Example: clone "C:\My Repo" x gives clone, C:\My Repo and x, with the backslash
            // before M kept as it is; empty text gives an empty array.
            foreach (char c in commandText + " ")
            {
                if (c == '\\')
                {
                    backslashes++;
                    started = true;
                    continue;
                }
                // Pending backslashes are written once the next character is known. Before a
                // quote, 2 become 1, and 3 become 1 followed by a literal quote; before anything
                // else all of them are kept.
                argument.Append('\\', c == '"' ? backslashes / 2 : backslashes);
                bool escaped = backslashes % 2 == 1;
                backslashes = 0;
                if (c == ' ' && !quoted)
                {
                    // started lets an empty quoted pair "" count as an argument, while runs of
                    // spaces between words add nothing.
                    if (started) arguments.Add(argument.ToString());
                    argument.Clear();
                    started = false;
                    continue;
                }
                if (c == '"' && !escaped) quoted = !quoted;
                else argument.Append(c);
                started = true;
            }
            return arguments.ToArray();
        }

        private List<string> GetPythonPaths()
        {
            return new List<string> {
                 _runPath.FullName,
                 Path.Combine(_runPath.FullName, @"Lib"),
                 Path.Combine(_runPath.FullName, @"Lib\site-packages"),
                 Path.Combine(_runPath.FullName, @"Scripts")
            };
        }

        private static Dictionary<string, object> GetDefaultConfiguration()
        {
            var ret = new Dictionary<string, object>
            {
                { "FullFrames", true }, 
                { "CompilationThreshold", 1 }
            };
            ret["Debug"] = true;

            return ret;
        }
    }
}
