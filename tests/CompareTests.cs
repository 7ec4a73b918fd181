/*
 * Each test builds a Source and a Target folder with known sizes and write times through Harness,
 * runs Compare in files or folders mode, and then reads grid cells, cell styles and the text of
 * every message box shown. The Alike and Different filters are chosen by calling their click
 * handlers before Compare, and the names-only box is set the same way. The grid's last row never
 * holds an entry, so a grid with no matches has a row count of one.
 */
using Xunit;

namespace WMatch.Tests
{
    public class CompareTests
    {
        /// <summary>
        /// Two write times, with New later than Old; tests give them to files so that one side is
        /// the newer.
        /// </summary>
        static readonly DateTime Old = new DateTime(2024, 1, 1, 12, 0, 0), New = new DateTime(2024, 6, 1, 12, 0, 0);

        [Fact]
        public void FilesModeMatchesNamesAndMarksTheLargerAndNewerSide()
        {
            using (var h = new Harness())
            {
                // The Source file is larger (1234 bytes) and newer; the Target twin is smaller and
                // older and differs only in case.
                Harness.Write(h.Source, "a.txt", new string('x', 1234), New);
                Harness.Write(h.Target, "A.TXT", "12345", Old);
                Harness.Write(h.Target, "right.txt", new string('y', 2000), Old);
                h.Compare();
                int a = h.Row("a.txt");
                // Names that differ only in case share one row. Sizes are shown with a thousands
                // separator, so 1234 reads "1,234".
                Assert.Equal(new[] { "a.txt", "1,234", "A.TXT", "5" }, new[] { h.Cell(0, a), h.Cell(1, a), h.Cell(3, a), h.Cell(4, a) });
                // The larger side's size is blue, and both its size and date are bold; the smaller
                // Target size keeps no font of its own.
                Assert.Equal(Color.Blue, h.Grid[1, a].Style.ForeColor);
                Assert.True(h.Grid[1, a].Style.Font.Bold && h.Grid[2, a].Style.Font.Bold);
                Assert.Null(h.Grid[4, a].Style.Font);
                int right = h.Row("right.txt");
                // A file only in the Target gets a row with an empty Source name.
                Assert.Equal(new[] { "", "2,000" }, new[] { h.Cell(0, right), h.Cell(4, right) });
                // Two file rows plus the grid's empty last row.
                Assert.Equal(3, h.Grid.RowCount);
                // After a compare, the time box holds two pairs of digits split by a colon.
                Assert.Matches(@"^\d\d:\d\d$", h.Field<TextBox>("txtTime").Text);
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void CompareReportsEmptyFoldersAndInvalidPaths()
        {
            using (var h = new Harness())
            {
                // Both folders are still empty, which gives the first message. Each invalid folder
                // then gives its own message in the order checked.
                h.Compare();
                h.From.Text = Path.Combine(h.Root, "missing");
                h.Call("btnCompare_Click");
                h.From.Text = h.Source;
                h.To.Text = Path.Combine(h.Root, "missing");
                h.Call("btnCompare_Click");
                Assert.Equal(new[] { "No files found.", "\"Source\" folder is not valid.", "\"Target\" folder is not valid." }, h.Messages);
            }
        }

        [Fact]
        public void FoldersModeRowZeroHoldsTheRootsAndEachSubfolderItsTotals()
        {
            using (var h = new Harness())
            {
                // big.txt sits two levels down, so the root and "full" totals must add nested
                // files.
                Harness.Write(h.Source, "top.txt", "abc", Old);
                Harness.Write(h.Source, "full/deep/big.txt", new string('x', 2000), New);
                Directory.CreateDirectory(Path.Combine(h.Source, "empty"));
                Harness.Write(h.Target, "full/small.txt", "s", Old);
                h.Compare(folders: true);
                // Row 0 pairs the roots. Source total 3 + 2000 = 2,003 with the newest date in the
                // tree, Target total 1 with Old. Dates are kept as DateTime values, not text.
                Assert.Equal(new object[] { "src", "2,003", New, "dst", "1", Old }, Enumerable.Range(0, 6).Select(c => h.Grid[c, 0].Value));
                Assert.Equal(Color.LightYellow, h.Grid.Rows[0].DefaultCellStyle.BackColor);
                int full = h.Row("full");
                Assert.Equal(new object[] { "full", "2,000", New, "full", "1", Old }, Enumerable.Range(0, 6).Select(c => h.Grid[c, full].Value));
                int empty = h.Row("empty");
                // A subfolder with no files shows size "0" and a blank date.
                Assert.Equal(new[] { "0", "" }, new[] { h.Cell(1, empty), h.Cell(2, empty) });
            }
        }

        [Fact]
        public void FoldersModeEmptyTargetShowsZeroSizesAndNoDates()
        {
            using (var h = new Harness())
            {
                // The Target holds only an empty subfolder. It still compares without "No files
                // found." and shows zeros and blank dates for that root.
                Harness.Write(h.Source, "sub/a.txt", "a");
                Directory.CreateDirectory(Path.Combine(h.Target, "hollow"));
                h.Compare(folders: true);
                Assert.Empty(h.Messages);
                int hollow = h.Row("hollow");
                Assert.Equal(new[] { "dst", "0", "", "hollow", "0", "" }, new[] { h.Cell(3, 0), h.Cell(4, 0), h.Cell(5, 0), h.Cell(3, hollow), h.Cell(4, hollow), h.Cell(5, hollow) });
            }
        }

        [Fact]
        public void FoldersModeTargetSubfolderNamedAsTheSourceRootDoesNotTakeRowZero()
        {
            using (var h = new Harness())
            {
                // The Target has a subfolder named "src", like the Source root. Row 0 must still
                // pair the two roots, and that subfolder gets row 1 with no Source partner.
                Harness.Write(h.Source, "a.txt", "a");
                Harness.Write(h.Target, "src/b.txt", "b");
                h.Compare(folders: true);
                Assert.Equal(new[] { "src", "dst" }, new[] { h.Cell(0, 0), h.Cell(3, 0) });
                Assert.Equal(",src", h.Cell(0, 1) + "," + h.Cell(3, 1));
            }
        }

        /// <summary>alike.txt is equal on both sides, dated.txt differs only in date, and each side has a file of its own.</summary>
        static Harness Filtered(string filter, bool namesOnly = false)
        {
            // The caller disposes the harness that is returned. The filter handler runs and the
            // names-only box is set before Compare, because the filter applies while the grid is
            // built.
            var h = new Harness();
            foreach (string folder in new[] { h.Source, h.Target })
                Harness.Write(folder, "alike.txt", "same", Old);
            Harness.Write(h.Source, "dated.txt", "same", Old);
            Harness.Write(h.Target, "dated.txt", "same", New);
            Harness.Write(h.Source, "left.txt", "l");
            Harness.Write(h.Target, "right.txt", "r");
            h.Call(filter);
            h.Field<CheckBox>("chkMatchNamesOnly").Checked = namesOnly;
            h.Compare();
            return h;
        }

        /// <summary>
        /// Each row but the last gives "source|target", sorted so that grid order doesn't matter.
        /// For example, a Target-only file reads "|right.txt" and sorts first.
        /// </summary>
        static string Names(Harness h) => string.Join(",", Enumerable.Range(0, h.Grid.RowCount - 1).Select(r => h.Cell(0, r) + "|" + h.Cell(3, r)).OrderBy(n => n));

        [Fact]
        public void AlikeKeepsEqualFilesOrWithMatchNamesOnlyEqualNames()
        {
            // dated.txt differs only in date, so it is left out unless names alone are matched.
            // Files on one side only never count as alike.
            using (var h = Filtered("btnAlike_Click"))
                Assert.Equal("alike.txt|alike.txt", Names(h));
            using (var h = Filtered("btnAlike_Click", namesOnly: true))
                Assert.Equal("alike.txt|alike.txt,dated.txt|dated.txt", Names(h));
        }

        [Fact]
        public void AlikeWithNoNameOnBothSidesEmptiesTheGrid()
        {
            // With no name on both sides, Alike leaves only the empty last row and shows no
            // message.
            using (var h = new Harness())
            {
                Harness.Write(h.Source, "a.txt", "a");
                Harness.Write(h.Target, "b.txt", "b");
                h.Call("btnAlike_Click");
                h.Compare();
                Assert.Empty(h.Messages);
                Assert.Equal(1, h.Grid.RowCount);
            }
        }

        [Fact]
        public void DifferentKeepsAllButEqualFiles()
        {
            // Only alike.txt, equal in size and date, is dropped. Files on one side only and
            // dated.txt remain.
            using (var h = Filtered("btnDifferent_Click"))
                Assert.Equal("|right.txt,dated.txt|dated.txt,left.txt|", Names(h));
        }

        [Fact]
        public void FoldersModeEmptySubfoldersOnBothSidesAreAlikeAndNotDifferent()
        {
            // The same folders are compared under each filter.
            foreach (string filter in new[] { "btnAlike_Click", "btnDifferent_Click" })
                using (var h = new Harness())
                {
                    foreach (string folder in new[] { h.Source, h.Target })
                        Directory.CreateDirectory(Path.Combine(folder, "empty"));
                    // full/a.txt differs only by date, so "full" and the root row differ, while
                    // the empty subfolders on both sides count as alike.
                    Harness.Write(h.Source, "full/a.txt", "a", Old);
                    Harness.Write(h.Target, "full/a.txt", "a", New);
                    h.Call(filter);
                    h.Compare(folders: true);
                    Assert.Empty(h.Messages);
                    Assert.Equal(filter == "btnAlike_Click" ? "empty|empty" : "full|full,src|dst", Names(h));
                }
        }

        [Fact]
        public void StopDuringCompareEndsItAndClearsTheGrid()
        {
            using (var h = new Harness())
            using (var stop = new System.Windows.Forms.Timer { Interval = 1 })
            {
                Harness.Write(h.Source, "a.txt", "a");
                Harness.Write(h.Target, "a.txt", "a");
                // The timer calls the Stop handler once from a tick, which runs only when messages
                // are handled during Compare.
                stop.Tick += (s, e) => { stop.Stop(); h.Call("btnStop_Click"); };
                stop.Start();
                // The 1 ms interval has passed before Compare starts, so the tick is due at the
                // first chance.
                Thread.Sleep(20);
                h.Compare();
                // Stopping shows one message and leaves the grid with only its empty last row.
                Assert.Equal(new[] { "Stopped by user!" }, h.Messages);
                Assert.Equal(1, h.Grid.RowCount);
                Assert.Null(h.Grid[0, 0].Value);
            }
        }
    }
}
