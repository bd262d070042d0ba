# Stand-in for Mercurial's own hg.py, which does not run under IronPython 3.4. It hands its
# arguments on to the real hg program, found on the PATH, as one command line, in the current
# folder, and exits with hg's status. It needs no Python standard library.
import sys
import clr
clr.AddReference("System.Diagnostics.Process")
from System.Diagnostics import Process, ProcessStartInfo

info = ProcessStartInfo("hg", " ".join(sys.argv[1:]))
info.UseShellExecute = False
hg = Process.Start(info)
hg.WaitForExit()
sys.exit(hg.ExitCode)
