/*
 * Checks Clean on a fresh directory: a tagged file name loses its tags, a plain name is left as
 * is, and Progress ends at 100.
 */
using System.IO;
using Xunit;

namespace FSNCleaner
{
    public class MainWindowsViewModelTests
    {
        [Fact]
        public void CleanRenamesTaggedNamesOnly()
        {
            // A random name keeps runs from colliding, and the directory is created under the
            // current directory.
            string dir = Directory.CreateDirectory(Path.GetRandomFileName()).FullName;
            File.WriteAllText(Path.Combine(dir, "[Group] Show - 01 [1080p].mkv"), "");
            File.WriteAllText(Path.Combine(dir, "Plain.txt"), "");
            var vm = new MainWindowsViewModel();

            vm.Clean(Directory.GetFiles(dir));

            Assert.True(File.Exists(Path.Combine(dir, "Show - 01.mkv")));
            Assert.True(File.Exists(Path.Combine(dir, "Plain.txt")));
            Assert.Equal(100, vm.Progress);
        }
    }
}
