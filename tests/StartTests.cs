using Xunit;

namespace WMatch.Tests
{
    public class StartTests
    {
        [Fact]
        public void FileOnCommandLineSelectsItsFolderAndTargetIsTheSavedFolder()
        {
            // Inside the runner, the command line's first argument is this test assembly: a file.
            string file = Environment.GetCommandLineArgs()[1];
            Properties.Settings.Default.ToFolder = Path.GetTempPath();
            using (var h = new Harness())
            {
                Assert.Equal(new FileInfo(file).DirectoryName, h.From.Text);
                Assert.Equal(Path.GetTempPath(), h.To.Text);
                Assert.Equal(h.From.Text, Properties.Settings.Default.FromFolder);
            }
        }
    }
}
