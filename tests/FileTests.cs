/*
 * Each test writes files, runs Compare, selects rows by name and calls the Copy, Move or Delete
 * handler. Harness answers every message box in order, from the Answers queue or else with OK, and
 * records its text. A test then checks both the dialog sequence and the files left on disk.
 */
using Xunit;

namespace WMatch.Tests
{
    /// <summary>Copy, Move and Delete of the selected rows, confirmed or cancelled as a user would.</summary>
    public class FileTests
    {
        /// <summary>
        /// Reads a file's whole text, to check which side's content ended up where.
        /// </summary>
        static string Read(string folder, string name) => File.ReadAllText(Path.Combine(folder, name));

        [Fact]
        public void CopyReplacesTargetFilesAfterOneQuestion()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "a.txt", "new a");
                Harness.Write(h.Source, "b.txt", "new b");
                Harness.Write(h.Target, "a.txt", "old a");
                Harness.Write(h.Target, "b.txt", "old b");
                h.Compare();
                h.Select("a.txt", "b.txt");
                h.Call("btnCopy_Click");
                // One confirmation, then a single question covers every existing file, then a
                // count. The Source copy is left in place.
                Assert.Equal(new[] { "Copy selected file(s)?", "One or more files to be copied already exist. OK to replace them all or Cancel to cancel.", "2 files were copied." }, h.Messages);
                Assert.Equal("new a|new b|new a", Read(h.Target, "a.txt") + "|" + Read(h.Target, "b.txt") + "|" + Read(h.Source, "a.txt"));
            }
        }

        [Fact]
        public void CopyAsksAtTheFirstSelectedFileThatExistsAndCancelKeepsIt()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "one.txt", "new");
                Harness.Write(h.Source, "two.txt", "new");
                h.Compare();
                // The later of the two rows gets a twin in the Target.
                string later = h.Row("one.txt") > h.Row("two.txt") ? "one.txt" : "two.txt";
                // The row shown earlier gets no twin.
                string first = later == "one.txt" ? "two.txt" : "one.txt";
                // The twin is written after Compare, so whether it exists is checked at copy time.
                Harness.Write(h.Target, later, "old");
                h.Select("one.txt", "two.txt");
                // OK answers "Copy selected file(s)?", and Cancel answers the replace question
                // asked at the later row.
                h.Answers.Enqueue(DialogResult.OK);
                h.Answers.Enqueue(DialogResult.Cancel);
                h.Call("btnCopy_Click");
                // The earlier file is already copied when the question comes, and cancelling
                // leaves the later one untouched. Only two messages mean no count is shown after
                // cancelling.
                Assert.Equal("new|old", Read(h.Target, first) + "|" + Read(h.Target, later));
                Assert.Equal(2, h.Messages.Count);
            }
        }

        [Fact]
        public void MoveReplacesTheTargetFile()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "a.txt", "new");
                Harness.Write(h.Target, "a.txt", "old");
                h.Compare();
                h.Select("a.txt");
                h.Call("btnMove_Click");
                // Move overwrites the Target file and removes the Source file.
                Assert.Equal("One file was moved.", h.Messages.Last());
                Assert.Equal("new", Read(h.Target, "a.txt"));
                Assert.False(File.Exists(Path.Combine(h.Source, "a.txt")));
            }
        }

        [Fact]
        public void FoldersCopyAndMoveCountOnlyFoldersThatStillExist()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "kept/k.txt", "k");
                Harness.Write(h.Source, "gone/g.txt", "g");
                Harness.Write(h.Source, "moved/m.txt", "m");
                h.Compare(folders: true);
                h.Select("kept", "gone");
                // "gone" stays selected but is deleted from disk before Copy, so only "kept" is
                // copied and counted.
                Directory.Delete(Path.Combine(h.Source, "gone"), true);
                h.Call("btnCopy_Click");
                Assert.Equal("One folder was copied.", h.Messages.Last());
                Assert.Equal("k", Read(h.Target, "kept/k.txt"));
                Assert.True(File.Exists(Path.Combine(h.Source, "kept/k.txt")));
                // Move then carries a whole folder across and removes it from the Source.
                h.Select("moved");
                h.Call("btnMove_Click");
                Assert.Equal("One folder was moved.", h.Messages.Last());
                Assert.Equal("m", Read(h.Target, "moved/m.txt"));
                Assert.False(Directory.Exists(Path.Combine(h.Source, "moved")));
            }
        }

        [Fact]
        public void DeleteByButtonAndByKeyRemovesTheSelectedSourceFiles()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "a.txt", "a");
                Harness.Write(h.Source, "b.txt", "b");
                Harness.Write(h.Target, "a.txt", "a");
                h.Compare();
                // With nothing selected, Delete gives one message and asks nothing.
                h.Grid.ClearSelection();
                h.Call("btnDelete_Click_1");
                h.Select("a.txt");
                h.Call("btnDelete_Click_1");
                h.Select("b.txt");
                // The Delete key in the grid runs the same steps as the button: a question, then a
                // count.
                h.Call("grdFiles_KeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "No files have been selected.", "Delete selected file from the left pane?", "1 file was moved to the recycle bin.", "Delete selected file from the left pane?", "1 file was moved to the recycle bin." }, h.Messages);
                Assert.Empty(Directory.GetFiles(h.Source));
                // Only Source files are deleted; the Target copy stays.
                Assert.True(File.Exists(Path.Combine(h.Target, "a.txt")));
            }
        }

        [Fact]
        public void DeletingRowZeroInFoldersModeDeletesTheSourceRootAndSelectsItsParent()
        {
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "sub/a.txt", "a");
                Harness.Write(h.Target, "t.txt", "t");
                h.Compare(folders: true);
                h.Grid.ClearSelection();
                // In folders mode, row 0 stands for the Source root itself.
                h.Grid[0, 0].Selected = true;
                h.Call("btnDelete_Click_1");
                // Messages[0] is the question. The whole Source folder goes, and the From box
                // moves up to its parent.
                Assert.Equal("All folders on the left side were moved to the recycle bin.", h.Messages[1]);
                Assert.False(Directory.Exists(h.Source));
                Assert.Equal(h.Root, h.From.Text);
            }
        }
    }
}
