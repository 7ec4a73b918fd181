/*
 * Compares two folders picked on the form and lists, side by side in a six-column grid, either
 * their files or their immediate subfolders as name, size and date for the source, then the same
 * for the target. btnCompare_Click drives the work: ReadFiles or ReadFolders turns each folder
 * into rows of name, length and last-write time, the source rows fill the left columns, and each
 * target row is placed beside the source row with the same name, ignoring case, or appended below.
 * The Alike or Different mode then removes rows through DeleteRows, and the larger size and newer
 * date of each pair are highlighted. Long loops call Application.DoEvents so the Stop button can
 * set booStop, which those loops poll, while ButtonsOff and ButtonsOn bracket the work. Both
 * folder paths are saved to application settings whenever their text boxes change, and copy, move,
 * delete and open act on the selected grid rows.
 */
using System.Diagnostics;
using System.Reflection;

namespace WMatch
{
    public partial class frmWMatch : Form
    {
        /// <summary>
        /// Filter mode chosen on the toolbar; the three mode handlers set these two together so at
        /// most one is true, and both false means every row is shown.
        /// </summary>
        bool booAlike = false;
        bool booDifferent = false;
        /// <summary>
        /// Set by btnStop_Click and cleared at the start of each comparison and copy or move; the
        /// loops see it only after Application.DoEvents has let the click through.
        /// </summary>
        bool booStop = false;
        public bool booKey13;
        /// <summary>
        /// Per-target-row result of the name search in btnCompare_Click: false before each source
        /// row is tested, true once a source row with the same name is found.
        /// </summary>
        public bool booFileFound;
        /// <summary>
        /// Set when a comparison starts or a copy or move is confirmed; UpdateTime subtracts it
        /// from the current time.
        /// </summary>
        DateTime start_time;
        TimeSpan elapsed_time;
        /// <summary>
        /// Row and column of the last mouse click in the grid, read by OpenFileOrFolder and the
        /// CompareIt menu item; a header click leaves -1 here.
        /// </summary>
        int intRow;
        int intCol;
        // One bold font shared by every highlighted size and date cell.
        readonly Font fntBold = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);

