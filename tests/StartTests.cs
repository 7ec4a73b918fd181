/*
 * Covers how the Source and Target folders are chosen at start, changed by typing, dropping,
 * browsing and Swap, and saved to user settings, plus the About text. Most tests run the form in
 * process through Harness, which records message box text. One test starts the program as its own
 * process, with a HOME of its own, and reads the settings file that its Load writes.
 */
using System.Diagnostics;
using System.Xml.Linq;
using Xunit;

namespace WMatch.Tests
{
    /// <summary>The start, the two folder boxes, Swap and About.</summary>
    public class StartTests
    {
        [Fact]
        public void FileOnCommandLineSelectsItsFolderAndTargetIsTheSavedFolder()
        {
            // Inside the runner, the command line's first argument is this test assembly: a file.
            string file = Environment.GetCommandLineArgs()[1];
            // Set before the form is made, so its Load reads this as the Target.
            Properties.Settings.Default.ToFolder = Path.GetTempPath();
            using (var h = new Harness())
            {
                // A file argument gives its folder as the Source, and Load saves that folder at
                // once.
                Assert.Equal(new FileInfo(file).DirectoryName, h.From.Text);
                Assert.Equal(Path.GetTempPath(), h.To.Text);
                Assert.Equal(h.From.Text, Properties.Settings.Default.FromFolder);
            }
        }

        [Fact]
        public void StartTakesAFolderArgumentElseTheSavedFolderElseMyDocuments()
        {
            string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wmatch-" + Guid.NewGuid().ToString("N"))).FullName;
            string folder = Directory.CreateDirectory(Path.Combine(home, "folder")).FullName;
            // Starts the program as a user does, in a home of its own, and reads the source folder
            // that its Load saves at once.
            string Start(string argument)
            {
                // UseShellExecute must be false so that HOME can be set for the child alone. Its
                // settings file is then written under that home.
                var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WMatch.exe") + "\" " + argument) { UseShellExecute = false };
                start.EnvironmentVariables["HOME"] = home;
                // The newest settings file so far sets the time that a new save must pass.
                string config = null, last = Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).FirstOrDefault();
                DateTime since = last == null ? DateTime.MinValue : File.GetLastWriteTime(last);
                using (Process program = Process.Start(start))
                {
                    // Polls for up to 300 × 50 ms for a settings file written after that time. The
                    // program stays open, so it is then killed.
                    for (int i = 0; i < 300 && config == null; i++, Thread.Sleep(50))
                        config = Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).FirstOrDefault(f => File.GetLastWriteTime(f) > since);
                    program.Kill();
                    program.WaitForExit();
                }
                return XDocument.Load(config).Descendants("setting").Single(e => (string)e.Attribute("name") == "FromFolder").Value;
            }
            // With no argument and no saved folder, the program falls back to My Documents, which
            // under this HOME is the home itself.
            Assert.Equal(home, Start(""));
            Assert.Equal(folder, Start(folder));
            // The second run saved "folder", so a run with no argument reuses it.
            Assert.Equal(folder, Start(""));
            Directory.Delete(home, true);
        }

        [Fact]
        public void TypingOrDroppingAPathSavesItAndClearsTheGrid()
        {
            using (var h = new Harness())
            {
                string file = Harness.Write(h.Source, "a.txt", "a");
                h.Compare();
                // Typing a path saves it at once and clears the earlier results.
                h.From.Text = h.Root;
                Assert.Equal(h.Root, Properties.Settings.Default.FromFolder);
                Assert.Equal(1, h.Grid.RowCount);
                h.Compare();
                // A dropped file gives its folder, saved as the Target, and clears the grid.
                h.Call("txtCopyTo_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(h.Source, h.To.Text);
                Assert.Equal(h.Source, Properties.Settings.Default.ToFolder);
                Assert.Equal(1, h.Grid.RowCount);
                // A dropped folder is taken as it is.
                h.Call("txtCopyFrom_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { h.Target }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(h.Target, Properties.Settings.Default.FromFolder);
            }
        }

        [Fact]
        public void BrowseButtonsSetTheBoxFromTheFolderDialog()
        {
            using (var h = new Harness())
            using (var user = new System.Windows.Forms.Timer { Interval = 20 })
            {
                string chosen = null;
                // The user picks a folder in the dialog and presses OK.
                user.Tick += (s, e) =>
                {
                    // Inside the dialog's modal loop, the tick sets the path and closes the dialog
                    // with OK.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                    {
                        h.Field<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = chosen;
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                user.Start();
                // Set before each call, since the tick reads it while the dialog is open.
                chosen = h.Target;
                h.Call("btnFromFolder_Click");
                chosen = h.Source;
                h.Call("btnToFolder_Click");
                Assert.Equal(new[] { h.Target, h.Source }, new[] { h.From.Text, h.To.Text });
            }
        }

        [Fact]
        public void SwapExchangesAndSavesBothFolders()
        {
            using (var h = new Harness())
            {
                h.Compare();
                h.Call("btnSwap_Click");
                // Swap exchanges both boxes and saves both settings.
                Assert.Equal(new[] { h.Target, h.Source }, new[] { h.From.Text, h.To.Text });
                Assert.Equal(new[] { h.Target, h.Source }, new[] { Properties.Settings.Default.FromFolder, Properties.Settings.Default.ToFolder });
            }
        }

        [Fact]
        public void AboutShowsProductVersionAndCopyright()
        {
            using (var h = new Harness())
            using (var user = new System.Windows.Forms.Timer { Interval = 20 })
            {
                // Program.Main runs here, which makes the program the entry assembly that About reads.
                user.Tick += (s, e) =>
                {
                    // Waits until Program.Main has opened its own form, then shows About and
                    // closes that form. Closing ends Application.Run, so ExecuteAssembly returns.
                    frmWMatch main = Application.OpenForms.OfType<frmWMatch>().FirstOrDefault(f => f != h.Form);
                    if (main == null)
                        return;
                    user.Stop();
                    Harness.Call(main, "btnAbout_Click");
                    main.Close();
                };
                user.Start();
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(frmWMatch).Assembly.Location);
                Assert.Equal(new[] { "WMatch 1.0.0\r\nCopyright © 2026\r\nAll rights reserved\r\nhttp://www.tool-maker.example" }, h.Messages);
            }
        }
    }
}
