# Stand-in for Mercurial's own hg.py, which does not run under IronPython 3.4. It hands each of
# its arguments on to the real hg program, found on the PATH, as one argument, in the current
# folder, and exits with hg's status. It needs no Python standard library.
import sys
import clr
clr.AddReference("System.Diagnostics.Process")
from System.Diagnostics import Process, ProcessStartInfo

info = ProcessStartInfo("hg")
for argument in sys.argv[1:]:
    info.ArgumentList.Add(argument)
info.UseShellExecute = False
hg = Process.Start(info)
hg.WaitForExit()
sys.exit(hg.ExitCode)