        public frmWMatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the source folder in this order: a first command-line argument (a file gives its
        /// folder, a folder is used as is), else the saved setting, else the Documents folder. The
        /// target folder comes from its saved setting or Documents. Setting either box's text fires
        /// its TextChanged handler, which also saves and clears the grid.
        /// </summary>
        private void frmWMatch_Load(object sender, EventArgs e)
        {
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                string mArg = Environment.GetCommandLineArgs()[1];

                if (File.Exists(mArg))
                {
                    FileInfo mFile = new FileInfo(mArg);
                    txtCopyFrom.Text = mFile.DirectoryName;
                }
                else if (System.IO.Directory.Exists(mArg))
                    txtCopyFrom.Text = mArg;
            }
            else if (Properties.Settings.Default.FromFolder != "")
                txtCopyFrom.Text = Properties.Settings.Default.FromFolder;
            else
                txtCopyFrom.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Saves the source choice at once, so a path given on the command line becomes the
            // remembered one for the next start.
            Properties.Settings.Default.FromFolder = txtCopyFrom.Text;
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.ToFolder != "")
                txtCopyTo.Text = Properties.Settings.Default.ToFolder;
            else
                txtCopyTo.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            // The CompareIt menu item is shown only when the external comparison program exists at
            // this fixed path under Program Files (x86).
            if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + "\\Compare It!\\wincmp3.exe"))
                mnuRtClickItemCompareIt.Visible = true;

            // Columns 1 and 4 hold the formatted sizes, so right alignment lines up their digits
            // and separators.
            grdFiles.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdFiles.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Splits the path boxes around the form's midpoint and sizes the two name columns to
        /// match. For a form 800 wide, each box is 340 wide, the target box starts at x 400, and
        /// both name columns get 150. Any exception raised by these assignments is ignored.
        /// </summary>
        private void frmWMatch_Resize(object sender, EventArgs e)
        {
            try
            {
                txtCopyFrom.Width = (this.Width / 2) - 60;
                btnFromFolder.Left = txtCopyFrom.Left + txtCopyFrom.Width + 6;
                txtCopyTo.Left = this.Width / 2;
                txtCopyTo.Width = (this.Width / 2) - 60;
                btnToFolder.Left = txtCopyTo.Left + txtCopyTo.Width + 6;
                lblToFolder.Left = txtCopyTo.Left;
                grdFiles.Columns[0].Width = (this.Width / 2) - 250;
                grdFiles.Columns[3].Width = (this.Width / 2) - 250;
                btnStop.Left = (this.Width / 2) - (btnStop.Width / 2);
            }
            catch
            { }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            FileVersionInfo objFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
            MessageBox.Show(Application.ProductName + " " + objFileVersionInfo.ProductMajorPart.ToString() + "." + objFileVersionInfo.ProductMinorPart.ToString()
                + "." + objFileVersionInfo.ProductBuildPart +
                "\r\n" + objFileVersionInfo.LegalCopyright + "\r\nAll rights reserved\r\nhttp://www.tool-maker.example",
                Application.ProductName);
        }

        /// <summary>
        /// All mode: clears both filter flags and disables Match Names Only, which btnCompare_Click
        /// reads only in Alike mode.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            btnAll.Image = Properties.Resources.All_Files_Selected;
            btnAlike.Image = Properties.Resources.Alike_Unselected;
            btnDifferent.Image = Properties.Resources.Different_Unselected;
            booAlike = false;
            booDifferent = false;
            chkMatchNamesOnly.Enabled = false;
        }

        /// <summary>
        /// Alike mode: rows are kept only where both sides match, so Match Names Only is enabled
        /// here.
        /// </summary>
        private void btnAlike_Click(object sender, EventArgs e)
        {
            btnAll.Image = Properties.Resources.All_Files_Unselected;
            btnAlike.Image = Properties.Resources.Alike_Selected;
            btnDifferent.Image = Properties.Resources.Different_Unselected;
            booAlike = true;
            booDifferent = false;
            chkMatchNamesOnly.Enabled = true;
        }

        /// <summary>
        /// Fills the grid in several passes: source rows, then target rows matched by name or
        /// appended, then the Alike or Different filter, then highlighting. Each pass checks
        /// booStop, and DoEvents between passes lets the Stop button act. ButtonsOn, the column
        /// resize, the elapsed time and the cleared selection run after valid and invalid folders
        /// alike.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                // Set when both folders are empty, so the closing "none alike" and "none
                // different" messages are not shown on top of the "not found" message.
                bool booNothingFound = false;
                booStop = false;
                btnStop.Enabled = true;
                txtTime.Text = "";
                start_time = DateTime.Now;
                grdFiles.Rows.Clear();
                ButtonsOff();
                grdFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // An invalid folder only shows a message; control still falls through to
                // ButtonsOn, the elapsed time and the cleared selection below.
                if (!System.IO.Directory.Exists(txtCopyFrom.Text))
                    MessageBox.Show("\"Source\" folder is not valid.", "WMatch");
                else if (!System.IO.Directory.Exists(txtCopyTo.Text))
                    MessageBox.Show("\"Target\" folder is not valid.", "WMatch");
                else
                {
                    int i;
                    int j;
                    int k;
                    // Each inner list is [name, length as long, last-write DateTime], the shape
                    // built by ReadFiles and ReadFolders.
                    List<List<object>> lisFirst = null;
                    if (rdoFiles.Checked)
                        lisFirst = ReadFiles(txtCopyFrom.Text);
                    else if (rdoFolders.Checked)
                        lisFirst = ReadFolders(txtCopyFrom.Text);

                    // One row more than the source count, so a blank row trails the data; later
                    // code treats index RowCount - 1 as that blank row.
                    grdFiles.RowCount = lisFirst.Count + 1;

                    List<List<object>> lisSecond = null;
                    if (rdoFiles.Checked)
                        lisSecond = ReadFiles(txtCopyTo.Text);
                    else if (rdoFolders.Checked)
                        lisSecond = ReadFolders(txtCopyTo.Text);

                    // Both lists empty: only the message is shown and the grid stays without data.
                    if (lisFirst.Count == 0 & lisSecond.Count == 0)
                    {
                        MessageBox.Show("No " + (rdoFiles.Checked == true ? "files" : "folders") + " found.", "WMatch");
                        booNothingFound = true;
                    }
                    else
                    {
                        for (i = 0; i < lisFirst.Count; i++)
                        {
                            if (booStop)
                                break;
                            grdFiles[0, i].Value = lisFirst[i][0];
                            // The "#,###" format produces an empty string for zero, so zero is
                            // written as "0" explicitly; 1234567 becomes "1,234,567". Later
                            // comparisons strip the commas back out.
                            grdFiles[1, i].Value = Convert.ToInt64(lisFirst[i][1]) == 0 ? "0" : string.Format("{0:#,###}", lisFirst[i][1]);
                            // A date with zero ticks is how ReadFolders marks a folder that holds
                            // no files; it is shown as an empty cell.
                            grdFiles[2, i].Value = (Convert.ToDateTime(lisFirst[i][2]).Ticks == 0 ? "" : lisFirst[i][2]);
                        }

                        if (!booStop)
                        {
                            // In folder mode, row 0 holds the source root folder itself rather
                            // than a subfolder, and the yellow background marks it.
                            if (rdoFolders.Checked)
                                grdFiles.Rows[0].DefaultCellStyle.BackColor = Color.LightYellow;

                            Application.DoEvents();
                            for (i = 0; i < lisSecond.Count; i++)
                            {
                                // In folder mode, the first target entry is the target root, and
                                // it always pairs with the source root in row 0 whatever the two
                                // names are.
                                if (i == 0 && rdoFolders.Checked)
                                {
                                    grdFiles[3, 0].Value = lisSecond[0][0];
                                    grdFiles[4, 0].Value = (Convert.ToInt64(lisSecond[i][1]) == 0 ? "0" : string.Format("{0:#,###}", lisSecond[i][1]));
                                    grdFiles[5, 0].Value = (Convert.ToDateTime(lisSecond[0][2]).Ticks == 0 ? "" : lisSecond[0][2]);
                                }
                                else
                                {
                                    // Looks for the source row with the same name, ignoring case,
                                    // starting below the root row in folder mode. The first match
                                    // wins, and the loop breaks so the row is not searched
                                    // further.
                                    for (j = (rdoFolders.Checked ? 1 : 0); j < grdFiles.RowCount; j++)
                                    {
                                        if (booStop)
                                            break;
                                        booFileFound = false;
                                        if (Convert.ToString(lisSecond[i][0]).ToLower() == Convert.ToString(grdFiles[0, j].Value).ToLower())
                                        {
                                            grdFiles[3, j].Value = lisSecond[i][0];
                                            grdFiles[4, j].Value = (Convert.ToInt64(lisSecond[i][1]) == 0 ? "0" : string.Format("{0:#,###}", lisSecond[i][1]));
                                            grdFiles[5, j].Value = (Convert.ToDateTime(lisSecond[i][2]).Ticks == 0 ? "" : lisSecond[i][2]);
                                            booFileFound = true;
                                            break;
                                        }
                                    }
                                    if (booStop)
                                        break;
                                    // the second folder's files which don't exist in the first folder
                                    if (!booFileFound)
                                    {
                                        // A target name with no source match gets a row of its
                                        // own: the added row becomes the trailing blank and the
                                        // old blank at RowCount - 2 takes the data. With 3 data
                                        // rows, RowCount goes from 4 to 5 and row 3 is filled,
                                        // leaving its left columns empty.
                                        grdFiles.RowCount = grdFiles.RowCount + 1;
                                        grdFiles[3, grdFiles.RowCount - 2].Value = lisSecond[i][0];
                                        grdFiles[4, grdFiles.RowCount - 2].Value = (Convert.ToInt64(lisSecond[i][1]) == 0 ? "0" : string.Format("{0:#,###}", lisSecond[i][1]));
                                        grdFiles[5, grdFiles.RowCount - 2].Value = (Convert.ToDateTime(lisSecond[i][2]).Ticks == 0 ? "" : lisSecond[i][2]);
                                    }
                                }
                            }
                        }
                        if (!booStop)
                            Application.DoEvents();
                        if (!booStop)
                        {
                            if (booAlike)
                            {
                                // set j to the last row of the second column's value
                                j = grdFiles.RowCount - 1;
                                // Walks up from the last row, skipping the trailing new row and
                                // any row missing a name on either side, so j lands on the last
                                // row that has both a left and a right name, or on row 0 when
                                // there is none.
                                do { j = j - 1; } while (j > 0 && (grdFiles[3, j].Value == null || grdFiles[0, j].Value == null));
                                // Trims the target-only rows from the bottom and keeps one blank
                                // after row j. With data in rows 0 to 4, target-only rows 3 and 4,
                                // and a blank at 5, j stops at 2 and RowCount becomes 4.
                                grdFiles.RowCount = j + 2;
                                // Starts one before row 0 so the loop's first increment tests row
                                // 0; i stops at the first row that has a right-side name, or at
                                // the blank row.
                                i = -1;
                                // get to the first file name in the right pane
                                do
                                {
                                    i++;
                                }
                                while (i < grdFiles.RowCount - 1 && grdFiles[3, i].Value == null);
                                j = 0;
                                // Push the right column up to start wtih the first file name
                                for (; i < grdFiles.RowCount - 1; i++)
                                {
                                    for (k = 0; k <= 5; k++)
                                        grdFiles[k, j].Value = grdFiles[k, i].Value;
                                    j += 1;
                                }
                                // Sets the row count down
                                grdFiles.RowCount = j + 1;
                                // Walks the rows and removes those that do not qualify. DeleteRows
                                // decrements i, so after a removal the same index is tested again
                                // with the row that moved into it; the first row with no left name
                                // ends the pass.
                                for (i = 0; i <= grdFiles.RowCount; i++)
                                {
                                    // Stop at the first empty row
                                    if (grdFiles[0, i].Value == null)
                                    {
                                        grdFiles.RowCount = i + 1;
                                        break;
                                    }
                                    // In this mode, a row stays whenever the left and right names
                                    // match ignoring case, whatever the sizes and dates; a row
                                    // with a missing side has mismatched names and is removed.
                                    if (chkMatchNamesOnly.Checked)
                                    {
                                        if (Convert.ToString(grdFiles[0, i].Value).ToLower() != Convert.ToString(grdFiles[3, i].Value).ToLower())
                                            DeleteRows(ref i);
                                    }
                                    else
                                    {
                                        // Without Match Names Only, a row counts as alike only
                                        // when the right side exists and the size and date are
                                        // both equal. Sizes are compared after stripping the
                                        // thousands separators, so "1,024" on both sides compares
                                        // as 1024. The empty date of a folder with no files equals
                                        // only another empty date.
                                        if (grdFiles[4, i].Value == null || Convert.ToInt64(Convert.ToString(grdFiles[1, i].Value).Replace(",", "")) != Convert.ToInt64(Convert.ToString(grdFiles[4, i].Value).Replace(",", "")) || !Equals(grdFiles[2, i].Value, grdFiles[5, i].Value))
                                            DeleteRows(ref i);
                                    }
                                }
                            }
                            else if (booDifferent)
                            {
                                // Different mode keeps a row when the names differ (including a
                                // missing side), or the sizes differ, or the dates differ, and
                                // removes rows equal in all three. Reaching the trailing blank row
                                // ends the walk; after a removal, DeleteRows's decrement and the
                                // i++ below re-test the same index.
                                i = 0;
                                while (i <= grdFiles.RowCount)
                                {
                                    if (i == grdFiles.RowCount - 1)
                                        break;
                                    // The name test comes first, so a row with one side missing is
                                    // kept by it before any size is parsed.
                                    if (Convert.ToString(grdFiles[0, i].Value).ToLower() != Convert.ToString(grdFiles[3, i].Value).ToLower() || Convert.ToInt64(Convert.ToString(grdFiles[1, i].Value).Replace(",", "")) != Convert.ToInt64(Convert.ToString(grdFiles[4, i].Value).Replace(",", "")) || !Equals(grdFiles[2, i].Value, grdFiles[5, i].Value))
                                    { }
                                    else
                                        DeleteRows(ref i);
                                    i++;
                                }
                            }
                            // Highlights pairs, stopping at the first row with no left name;
                            // target-only rows sit at the bottom in All mode, so they are never
                            // reached. The larger size is shown in bold blue and the newer date in
                            // bold; equal values stay plain.
                            for (i = 0; i < grdFiles.Rows.Count; i++)
                            {
                                if (grdFiles[0, i].Value == null)
                                    break;
                                if (grdFiles[3, i].Value != null)
                                {
                                    if (Convert.ToInt64(Convert.ToString(grdFiles[1, i].Value).Replace(",", "")) > Convert.ToInt64(Convert.ToString(grdFiles[4, i].Value).Replace(",", "")))
                                    {
                                        grdFiles[1, i].Style.Font = fntBold;
                                        grdFiles[1, i].Style.ForeColor = Color.Blue;
                                    }
                                    else if (Convert.ToInt64(Convert.ToString(grdFiles[4, i].Value).Replace(",", "")) > Convert.ToInt64(Convert.ToString(grdFiles[1, i].Value).Replace(",", "")))
                                    {
                                        grdFiles[4, i].Style.Font = fntBold;
                                        grdFiles[4, i].Style.ForeColor = Color.Blue;
                                    }
                                    // Dates are compared only when both cells have text, so an
                                    // empty folder's missing date is never parsed.
                                    if ($"{grdFiles[2, i].Value}" != "" && $"{grdFiles[5, i].Value}" != "")
                                    {
                                        if (Convert.ToDateTime(grdFiles[2, i].Value) > Convert.ToDateTime(grdFiles[5, i].Value))
                                            grdFiles[2, i].Style.Font = fntBold;
                                        else if (Convert.ToDateTime(grdFiles[5, i].Value) > Convert.ToDateTime(grdFiles[2, i].Value))
                                            grdFiles[5, i].Style.Font = fntBold;
                                    }
                                }
                            }
                        }
                    }
                }

                // When filtering left no data in row 0, the grid is cleared and a one-line
                // explanation is written into row 0's source cell instead.
                if (booStop == false && !booNothingFound)
                {
                    if (booAlike && grdFiles[0, 0].Value == null)
                    {
                        grdFiles.Rows.Clear();
                        if (chkMatchNamesOnly.Checked)
                            grdFiles[0, 0].Value = $"No {(rdoFiles.Checked == true ? "files" : "folders")} with the same name, but different dates or sizes.";
                        else
                            grdFiles[0, 0].Value = $"No {(rdoFiles.Checked == true ? "files" : "folders")} are alike.";
                    }
                    else if ((booDifferent && grdFiles[0, 0].Value == null) && grdFiles[3, 0].Value == null)
                    {
                        grdFiles.Rows.Clear();
                        grdFiles[0, 0].Value = $"No {(rdoFiles.Checked == true ? "files" : "folders")} are different.";
                    }
                }
                ButtonsOn();
                grdFiles.AutoResizeColumns();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "WMatch");
                ButtonsOn();
            }

            UpdateTime();
            grdFiles.ClearSelection();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyOrMove("Copy");
        }

        /// <summary>
        /// Deletes the selected source-side entries by sending them to the recycle bin, then
        /// re-runs the comparison to refresh the grid. The target side is never touched.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            bool booRoot = false;
            DialogResult dlgDelete;
            DirectoryInfo dirFromFolder = new DirectoryInfo(txtCopyFrom.Text);

            // Added because grdFiles.SelectedRows doesn't work right
            foreach (DataGridViewCell cell in grdFiles.SelectedCells)
            {
                // Only source-side cells that have a value make their row selected, so cells
                // selected in target-only rows are ignored.
                if (cell.ColumnIndex < 3 && cell.Value != null)
                    grdFiles.Rows[cell.RowIndex].Selected = true;
            }

            if (grdFiles.SelectedRows.Count == 0)
            {
                MessageBox.Show("No " + (rdoFiles.Checked == true ? "files" : "folders") + " have been selected.", "WMatch");
                return;
            }

            // In folder mode, row 0 is the source root, so deleting it removes the whole source
            // folder; this gets its own warning.
            if ((rdoFolders.Checked == true) && grdFiles[0, 0].Selected == true)
            {
                dlgDelete = MessageBox.Show("Deleting the top folder will also delete all the subfolders below it. Do you really want to do this?", "WMatch", MessageBoxButtons.OKCancel);
                if (dlgDelete == DialogResult.Cancel)
                    return;
            }
            else
            {
                dlgDelete = MessageBox.Show("Delete selected " + (rdoFiles.Checked == true ? (grdFiles.SelectedRows.Count > 1 ? "files" : "file") : (grdFiles.SelectedRows.Count > 1 ? "folders" : "folder")) + " from the left pane?", "WMatch", MessageBoxButtons.OKCancel);
                if (dlgDelete == DialogResult.Cancel)
                    return;
            }
            try
            {
                int count = 0;
                // The trailing blank row is excluded. File deletes use the shell's dialogs and
                // throw if the user cancels one, which the catch below reports as an error.
                for (int i = 0; i < grdFiles.RowCount - 1; i++)
                {
                    if (grdFiles.Rows[i].Selected == true)
                    {
                        // Counts selected rows even when their source cell is empty, so the test
                        // below compares against the full selected-row count.
                        count++;
                        if (grdFiles[0, i].Value != null)
                        {
                            if (rdoFiles.Checked == true)
                            {
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(dirFromFolder.FullName + "\\" + grdFiles[0, i].Value?.ToString(), Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.ThrowException);
                            }
                            else if (rdoFolders.Checked == true)
                            {
                                // Row 0 in folder mode is the source root: the root folder itself
                                // is deleted, and the loop stops after the message below.
                                if (i == 0)
                                {
                                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(dirFromFolder.FullName, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                    grdFiles.ClearSelection();
                                    booRoot = true;
                                }
                                else
                                {
                                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(dirFromFolder.FullName + "\\" + grdFiles[0, i].Value?.ToString(), Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                }
                            }
                            if (booRoot)
                            {

                                MessageBox.Show("All folders on the left side were moved to the recycle bin.", "WMatch");
                                break;
                            }

                            // Stops once as many selected rows have been handled as are selected,
                            // and reports the count with singular or plural wording.
                            if (count == grdFiles.SelectedRows.Count)
                            {
                                MessageBox.Show(count.ToString() + (rdoFiles.Checked == true ? (grdFiles.SelectedRows.Count > 1 ? " files were" : " file was") : (grdFiles.SelectedRows.Count > 1 ? " folders were" : " folder was")) + " moved to the recycle bin.", "WMatch");
                                break;
                            }
                        }
                    }
                }

            }
            catch
            {
                MessageBox.Show("Error deleting " + (rdoFiles.Checked == true ? "files" : "folders") + ".", "WMatch");
            }

            // After deleting the root, the source box moves to its parent folder; setting the text
            // saves it and clears the grid through TextChanged.
            if (booRoot)
                txtCopyFrom.Text = dirFromFolder.Parent.ToString();

            btnCompare_Click(sender, e);
        }

        /// <summary>
        /// Different mode: Match Names Only applies only to Alike, so it is disabled.
        /// </summary>
        private void btnDifferent_Click(object sender, EventArgs e)
        {
            btnAll.Image = Properties.Resources.All_Files_Unselected;
            btnAlike.Image = Properties.Resources.Alike_Unselected;
            btnDifferent.Image = Properties.Resources.Different_Selected;
            booAlike = false;
            booDifferent = true;
            chkMatchNamesOnly.Enabled = false;
        }

        /// <summary>
        /// The dialog opens at the current source path; accepting it sets the box, whose
        /// TextChanged handler saves the path and clears the grid.
        /// </summary>
        private void btnFromFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtCopyFrom.Text;
            DialogResult dialogResult = folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
                txtCopyFrom.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Only raises the flag; a running comparison or copy sees it at its next check after
        /// DoEvents, then skips its remaining passes.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            booStop = true;
            btnStop.Enabled = false;
            MessageBox.Show("Stopped by user!", "WMatch");
            grdFiles.Rows.Clear();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            CopyOrMove("Move");
        }

        /// <summary>
        /// Each assignment fires its TextChanged handler, which saves intermediate values and
        /// clears the grid; the explicit save here records the final swapped pair.
        /// </summary>
        private void btnSwap_Click(object sender, EventArgs e)
        {
            string mTemp = txtCopyFrom.Text;
            txtCopyFrom.Text = txtCopyTo.Text;
            txtCopyTo.Text = mTemp;
            Properties.Settings.Default.ToFolder = txtCopyTo.Text;
            Properties.Settings.Default.FromFolder = txtCopyFrom.Text;
            Properties.Settings.Default.Save();
            grdFiles.Rows.Clear();
        }

        private void btnToFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtCopyTo.Text;
            DialogResult dialogResult = folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
                txtCopyTo.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Switching mode clears results that belong to the other mode. Open Path and CompareIt
        /// apply to files; Evaluate, which steps into a subfolder, applies to folders.
        /// </summary>
        private void rdoFiles_CheckedChanged(object sender, EventArgs e)
        {
            grdFiles.Rows.Clear();
            if (rdoFiles.Checked)
            {
                mnuRtClickItemCompareIt.Visible = true;
                mnuRtClickItemOpenPath.Visible = true;
                mnuRtClickItemEvaluate.Visible = false;
            }
            else
            {
                mnuRtClickItemCompareIt.Visible = false;
                mnuRtClickItemOpenPath.Visible = false;
                mnuRtClickItemEvaluate.Visible = true;
            }
        }

        /// <summary>
        /// Uses the row and column stored by grdFiles_CellMouseClick from the click that preceded
        /// the double-click.
        /// </summary>
        private void grdFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenFileOrFolder("Open");
        }

        private void grdFiles_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click stores -1 here; OpenFileOrFolder treats column -1 as the source side.
            intRow = e.RowIndex;
            intCol = e.ColumnIndex;
        }

        private void grdFiles_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu position is the cursor position plus a fixed offset, converted to grid
            // coordinates and then used to show the menu on the form. Only the right button opens
            // it.
            Point mPoint = new Point(Cursor.Position.X + 25, Cursor.Position.Y + 75);
            mPoint = grdFiles.PointToClient(mPoint);
            if (e.Button != MouseButtons.Right) return;
            rightClickMenuStrip.Show(this, mPoint.X, mPoint.Y);
        }

        /// <summary>
        /// Ctrl+Down and Ctrl+Up move through the current column like spreadsheet navigation, and
        /// Delete runs the delete handler. Ctrl+Down from an empty cell goes to the next filled
        /// cell; from a filled cell above a gap, to the next filled cell before the last row;
        /// inside a filled run, to the run's last cell. With column values a, b, c, empty, d and a
        /// blank last row, Ctrl+Down from row 0 lands on row 2, and again on row 4.
        /// </summary>
        private void grdFiles_KeyDown(object sender, KeyEventArgs e)
        {
            int intRow;
            if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = true;
                intRow = grdFiles.CurrentRow.Index;
                int intCol = grdFiles.CurrentCell.ColumnIndex;
                // On the last row there is nothing below, so the key is swallowed and the
                // selection stays put.
                if (intRow == grdFiles.Rows.Count - 1)
                    return;
                if (grdFiles[intCol, intRow].Value == null)
                {
                    for (int i = intRow + 1; i < grdFiles.Rows.Count; i++)
                    {
                        if (grdFiles[intCol, i].Value != null)
                        {
                            grdFiles.CurrentCell = grdFiles[intCol, i];
                            return;
                        }
                    }
                }
                else
                {
                    if (grdFiles[intCol, intRow + 1].Value == null)
                    {
                        for (int i = intRow + 1; i < grdFiles.Rows.Count; i++)
                        {
                            if (grdFiles[intCol, i].Value != null)
                            {
                                if (i < grdFiles.Rows.Count - 1)
                                {
                                    grdFiles.CurrentCell = grdFiles[intCol, i];
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (grdFiles[intCol, intRow + 1].Value != null)
                        {
                            for (int i = intRow + 1; i < grdFiles.Rows.Count; i++)
                            {
                                // Either the run reached the last row or an empty cell was found;
                                // the cell before it is the end of the run.
                                if ((i == grdFiles.Rows.Count - 1) || (grdFiles[intCol, i].Value == null))
                                {
                                    grdFiles.CurrentCell = grdFiles[intCol, i - 1];
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Control)
            {
                intRow = grdFiles.CurrentRow.Index;
                // Row 0 has nothing above it, so the keystroke passes through unsuppressed.
                if (intRow == 0) return;
                int intCol = grdFiles.CurrentCell.ColumnIndex;
                e.SuppressKeyPress = true;

                // Ctrl+Up mirrors Ctrl+Down: inside a filled run it moves to the run's top, or to
                // row 0; above a gap it moves to the nearest filled cell above; from an empty cell
                // it moves to the nearest filled cell above, or to row 0.
                if (grdFiles[intCol, intRow].Value != null)
                {
                    if (grdFiles[intCol, intRow - 1].Value != null)
                    {
                        for (int i = intRow - 1; i >= 0; i--)
                        {
                            if (i == 0)
                            {
                                grdFiles.CurrentCell = grdFiles[intCol, 0];
                                return;
                            }
                            if (grdFiles[intCol, i].Value == null)
                            {
                                grdFiles.CurrentCell = grdFiles[intCol, i + 1];
                                return;
                            }
                        }
                    }
                    else
                    {
                        for (int i = intRow - 1; i >= 0; i--)
                        {
                            if (grdFiles[intCol, i].Value != null)
                            {
                                grdFiles.CurrentCell = grdFiles[intCol, i];
                                return;
                            }
                        }
                    }
                }
                else
                {
                    for (int i = intRow - 1; i >= 0; i--)
                    {
                        if (i == 0)
                        {
                            grdFiles.CurrentCell = grdFiles[intCol, 0];
                            return;
                        }
                        if (grdFiles[intCol, i].Value != null)
                        {
                            grdFiles.CurrentCell = grdFiles[intCol, i];
                            return;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
                btnDelete_Click_1(sender, e);
        }

        /// <summary>
        /// Needs names on both sides of the clicked row, and both must be existing files. It then
        /// starts the external comparison program with the two full paths, each in quotes.
        /// Disposing the Process object does not stop the started program.
        /// </summary>
        private void mnuRtClickItemCompareIt_Click(object sender, EventArgs e)
        {
            // intRow comes from the last mouse click; a header click leaves it at -1.
            if (intRow < 0 || grdFiles[0, intRow].Value == null || grdFiles[3, intRow].Value == null)
                MessageBox.Show("There must be files on both sides of the grid.", "WMatch");
            else
            {
                FileInfo filFirstFile = new FileInfo(txtCopyFrom.Text + "\\" + Convert.ToString(grdFiles[0, intRow].Value));
                FileInfo filSecondFile = new FileInfo(txtCopyTo.Text + "\\" + Convert.ToString(grdFiles[3, intRow].Value));
                if (!filFirstFile.Exists || !filSecondFile.Exists)
                    MessageBox.Show("CompareIt will not compare directories.", "WMatch");
                else
                {
                    String strFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + "\\Compare It!\\wincmp3.exe";
                    using (Process myProcess = new Process())
                    {
                        myProcess.StartInfo.FileName = strFileName;
                        myProcess.StartInfo.Arguments = "\"" + filFirstFile.FullName + "\" \"" + filSecondFile.FullName + "\"";
                        myProcess.Start();
                    }
                }
            }
        }

        private void mnuRtClickItemEvaluate_Click(object sender, EventArgs e)
        {
            OpenFileOrFolder("Evaluate");
        }

        private void mnuRtClickItemOpen_Click(object sender, EventArgs e)
        {
            OpenFileOrFolder("Open");
        }

        private void mnuRtClickItemOpenPath_Click(object sender, EventArgs e)
        {
            OpenFileOrFolder("OpenPath");
        }

        /// <summary>
        /// Gives the form focus whenever the pointer enters the toolbar, as long as the form can
        /// take focus and does not already have it.
        /// </summary>
        private void toolStrip1_MouseEnter(object sender, EventArgs e)
        {
            if (CanFocus && !Focused)
                Focus();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// The explicit TextChanged call saves the path and clears the grid even when the dropped
        /// path equals the current text, in which case setting Text raises no event.
        /// </summary>
        private void txtCopyFrom_DragDrop(object sender, DragEventArgs e)
        {
            string[] dsString = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            PasteFolder(dsString, txtCopyFrom);
            txtCopyFrom_TextChanged(sender, null);
        }

        /// <summary>
        /// Every drag over the box is offered as a copy; PasteFolder decides on drop whether the
        /// data names a folder or file.
        /// </summary>
        private void txtCopyFrom_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Runs on every edit, including each keystroke, saving the text and clearing the grid so
        /// results never sit beside a path they did not come from.
        /// </summary>
        private void txtCopyFrom_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.FromFolder = txtCopyFrom.Text;
            Properties.Settings.Default.Save();
            grdFiles.Rows.Clear();
        }

        private void txtCopyTo_DragDrop(object sender, DragEventArgs e)
        {
            string[] dsString = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            PasteFolder(dsString, txtCopyTo);
            booKey13 = true;
            txtCopyTo_TextChanged(sender, null);
        }

        private void txtCopyTo_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void txtCopyTo_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ToFolder = txtCopyTo.Text;
            Properties.Settings.Default.Save();
            grdFiles.Rows.Clear();
        }

        /// <summary>
        /// Disables the listed toolbar buttons and shows the wait cursor; ButtonsOn reverses this
        /// and also re-enables Stop.
        /// </summary>
        private void ButtonsOff()
        {
            btnAbout.Enabled = false;
            btnCompare.Enabled = false;
            btnDelete.Enabled = false;
            btnSwap.Enabled = false;
            btnAlike.Enabled = false;
            btnAll.Enabled = false;
            btnDifferent.Enabled = false;

            Cursor.Current = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
        }

        private void ButtonsOn()
        {
            btnAbout.Enabled = true;
            btnCompare.Enabled = true;
            btnDelete.Enabled = true;
            btnSwap.Enabled = true;
            btnAlike.Enabled = true;
            btnAll.Enabled = true;
            btnDifferent.Enabled = true;
            btnStop.Enabled = true;

            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies or moves the selected source-side rows to the target folder, depending on whether
        /// strAction is "Copy" or "Move". In file mode, the first existing target triggers one
        /// overwrite prompt for the whole batch. In folder mode, each selected subfolder is copied
        /// or moved under the same name. Afterwards the grid is refreshed by re-running the
        /// comparison.
        /// </summary>
        private void CopyOrMove(string strAction)
        {
            bool skipDialog = false;
            booStop = false;
            btnStop.Enabled = true;
            int intCount = 0;
            txtTime.Text = "";
            try
            {
                // Added because grdFiles.SelectedRows doesn't work right
                foreach (DataGridViewCell cell in grdFiles.SelectedCells)
                {
                    if (cell.ColumnIndex < 3 && cell.Value != null)
                        grdFiles.Rows[cell.RowIndex].Selected = true;
                }
                // No usable selection returns before ButtonsOff, so the buttons and cursor are
                // left as they were.
                if (grdFiles.SelectedRows.Count == 0)
                {
                    MessageBox.Show("No " + (rdoFiles.Checked == true ? "files" : "folders") + " have been selected.", "WMatch");
                    return;
                }
                ButtonsOff();
                grdFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DirectoryInfo dirFromFolder = new DirectoryInfo(txtCopyFrom.Text);
                DirectoryInfo dirToFolder;
                DialogResult dlgCopy;

                dirToFolder = new DirectoryInfo(txtCopyTo.Text);
                dlgCopy = MessageBox.Show((strAction == "Copy" ? "Copy" : "Move") + " selected " + (rdoFiles.Checked == true ? "file(s)?" : "folder(s)?"), "WMatch", MessageBoxButtons.OKCancel);
                if (dlgCopy != DialogResult.Cancel)
                {
                    start_time = DateTime.Now;

                    for (int i = 0; i < grdFiles.RowCount - 1; i++)
                    {
                        if (grdFiles.Rows[i].Selected == true && grdFiles[0, i].Value != null)
                        {
                            if (rdoFiles.Checked == true)
                            {
                                // Built from the bare grid name, and only its Name is used, so the
                                // target path is target folder plus the same file name.
                                FileInfo filFromFile = new FileInfo(Convert.ToString(grdFiles[0, i].Value));
                                // Asks about overwriting only once, at the first selected file
                                // whose target exists. Once skipDialog is set, later existing
                                // targets are overwritten without a prompt.
                                if (!skipDialog)
                                {
                                    if (System.IO.File.Exists(dirToFolder.FullName + "\\" + filFromFile.Name))
                                    {
                                        skipDialog = true;
                                        var dlgReplace = MessageBox.Show("One or more files to be copied already exist. OK to replace them all or Cancel to cancel.", "WMatch", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                        if (dlgReplace == DialogResult.Cancel)
                                        {
                                            // Cancelling the overwrite prompt refreshes the grid
                                            // and returns before the shared clean-up at the end of
                                            // the method.
                                            btnCompare_Click(null, null);
                                            return;
                                        }
                                    }
                                }

                                // Both the copy and the move pass true to overwrite, which the
                                // single prompt above has already agreed to.
                                if (strAction == "Copy")
                                    System.IO.File.Copy(dirFromFolder.FullName + "\\" + grdFiles[0, i].Value?.ToString(), dirToFolder.FullName + "\\" + filFromFile.Name, true);
                                else if (strAction == "Move")
                                    Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(dirFromFolder.FullName + "\\" + Convert.ToString(grdFiles[0, i].Value), dirToFolder.FullName + "\\" + filFromFile.Name, true);

                                intCount++;
                            }
                            else if (rdoFolders.Checked == true)
                            {
                                // Row 0 in folder mode holds the source root's own name, so its
                                // path is a same-named subfolder inside the source, which is acted
                                // on only when such a subfolder exists.
                                dirFromFolder = new DirectoryInfo(txtCopyFrom.Text + "\\" + grdFiles[0, i].Value?.ToString());
                                dirToFolder = new DirectoryInfo(txtCopyTo.Text);
                                if (dirFromFolder.Exists)
                                {
                                    if (strAction == "Copy")
                                        new Microsoft.VisualBasic.Devices.Computer().FileSystem.CopyDirectory(dirFromFolder.FullName, dirToFolder.FullName + "\\" + grdFiles[0, i].Value?.ToString(), true);
                                    else if (strAction == "Move")
                                        System.IO.Directory.Move(dirFromFolder.FullName, dirToFolder.FullName + "\\" + grdFiles[0, i].Value?.ToString());
                                    intCount++;
                                }
                            }
                        }
                        // Runs for every row, so a Stop click is seen between items even in long
                        // batches.
                        Application.DoEvents();
                        if (booStop)
                            break;
                    }

                    if (!booStop)
                    {
                        string strMessage = null;
                        // Reports only items actually handled: in folder mode, selected rows whose
                        // folder did not exist are not counted.
                        switch (intCount)
                        {
                            case 0:
                                strMessage = "No " + (rdoFiles.Checked ? "files" : "folders") + " were " + (strAction == "Copy" ? "copied" : "moved") + ".";
                                break;

                            case 1:
                                strMessage = "One " + (rdoFiles.Checked ? "file" : "folder") + " was " + (strAction == "Copy" ? "copied." : "moved.");
                                break;

                            default:
                                strMessage = intCount.ToString() + (rdoFiles.Checked ? " files" : " folders") + " were " + (strAction == "Copy" ? "copied." : "moved.");
                                break;
                        }
                        MessageBox.Show(strMessage, "WMatch");
                    }
                }
            }
            catch (Exception cmEx)
            {
                MessageBox.Show(cmEx.Message);
            }

            grdFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ButtonsOn();
            btnCompare_Click(null, null);
            grdFiles.ClearSelection();
            UpdateTime();
        }

        /// <summary>
        /// Removes row i by copying all six cells of each row below it one row up, the trailing
        /// blank included, then dropping the last row. With data in rows 0 to 3 and a blank at 4,
        /// removing row 1 moves 2 to 1, 3 to 2 and the blank to 3, and RowCount falls from 5 to 4.
        /// At least one row must exist below i. Decrementing i lets the caller's loop re-test that
        /// index.
        /// </summary>
        private void DeleteRows(ref int i)
        {
            int j = i;
            do
            {
                for (int k = 0; k <= 5; k++)
                {
                    grdFiles[k, j].Value = grdFiles[k, j + 1].Value;
                }
                j = j + 1;
            } while (j < grdFiles.RowCount - 1);
            grdFiles.RowCount = grdFiles.RowCount - 1;
            i = i - 1;
        }

        /// <summary>
        /// Acts on the cell from the last click. Columns -1 to 2 map to the source box and column
        /// 0; the rest map to the target box and column 3, and intCol keeps that rewritten value.
        /// "Open" opens the file or folder through the shell, "OpenPath" opens a file's containing
        /// folder, and "Evaluate" steps into a subfolder.
        /// </summary>
        private void OpenFileOrFolder(string strAction)
        {
            string strPath = null;
            TextBox txtBox;
            FileInfo filOpenFile;
            DirectoryInfo diOpenDirectory;

            try
            {
                if (intCol >= -1 && intCol <= 2)
                {
                    intCol = 0;
                    txtBox = txtCopyFrom;
                }
                else
                {
                    intCol = 3;
                    txtBox = txtCopyTo;
                }
                if (grdFiles[intCol, intRow].Value == null)
                {
                    return;
                }

                // Evaluate on a subfolder row appends its name to that side's path box, which
                // saves the path and clears the grid through TextChanged; the next Compare then
                // lists that subfolder. Row 0 is the root, so it falls through to the normal open
                // path instead. An empty box makes Substring throw, which ends in the error
                // message.
                if (strAction == "Evaluate" && intRow > 0)
                {
                    var strEvalFolder = grdFiles[intCol, intRow].Value.ToString();
                    if (txtBox.Text.Substring(txtBox.Text.Length - 1) != "\\")
                        txtBox.Text = txtBox.Text + "\\";
                    txtBox.Text = txtBox.Text + strEvalFolder;
                    grdFiles.Rows.Clear();
                    return;
                }

                if (rdoFolders.Checked)
                {
                    // Because grdFiles.SelectedCells[0].RowIndex == 0 doesn't work and the 
                    // folder's row is not highlighted, there's no way to tell if the left 
                    // column's first row has a value, so test for null
                    if (grdFiles.SelectedCells.Count > 0)
                    {
                        // In folder mode, row 0 is the side's root, so its path is the box's
                        // folder itself rather than a child of it.
                        if ((grdFiles.Rows[0].Selected) || grdFiles.SelectedCells[0].RowIndex == 0)
                            strPath = txtBox.Text;
                        else
                            strPath = txtBox.Text + "\\" + Convert.ToString(grdFiles[intCol, intRow].Value);
                    }
                }

                if (strPath == null)
                    strPath = txtBox.Text + "\\" + Convert.ToString(grdFiles[intCol, intRow].Value);

                filOpenFile = new FileInfo(strPath);
                diOpenDirectory = new DirectoryInfo(strPath);

                using (Process mProcess = new Process())
                {
                    // ProcessStartInfo.Arguments is an empty string until set, so explorer is
                    // started only when an existing file or folder was found. Explorer opens a
                    // file with its associated program and a folder in a window.
                    if (strAction == "Open")
                    {
                        if (filOpenFile.Exists)
                            mProcess.StartInfo.Arguments = filOpenFile.FullName;
                        else if (diOpenDirectory.Exists)
                            mProcess.StartInfo.Arguments = diOpenDirectory.FullName;
                        else
                            MessageBox.Show("Cannot find selected file or folder.", "WMatch");
                    }
                    else if (strAction == "OpenPath")
                    {
                        if (filOpenFile.Exists)
                            mProcess.StartInfo.Arguments = filOpenFile.DirectoryName;
                    }

                    if (mProcess.StartInfo.Arguments != "")
                    {
                        mProcess.StartInfo.FileName = "explorer";
                        mProcess.Start();
                    }
                }
                // Re-selects the clicked cell, now in column 0 or 3, so the opened entry stays
                // marked.
                grdFiles.ClearSelection();
                grdFiles[intCol, intRow].Selected = true;
            }
            catch
            {
                MessageBox.Show("Error opening file/folder.", "WMatch");
            }
        }

        /// <summary>
        /// Joins every dropped path into one string, so only a single dropped item can form a real
        /// path. A folder is used as is and a file gives its folder; any other result leaves the
        /// box unchanged.
        /// </summary>
        private void PasteFolder(string[] strArray, TextBox txtBoxIn)
        {
            string strRoot = string.Concat(strArray);
            FileInfo filRoot = new FileInfo(strRoot);

            if (Directory.Exists(strRoot))
                txtBoxIn.Text = strRoot;
            else
            {
                if (File.Exists(strRoot))
                    txtBoxIn.Text = filRoot.DirectoryName;
            }
        }

        /// <summary>
        /// Turns the elapsed span into a DateTime only to format it as minutes and seconds: 75
        /// seconds shows "01:15". Hours are not shown, so 61 minutes also shows "01:00".
        /// </summary>
        private void UpdateTime()
        {
            elapsed_time = DateTime.Now - start_time;
            DateTime mTime = new DateTime(elapsed_time.Ticks);
            txtTime.Text = mTime.ToString("mm:ss");
        }

        /// <summary>
        /// Lists only the files directly in the folder, in the order Directory.GetFiles returns
        /// them, as [name, length, last-write time] rows; subfolders are not read.
        /// </summary>
        public List<List<object>> ReadFiles(string strRootFolder)
        {
            DirectoryInfo Folder = new DirectoryInfo(strRootFolder);
            List<List<object>> lisFile = new List<List<object>>();

            foreach (string fileName in Directory.GetFiles(Folder.FullName))
            {
                List<object> lisRow = new List<object>();
                var fileInfo = new FileInfo(fileName);
                lisRow.Add(fileInfo.Name);
                lisRow.Add(fileInfo.Length);
                lisRow.Add(fileInfo.LastWriteTime);
                lisFile.Add(lisRow);
            }
            return lisFile;
        }

        /// <summary>
        /// Returns one row for the root folder itself, first, then one row per immediate subfolder.
        /// Each row holds the folder's name, the total length of every file beneath it at any
        /// depth, and the newest last-write time among them. A folder with no files gets 0 and a
        /// zero-tick date, which btnCompare_Click shows as an empty cell. A subfolder holding files
        /// of 100 and 250 bytes gets 350.
        /// </summary>
        public List<List<object>> ReadFolders(string strRootFolder)
        {
            long lngTotalLength = 0;
            DateTime dttDate = new DateTime(0);
            DirectoryInfo Folder = new DirectoryInfo(strRootFolder);
            List<List<object>> lisFolder = new List<List<object>>();

            string[] filesInFolder = Directory.GetFiles(Folder.FullName, "*", SearchOption.AllDirectories);
            foreach (string fileName in filesInFolder)
            {
                var fileInfo = new FileInfo(fileName);
                lngTotalLength = lngTotalLength + fileInfo.Length;
                if (fileInfo.LastWriteTime > dttDate)
                    dttDate = fileInfo.LastWriteTime;
            }

            List<object> lisRow = new List<object> { Folder.Name, lngTotalLength, dttDate };
            lisFolder.Add(lisRow);
            foreach (string dirFolder in Directory.GetDirectories(Folder.FullName))
            {
                lisRow = new List<object>();

                // Now get the files in there.
                lngTotalLength = 0;
                // Both totals restart for every subfolder, so no sums carry over from the root or
                // from an earlier sibling.
                dttDate = new DateTime(0);
                filesInFolder = Directory.GetFiles(dirFolder, "*", SearchOption.AllDirectories);
                foreach (string fileName in filesInFolder)
                {
                    var fileInfo = new FileInfo(fileName);
                    lngTotalLength = lngTotalLength + fileInfo.Length;
                    if (fileInfo.LastWriteTime > dttDate)
                        dttDate = fileInfo.LastWriteTime;
                }
                lisRow.Add(new DirectoryInfo(dirFolder).Name);
                lisRow.Add(lngTotalLength);
                lisRow.Add(dttDate);
                lisFolder.Add(lisRow);
            }

            return lisFolder;
        }
    }
}
