using IniParser;
using IniParser.Model;

namespace DORLEDEX.Mercurial
{
    /// <summary>
    /// Wrapper for interacting with the .hgrc file of a repository
    /// </summary>
    public class RepositoryConfiguration
    {
        private readonly IniData _data;

        public RepositoryConfiguration()
        {
            _data = new IniData();   
        }
        public RepositoryConfiguration(IniData data)
        {
            // Keeps the given instance rather than a copy, and accepts null.
            _data = data;
        }
    }
}
