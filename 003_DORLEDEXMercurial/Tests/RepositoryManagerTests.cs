using System.IO;
using Xunit;

namespace DORLEDEX.Mercurial.Tests
{
    public class RepositoryManagerTests
    {
        [Fact]
        public void InitMakesARepository()
        {
            DirectoryInfo folder = Hg.NewFolder();
            RepositoryManager manager = RepositoryManager.Create(folder, Hg.Executable);

            Assert.Equal(HgResult.InitSuccess, manager.Init(folder));
            Assert.True(Directory.Exists(Path.Combine(folder.FullName, ".hg")));
        }
    }
}
