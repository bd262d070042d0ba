/*
 * Carries the exit code and exit value of one run of the hg script.
 */
namespace DORLEDEX.Mercurial.IronMercurial
{
    public class CommandResult
    {
        public int ReturnCode { get; set; }
        public object ReturnType { get; set; }
    }
}
