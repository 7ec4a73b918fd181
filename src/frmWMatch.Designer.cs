namespace WMatch
{
    partial class frmWMatch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWMatch));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnMove = new System.Windows.Forms.ToolStripButton();
            this.btnCompare = new System.Windows.Forms.ToolStripButton();
            this.btnAll = new System.Windows.Forms.ToolStripButton();
            this.btnAlike = new System.Windows.Forms.ToolStripButton();
            this.btnDifferent = new System.Windows.Forms.ToolStripButton();
            this.btnSwap = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnAbout = new System.Windows.Forms.ToolStripButton();
            this.grdFiles = new System.Windows.Forms.DataGridView();
            this.colCopyFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCopyTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.txtCopyFrom = new System.Windows.Forms.TextBox();
            this.txtCopyTo = new System.Windows.Forms.TextBox();
            this.btnFromFolder = new System.Windows.Forms.Button();
            this.btnToFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblToFolder = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpComparison = new System.Windows.Forms.GroupBox();
            this.rdoFolders = new System.Windows.Forms.RadioButton();
            this.rdoFiles = new System.Windows.Forms.RadioButton();
            this.btnStop = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkMatchNamesOnly = new System.Windows.Forms.CheckBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rightClickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRtClickItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRtClickItemOpenPath = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRtClickItemCompareIt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRtClickItemEvaluate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            this.grpComparison.SuspendLayout();
            this.panel1.SuspendLayout();
            this.rightClickMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.btnMove,
            this.btnCompare,
            this.btnAll,
            this.btnAlike,
            this.btnDifferent,
            this.btnSwap,
            this.btnDelete,
            this.btnAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(784, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseEnter += new System.EventHandler(this.toolStrip1_MouseEnter);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(28, 28);
            this.btnCopy.Text = "Copy Files";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnMove
            // 
            this.btnMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMove.Image = ((System.Drawing.Image)(resources.GetObject("btnMove.Image")));
            this.btnMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(28, 28);
            this.btnMove.Text = "Move Files";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCompare
            // 
            this.btnCompare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCompare.Image = global::WMatch.Properties.Resources.LightningBolt;
            this.btnCompare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(28, 28);
            this.btnCompare.Text = "Compare Folders";
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // btnAll
            // 
            this.btnAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAll.Image = global::WMatch.Properties.Resources.All_Files_Selected;
            this.btnAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(28, 28);
            this.btnAll.Text = "All Files";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnAlike
            // 
            this.btnAlike.BackColor = System.Drawing.SystemColors.Control;
            this.btnAlike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlike.Image = global::WMatch.Properties.Resources.Alike_Unselected;
            this.btnAlike.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlike.Name = "btnAlike";
            this.btnAlike.Size = new System.Drawing.Size(28, 28);
            this.btnAlike.Text = "Alike Files";
            this.btnAlike.Click += new System.EventHandler(this.btnAlike_Click);
            // 
            // btnDifferent
            // 
            this.btnDifferent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDifferent.Image = global::WMatch.Properties.Resources.Different_Unselected;
            this.btnDifferent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDifferent.Name = "btnDifferent";
            this.btnDifferent.Size = new System.Drawing.Size(28, 28);
            this.btnDifferent.Text = "Different Files";
            this.btnDifferent.Click += new System.EventHandler(this.btnDifferent_Click);
            // 
            // btnSwap
            // 
            this.btnSwap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSwap.Image = ((System.Drawing.Image)(resources.GetObject("btnSwap.Image")));
            this.btnSwap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSwap.Name = "btnSwap";
            this.btnSwap.Size = new System.Drawing.Size(28, 28);
            this.btnSwap.Text = "Switch Sides";
            this.btnSwap.Click += new System.EventHandler(this.btnSwap_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(28, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.ToolTipText = "Delete Left";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            // 
            // btnAbout
            // 
            this.btnAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(28, 28);
            this.btnAbout.ToolTipText = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // grdFiles
            // 
            this.grdFiles.AllowDrop = true;
            this.grdFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCopyFrom,
            this.colFromSize,
            this.colFromDate,
            this.colCopyTo,
            this.colToSize,
            this.colToDate});
            this.grdFiles.Location = new System.Drawing.Point(12, 87);
            this.grdFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.ReadOnly = true;
            this.grdFiles.RowHeadersWidth = 62;
            this.grdFiles.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFiles.Size = new System.Drawing.Size(764, 440);
            this.grdFiles.TabIndex = 1;
            this.grdFiles.TabStop = false;
            this.grdFiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFiles_CellDoubleClick);
            this.grdFiles.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdFiles_CellMouseClick);
            this.grdFiles.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdFiles_CellMouseDown);
            this.grdFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdFiles_KeyDown);
            // 
            // colCopyFrom
            // 
            this.colCopyFrom.HeaderText = "Source";
            this.colCopyFrom.MinimumWidth = 8;
            this.colCopyFrom.Name = "colCopyFrom";
            this.colCopyFrom.ReadOnly = true;
            this.colCopyFrom.Width = 110;
            // 
            // colFromSize
            // 
            this.colFromSize.HeaderText = "Size";
            this.colFromSize.MinimumWidth = 8;
            this.colFromSize.Name = "colFromSize";
            this.colFromSize.ReadOnly = true;
            this.colFromSize.Width = 110;
            // 
            // colFromDate
            // 
            this.colFromDate.DividerWidth = 10;
            this.colFromDate.HeaderText = "Date";
            this.colFromDate.MinimumWidth = 8;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.ReadOnly = true;
            this.colFromDate.Width = 110;
            // 
            // colCopyTo
            // 
            this.colCopyTo.HeaderText = "Target";
            this.colCopyTo.MinimumWidth = 8;
            this.colCopyTo.Name = "colCopyTo";
            this.colCopyTo.ReadOnly = true;
            this.colCopyTo.Width = 110;
            // 
            // colToSize
            // 
            this.colToSize.HeaderText = "Size";
            this.colToSize.MinimumWidth = 8;
            this.colToSize.Name = "colToSize";
            this.colToSize.ReadOnly = true;
            this.colToSize.Width = 110;
            // 
            // colToDate
            // 
            this.colToDate.HeaderText = "Date";
            this.colToDate.MinimumWidth = 8;
            this.colToDate.Name = "colToDate";
            this.colToDate.ReadOnly = true;
            this.colToDate.Width = 110;
            // 
            // txtCopyFrom
            // 
            this.txtCopyFrom.AllowDrop = true;
            this.txtCopyFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCopyFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopyFrom.Location = new System.Drawing.Point(14, 53);
            this.txtCopyFrom.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.txtCopyFrom.Name = "txtCopyFrom";
            this.txtCopyFrom.Size = new System.Drawing.Size(340, 23);
            this.txtCopyFrom.TabIndex = 2;
            this.txtCopyFrom.TabStop = false;
            this.txtCopyFrom.TextChanged += new System.EventHandler(this.txtCopyFrom_TextChanged);
            this.txtCopyFrom.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtCopyFrom_DragDrop);
            this.txtCopyFrom.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtCopyFrom_DragEnter);
            // 
            // txtCopyTo
            // 
            this.txtCopyTo.AllowDrop = true;
            this.txtCopyTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCopyTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopyTo.Location = new System.Drawing.Point(400, 53);
            this.txtCopyTo.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.txtCopyTo.Name = "txtCopyTo";
            this.txtCopyTo.Size = new System.Drawing.Size(340, 23);
            this.txtCopyTo.TabIndex = 3;
            this.txtCopyTo.TabStop = false;
            this.txtCopyTo.TextChanged += new System.EventHandler(this.txtCopyTo_TextChanged);
            this.txtCopyTo.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtCopyTo_DragDrop);
            this.txtCopyTo.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtCopyTo_DragEnter);
            // 
            // btnFromFolder
            // 
            this.btnFromFolder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFromFolder.Image = global::WMatch.Properties.Resources.OpenPL;
            this.btnFromFolder.Location = new System.Drawing.Point(360, 48);
            this.btnFromFolder.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnFromFolder.Name = "btnFromFolder";
            this.btnFromFolder.Size = new System.Drawing.Size(30, 30);
            this.btnFromFolder.TabIndex = 4;
            this.btnFromFolder.TabStop = false;
            this.btnFromFolder.UseVisualStyleBackColor = true;
            this.btnFromFolder.Click += new System.EventHandler(this.btnFromFolder_Click);
            // 
            // btnToFolder
            // 
            this.btnToFolder.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnToFolder.Image = global::WMatch.Properties.Resources.OpenPL;
            this.btnToFolder.Location = new System.Drawing.Point(746, 48);
            this.btnToFolder.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnToFolder.Name = "btnToFolder";
            this.btnToFolder.Size = new System.Drawing.Size(30, 30);
            this.btnToFolder.TabIndex = 6;
            this.btnToFolder.TabStop = false;
            this.btnToFolder.UseVisualStyleBackColor = true;
            this.btnToFolder.Click += new System.EventHandler(this.btnToFolder_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Source:";
            // 
            // lblToFolder
            // 
            this.lblToFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToFolder.AutoSize = true;
            this.lblToFolder.Location = new System.Drawing.Point(400, 31);
            this.lblToFolder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToFolder.Name = "lblToFolder";
            this.lblToFolder.Size = new System.Drawing.Size(42, 15);
            this.lblToFolder.TabIndex = 8;
            this.lblToFolder.Text = "Target:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 531);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Double-Click To Open";
            // 
            // grpComparison
            // 
            this.grpComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpComparison.Controls.Add(this.rdoFolders);
            this.grpComparison.Controls.Add(this.rdoFiles);
            this.grpComparison.Location = new System.Drawing.Point(14, 550);
            this.grpComparison.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpComparison.Name = "grpComparison";
            this.grpComparison.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpComparison.Size = new System.Drawing.Size(132, 49);
            this.grpComparison.TabIndex = 10;
            this.grpComparison.TabStop = false;
            this.grpComparison.Text = "Comparison";
            // 
            // rdoFolders
            // 
            this.rdoFolders.AutoSize = true;
            this.rdoFolders.Location = new System.Drawing.Point(68, 22);
            this.rdoFolders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoFolders.Name = "rdoFolders";
            this.rdoFolders.Size = new System.Drawing.Size(63, 19);
            this.rdoFolders.TabIndex = 1;
            this.rdoFolders.Text = "Folders";
            this.rdoFolders.UseVisualStyleBackColor = true;
            // 
            // rdoFiles
            // 
            this.rdoFiles.AutoSize = true;
            this.rdoFiles.Checked = true;
            this.rdoFiles.Location = new System.Drawing.Point(7, 22);
            this.rdoFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoFiles.Name = "rdoFiles";
            this.rdoFiles.Size = new System.Drawing.Size(48, 19);
            this.rdoFiles.TabIndex = 0;
            this.rdoFiles.TabStop = true;
            this.rdoFiles.Text = "Files";
            this.rdoFiles.UseVisualStyleBackColor = true;
            this.rdoFiles.CheckedChanged += new System.EventHandler(this.rdoFiles_CheckedChanged);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStop.Location = new System.Drawing.Point(360, 533);
            this.btnStop.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 29);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkMatchNamesOnly);
            this.panel1.Location = new System.Drawing.Point(160, 557);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(108, 43);
            this.panel1.TabIndex = 12;
            // 
            // chkMatchNamesOnly
            // 
            this.chkMatchNamesOnly.AutoSize = true;
            this.chkMatchNamesOnly.Enabled = false;
            this.chkMatchNamesOnly.Location = new System.Drawing.Point(2, 2);
            this.chkMatchNamesOnly.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkMatchNamesOnly.Name = "chkMatchNamesOnly";
            this.chkMatchNamesOnly.Size = new System.Drawing.Size(100, 34);
            this.chkMatchNamesOnly.TabIndex = 0;
            this.chkMatchNamesOnly.Text = "Match Names\r\nOnly";
            this.chkMatchNamesOnly.UseVisualStyleBackColor = true;
            // 
            // txtTime
            // 
            this.txtTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTime.BackColor = System.Drawing.SystemColors.Window;
            this.txtTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTime.Location = new System.Drawing.Point(692, 558);
            this.txtTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(78, 23);
            this.txtTime.TabIndex = 13;
            this.txtTime.TabStop = false;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTime.WordWrap = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(691, 540);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "Elapsed Time:";
            // 
            // rightClickMenuStrip
            // 
            this.rightClickMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.rightClickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRtClickItemOpen,
            this.mnuRtClickItemOpenPath,
            this.mnuRtClickItemCompareIt,
            this.mnuRtClickItemEvaluate});
            this.rightClickMenuStrip.Name = "contextMenuStrip1";
            this.rightClickMenuStrip.Size = new System.Drawing.Size(134, 92);
            // 
            // mnuRtClickItemOpen
            // 
            this.mnuRtClickItemOpen.Name = "mnuRtClickItemOpen";
            this.mnuRtClickItemOpen.Size = new System.Drawing.Size(133, 22);
            this.mnuRtClickItemOpen.Text = "Open";
            this.mnuRtClickItemOpen.Click += new System.EventHandler(this.mnuRtClickItemOpen_Click);
            // 
            // mnuRtClickItemOpenPath
            // 
            this.mnuRtClickItemOpenPath.Name = "mnuRtClickItemOpenPath";
            this.mnuRtClickItemOpenPath.Size = new System.Drawing.Size(133, 22);
            this.mnuRtClickItemOpenPath.Text = "Open Path";
            this.mnuRtClickItemOpenPath.Click += new System.EventHandler(this.mnuRtClickItemOpenPath_Click);
            // 
            // mnuRtClickItemCompareIt
            // 
            this.mnuRtClickItemCompareIt.Name = "mnuRtClickItemCompareIt";
            this.mnuRtClickItemCompareIt.Size = new System.Drawing.Size(133, 22);
            this.mnuRtClickItemCompareIt.Text = "CompareIt!";
            this.mnuRtClickItemCompareIt.Visible = false;
            this.mnuRtClickItemCompareIt.Click += new System.EventHandler(this.mnuRtClickItemCompareIt_Click);
            // 
            // mnuRtClickItemEvaluate
            // 
            this.mnuRtClickItemEvaluate.Name = "mnuRtClickItemEvaluate";
            this.mnuRtClickItemEvaluate.Size = new System.Drawing.Size(133, 22);
            this.mnuRtClickItemEvaluate.Text = "Evaluate";
            this.mnuRtClickItemEvaluate.Visible = false;
            this.mnuRtClickItemEvaluate.Click += new System.EventHandler(this.mnuRtClickItemEvaluate_Click);
            // 
            // frmWMatch
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 607);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.grpComparison);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblToFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnToFolder);
            this.Controls.Add(this.btnFromFolder);
            this.Controls.Add(this.txtCopyTo);
            this.Controls.Add(this.txtCopyFrom);
            this.Controls.Add(this.grdFiles);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(721, 420);
            this.Name = "frmWMatch";
            this.Text = " WMatch";
            this.Load += new System.EventHandler(this.frmWMatch_Load);
            this.Resize += new System.EventHandler(this.frmWMatch_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            this.grpComparison.ResumeLayout(false);
            this.grpComparison.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.rightClickMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnCompare;
        private System.Windows.Forms.DataGridView grdFiles;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox txtCopyFrom;
        private System.Windows.Forms.TextBox txtCopyTo;
        private System.Windows.Forms.Button btnFromFolder;
        private System.Windows.Forms.Button btnToFolder;
        private System.Windows.Forms.ToolStripButton btnAbout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblToFolder;
        private System.Windows.Forms.ToolStripButton btnSwap;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnMove;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpComparison;
        private System.Windows.Forms.RadioButton rdoFolders;
        private System.Windows.Forms.RadioButton rdoFiles;
        private System.Windows.Forms.ToolStripButton btnAlike;
        private System.Windows.Forms.ToolStripButton btnDifferent;
        private System.Windows.Forms.ToolStripButton btnAll;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkMatchNamesOnly;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip rightClickMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuRtClickItemOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuRtClickItemOpenPath;
        private System.Windows.Forms.ToolStripMenuItem mnuRtClickItemCompareIt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCopyFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCopyTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private System.Windows.Forms.ToolStripMenuItem mnuRtClickItemEvaluate;
    }
}
