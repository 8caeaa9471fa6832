namespace FileSpliter
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSplit = new System.Windows.Forms.TabPage();
            this.statusSplit = new System.Windows.Forms.Label();
            this.radioButtonLines = new System.Windows.Forms.RadioButton();
            this.numericUpDownSplitLines = new System.Windows.Forms.NumericUpDown();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBoxFileInfo = new System.Windows.Forms.GroupBox();
            this.textBoxModifyTime = new System.Windows.Forms.TextBox();
            this.textBoxCreateTime = new System.Windows.Forms.TextBox();
            this.textBoxFileSize = new System.Windows.Forms.TextBox();
            this.comboBoxSplitSizeType = new System.Windows.Forms.ComboBox();
            this.radioButtonSum = new System.Windows.Forms.RadioButton();
            this.radioButtonSize = new System.Windows.Forms.RadioButton();
            this.buttonStopSplit = new System.Windows.Forms.Button();
            this.buttonBeginSplit = new System.Windows.Forms.Button();
            this.numericUpDownSplitSum = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSplitSize = new System.Windows.Forms.NumericUpDown();
            this.buttonSelectPath = new System.Windows.Forms.Button();
            this.buttonSelectSplitFile = new System.Windows.Forms.Button();
            this.textBoxSavePath = new System.Windows.Forms.TextBox();
            this.textBoxSplitingFile = new System.Windows.Forms.TextBox();
            this.tabPageCombin = new System.Windows.Forms.TabPage();
            this.status = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.buttonCombinRepeat = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonSelectCombinFiles = new System.Windows.Forms.Button();
            this.buttonCombinNoRepeat = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timerCombin = new System.Windows.Forms.Timer(this.components);
            this.timerSplitLines = new System.Windows.Forms.Timer(this.components);
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPageSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitLines)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.groupBoxFileInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitSize)).BeginInit();
            this.tabPageCombin.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(189, 138);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 12);
            label5.TabIndex = 5;
            label5.Text = "个文件";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(17, 63);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 12);
            label6.TabIndex = 0;
            label6.Text = "保存位置：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 0;
            label1.Text = "分割文件：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 12);
            label2.TabIndex = 0;
            label2.Text = "大小:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 62);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 1;
            label3.Text = "修改:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(4, 41);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 12);
            label4.TabIndex = 2;
            label4.Text = "创建:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(189, 167);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(17, 12);
            label7.TabIndex = 14;
            label7.Text = "行";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageSplit);
            this.tabControl.Controls.Add(this.tabPageCombin);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(453, 319);
            this.tabControl.TabIndex = 1;
            // 
            // tabPageSplit
            // 
            this.tabPageSplit.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSplit.Controls.Add(this.statusSplit);
            this.tabPageSplit.Controls.Add(label7);
            this.tabPageSplit.Controls.Add(this.radioButtonLines);
            this.tabPageSplit.Controls.Add(this.numericUpDownSplitLines);
            this.tabPageSplit.Controls.Add(this.statusStrip);
            this.tabPageSplit.Controls.Add(this.groupBoxFileInfo);
            this.tabPageSplit.Controls.Add(this.comboBoxSplitSizeType);
            this.tabPageSplit.Controls.Add(this.radioButtonSum);
            this.tabPageSplit.Controls.Add(this.radioButtonSize);
            this.tabPageSplit.Controls.Add(this.buttonStopSplit);
            this.tabPageSplit.Controls.Add(this.buttonBeginSplit);
            this.tabPageSplit.Controls.Add(label5);
            this.tabPageSplit.Controls.Add(this.numericUpDownSplitSum);
            this.tabPageSplit.Controls.Add(this.numericUpDownSplitSize);
            this.tabPageSplit.Controls.Add(this.buttonSelectPath);
            this.tabPageSplit.Controls.Add(this.buttonSelectSplitFile);
            this.tabPageSplit.Controls.Add(this.textBoxSavePath);
            this.tabPageSplit.Controls.Add(label6);
            this.tabPageSplit.Controls.Add(this.textBoxSplitingFile);
            this.tabPageSplit.Controls.Add(label1);
            this.tabPageSplit.Location = new System.Drawing.Point(4, 22);
            this.tabPageSplit.Name = "tabPageSplit";
            this.tabPageSplit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSplit.Size = new System.Drawing.Size(445, 293);
            this.tabPageSplit.TabIndex = 0;
            this.tabPageSplit.Text = "文本分割";
            // 
            // statusSplit
            // 
            this.statusSplit.AutoSize = true;
            this.statusSplit.ForeColor = System.Drawing.Color.DodgerBlue;
            this.statusSplit.Location = new System.Drawing.Point(15, 275);
            this.statusSplit.Name = "statusSplit";
            this.statusSplit.Size = new System.Drawing.Size(0, 12);
            this.statusSplit.TabIndex = 12;
            // 
            // radioButtonLines
            // 
            this.radioButtonLines.AutoSize = true;
            this.radioButtonLines.Enabled = false;
            this.radioButtonLines.Location = new System.Drawing.Point(20, 165);
            this.radioButtonLines.Name = "radioButtonLines";
            this.radioButtonLines.Size = new System.Drawing.Size(83, 16);
            this.radioButtonLines.TabIndex = 13;
            this.radioButtonLines.Text = "行数分割：";
            this.radioButtonLines.UseVisualStyleBackColor = true;
            this.radioButtonLines.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // numericUpDownSplitLines
            // 
            this.numericUpDownSplitLines.Enabled = false;
            this.numericUpDownSplitLines.Location = new System.Drawing.Point(103, 163);
            this.numericUpDownSplitLines.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.numericUpDownSplitLines.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSplitLines.Name = "numericUpDownSplitLines";
            this.numericUpDownSplitLines.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownSplitLines.TabIndex = 12;
            this.numericUpDownSplitLines.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSplitLines.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(3, 268);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(439, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(74, 17);
            this.toolStripStatusLabel.Text = "StatusLabel";
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel.Visible = false;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.AutoSize = false;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar.Visible = false;
            // 
            // groupBoxFileInfo
            // 
            this.groupBoxFileInfo.Controls.Add(this.textBoxModifyTime);
            this.groupBoxFileInfo.Controls.Add(this.textBoxCreateTime);
            this.groupBoxFileInfo.Controls.Add(this.textBoxFileSize);
            this.groupBoxFileInfo.Controls.Add(label4);
            this.groupBoxFileInfo.Controls.Add(label3);
            this.groupBoxFileInfo.Controls.Add(label2);
            this.groupBoxFileInfo.Location = new System.Drawing.Point(260, 102);
            this.groupBoxFileInfo.Name = "groupBoxFileInfo";
            this.groupBoxFileInfo.Size = new System.Drawing.Size(162, 82);
            this.groupBoxFileInfo.TabIndex = 11;
            this.groupBoxFileInfo.TabStop = false;
            this.groupBoxFileInfo.Text = "文件信息";
            this.groupBoxFileInfo.Visible = false;
            // 
            // textBoxModifyTime
            // 
            this.textBoxModifyTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxModifyTime.Location = new System.Drawing.Point(40, 61);
            this.textBoxModifyTime.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxModifyTime.Name = "textBoxModifyTime";
            this.textBoxModifyTime.ReadOnly = true;
            this.textBoxModifyTime.Size = new System.Drawing.Size(119, 14);
            this.textBoxModifyTime.TabIndex = 7;
            this.textBoxModifyTime.TabStop = false;
            // 
            // textBoxCreateTime
            // 
            this.textBoxCreateTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCreateTime.Location = new System.Drawing.Point(40, 40);
            this.textBoxCreateTime.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxCreateTime.Name = "textBoxCreateTime";
            this.textBoxCreateTime.ReadOnly = true;
            this.textBoxCreateTime.Size = new System.Drawing.Size(119, 14);
            this.textBoxCreateTime.TabIndex = 6;
            this.textBoxCreateTime.TabStop = false;
            // 
            // textBoxFileSize
            // 
            this.textBoxFileSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFileSize.Location = new System.Drawing.Point(40, 19);
            this.textBoxFileSize.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxFileSize.Name = "textBoxFileSize";
            this.textBoxFileSize.ReadOnly = true;
            this.textBoxFileSize.Size = new System.Drawing.Size(119, 14);
            this.textBoxFileSize.TabIndex = 5;
            this.textBoxFileSize.TabStop = false;
            // 
            // comboBoxSplitSizeType
            // 
            this.comboBoxSplitSizeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSplitSizeType.Enabled = false;
            this.comboBoxSplitSizeType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSplitSizeType.FormattingEnabled = true;
            this.comboBoxSplitSizeType.Items.AddRange(new object[] {
            "Bytes",
            "KB",
            "MB"});
            this.comboBoxSplitSizeType.Location = new System.Drawing.Point(192, 105);
            this.comboBoxSplitSizeType.Name = "comboBoxSplitSizeType";
            this.comboBoxSplitSizeType.Size = new System.Drawing.Size(53, 20);
            this.comboBoxSplitSizeType.TabIndex = 10;
            this.comboBoxSplitSizeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSplitSizeType_SelectedIndexChanged);
            // 
            // radioButtonSum
            // 
            this.radioButtonSum.AutoSize = true;
            this.radioButtonSum.Enabled = false;
            this.radioButtonSum.Location = new System.Drawing.Point(19, 136);
            this.radioButtonSum.Name = "radioButtonSum";
            this.radioButtonSum.Size = new System.Drawing.Size(83, 16);
            this.radioButtonSum.TabIndex = 9;
            this.radioButtonSum.Text = "数量分割：";
            this.radioButtonSum.UseVisualStyleBackColor = true;
            this.radioButtonSum.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // radioButtonSize
            // 
            this.radioButtonSize.AutoSize = true;
            this.radioButtonSize.Checked = true;
            this.radioButtonSize.Enabled = false;
            this.radioButtonSize.Location = new System.Drawing.Point(20, 107);
            this.radioButtonSize.Name = "radioButtonSize";
            this.radioButtonSize.Size = new System.Drawing.Size(83, 16);
            this.radioButtonSize.TabIndex = 8;
            this.radioButtonSize.TabStop = true;
            this.radioButtonSize.Text = "大小分割：";
            this.radioButtonSize.UseVisualStyleBackColor = true;
            this.radioButtonSize.CheckedChanged += new System.EventHandler(this.radioButtons_CheckedChanged);
            // 
            // buttonStopSplit
            // 
            this.buttonStopSplit.Enabled = false;
            this.buttonStopSplit.Location = new System.Drawing.Point(236, 204);
            this.buttonStopSplit.Name = "buttonStopSplit";
            this.buttonStopSplit.Size = new System.Drawing.Size(107, 46);
            this.buttonStopSplit.TabIndex = 7;
            this.buttonStopSplit.Text = "停止分割";
            this.buttonStopSplit.UseVisualStyleBackColor = true;
            this.buttonStopSplit.Click += new System.EventHandler(this.buttonStopSplit_Click);
            // 
            // buttonBeginSplit
            // 
            this.buttonBeginSplit.Enabled = false;
            this.buttonBeginSplit.Location = new System.Drawing.Point(103, 204);
            this.buttonBeginSplit.Name = "buttonBeginSplit";
            this.buttonBeginSplit.Size = new System.Drawing.Size(114, 46);
            this.buttonBeginSplit.TabIndex = 7;
            this.buttonBeginSplit.Text = "开始分割";
            this.buttonBeginSplit.UseVisualStyleBackColor = true;
            this.buttonBeginSplit.Click += new System.EventHandler(this.buttonBeginSplit_Click);
            // 
            // numericUpDownSplitSum
            // 
            this.numericUpDownSplitSum.Enabled = false;
            this.numericUpDownSplitSum.Location = new System.Drawing.Point(102, 134);
            this.numericUpDownSplitSum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSplitSum.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSplitSum.Name = "numericUpDownSplitSum";
            this.numericUpDownSplitSum.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownSplitSum.TabIndex = 4;
            this.numericUpDownSplitSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSplitSum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownSplitSize
            // 
            this.numericUpDownSplitSize.DecimalPlaces = 2;
            this.numericUpDownSplitSize.Enabled = false;
            this.numericUpDownSplitSize.Location = new System.Drawing.Point(103, 105);
            this.numericUpDownSplitSize.Maximum = new decimal(new int[] {
            1073741824,
            0,
            0,
            0});
            this.numericUpDownSplitSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSplitSize.Name = "numericUpDownSplitSize";
            this.numericUpDownSplitSize.Size = new System.Drawing.Size(83, 21);
            this.numericUpDownSplitSize.TabIndex = 4;
            this.numericUpDownSplitSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSplitSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonSelectPath
            // 
            this.buttonSelectPath.Enabled = false;
            this.buttonSelectPath.Location = new System.Drawing.Point(356, 58);
            this.buttonSelectPath.Name = "buttonSelectPath";
            this.buttonSelectPath.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectPath.TabIndex = 2;
            this.buttonSelectPath.Text = "浏览...";
            this.buttonSelectPath.UseVisualStyleBackColor = true;
            this.buttonSelectPath.Click += new System.EventHandler(this.buttonSelectPath_Click);
            // 
            // buttonSelectSplitFile
            // 
            this.buttonSelectSplitFile.Location = new System.Drawing.Point(356, 19);
            this.buttonSelectSplitFile.Name = "buttonSelectSplitFile";
            this.buttonSelectSplitFile.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectSplitFile.TabIndex = 2;
            this.buttonSelectSplitFile.Text = "浏览...";
            this.buttonSelectSplitFile.UseVisualStyleBackColor = true;
            this.buttonSelectSplitFile.Click += new System.EventHandler(this.buttonSelectSplitFile_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.Enabled = false;
            this.textBoxSavePath.Location = new System.Drawing.Point(79, 59);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.Size = new System.Drawing.Size(262, 21);
            this.textBoxSavePath.TabIndex = 1;
            this.textBoxSavePath.EnabledChanged += new System.EventHandler(this.textBoxSavePath_EnabledChanged);
            this.textBoxSavePath.TextChanged += new System.EventHandler(this.textBoxSavePath_TextChanged);
            // 
            // textBoxSplitingFile
            // 
            this.textBoxSplitingFile.Location = new System.Drawing.Point(79, 20);
            this.textBoxSplitingFile.Name = "textBoxSplitingFile";
            this.textBoxSplitingFile.Size = new System.Drawing.Size(262, 21);
            this.textBoxSplitingFile.TabIndex = 1;
            this.textBoxSplitingFile.TextChanged += new System.EventHandler(this.textBoxSplitingFile_TextChanged);
            // 
            // tabPageCombin
            // 
            this.tabPageCombin.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCombin.Controls.Add(this.status);
            this.tabPageCombin.Controls.Add(this.statusStrip1);
            this.tabPageCombin.Controls.Add(this.buttonCombinRepeat);
            this.tabPageCombin.Controls.Add(this.listBox1);
            this.tabPageCombin.Controls.Add(this.buttonSelectCombinFiles);
            this.tabPageCombin.Controls.Add(this.buttonCombinNoRepeat);
            this.tabPageCombin.Location = new System.Drawing.Point(4, 22);
            this.tabPageCombin.Name = "tabPageCombin";
            this.tabPageCombin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCombin.Size = new System.Drawing.Size(445, 293);
            this.tabPageCombin.TabIndex = 1;
            this.tabPageCombin.Text = "文本合并/过滤";
            // 
            // status
            // 
            this.status.AutoSize = true;
            this.status.ForeColor = System.Drawing.Color.DodgerBlue;
            this.status.Location = new System.Drawing.Point(15, 275);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(0, 12);
            this.status.TabIndex = 11;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(3, 268);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(439, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 12;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(74, 17);
            this.toolStripStatusLabel1.Text = "StatusLabel";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // buttonCombinRepeat
            // 
            this.buttonCombinRepeat.Enabled = false;
            this.buttonCombinRepeat.Location = new System.Drawing.Point(236, 204);
            this.buttonCombinRepeat.Name = "buttonCombinRepeat";
            this.buttonCombinRepeat.Size = new System.Drawing.Size(107, 46);
            this.buttonCombinRepeat.TabIndex = 10;
            this.buttonCombinRepeat.Text = "合并·不去重";
            this.buttonCombinRepeat.UseVisualStyleBackColor = true;
            this.buttonCombinRepeat.Click += new System.EventHandler(this.buttonCombinRepeat_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(17, 20);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(325, 160);
            this.listBox1.TabIndex = 7;
            // 
            // buttonSelectCombinFiles
            // 
            this.buttonSelectCombinFiles.Location = new System.Drawing.Point(356, 19);
            this.buttonSelectCombinFiles.Name = "buttonSelectCombinFiles";
            this.buttonSelectCombinFiles.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectCombinFiles.TabIndex = 9;
            this.buttonSelectCombinFiles.Text = "浏览...";
            this.buttonSelectCombinFiles.UseVisualStyleBackColor = true;
            this.buttonSelectCombinFiles.Click += new System.EventHandler(this.buttonSelectCombinFiles_Click);
            // 
            // buttonCombinNoRepeat
            // 
            this.buttonCombinNoRepeat.Enabled = false;
            this.buttonCombinNoRepeat.Location = new System.Drawing.Point(103, 204);
            this.buttonCombinNoRepeat.Name = "buttonCombinNoRepeat";
            this.buttonCombinNoRepeat.Size = new System.Drawing.Size(114, 46);
            this.buttonCombinNoRepeat.TabIndex = 8;
            this.buttonCombinNoRepeat.Text = "合并 + 去重复";
            this.buttonCombinNoRepeat.UseVisualStyleBackColor = true;
            this.buttonCombinNoRepeat.Click += new System.EventHandler(this.buttonCombinNoRepeat_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(445, 293);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "帮助说明";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(74, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(305, 120);
            this.label8.TabIndex = 0;
            this.label8.Text = "本工具可以极速 分割/过滤/合并文本数据\r\n\r\n\r\n提示:\r\n\r\n如果您使用\"按行数分割\"和\"合并过滤\"功能处理大数据时\r\n\r\n需要大内存支持  大数据建议在64位大内存计算机上操作\r\n\r\n(300M TXT文本可能需要3G内存处理)";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            // 
            // timerCombin
            // 
            this.timerCombin.Interval = 1000;
            this.timerCombin.Tick += new System.EventHandler(this.timerCombin_Tick);
            // 
            // timerSplitLines
            // 
            this.timerSplitLines.Interval = 1000;
            this.timerSplitLines.Tick += new System.EventHandler(this.timerSplitLines_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 343);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "calrito·大数据文本处理工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageSplit.ResumeLayout(false);
            this.tabPageSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitLines)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBoxFileInfo.ResumeLayout(false);
            this.groupBoxFileInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitSize)).EndInit();
            this.tabPageCombin.ResumeLayout(false);
            this.tabPageCombin.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSplit;
        private System.Windows.Forms.TabPage tabPageCombin;
        private System.Windows.Forms.Button buttonSelectSplitFile;
        private System.Windows.Forms.TextBox textBoxSplitingFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.NumericUpDown numericUpDownSplitSize;
        private System.Windows.Forms.NumericUpDown numericUpDownSplitSum;
        private System.Windows.Forms.Button buttonStopSplit;
        private System.Windows.Forms.Button buttonBeginSplit;
        private System.Windows.Forms.Button buttonSelectPath;
        private System.Windows.Forms.TextBox textBoxSavePath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.RadioButton radioButtonSum;
        private System.Windows.Forms.RadioButton radioButtonSize;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ComboBox comboBoxSplitSizeType;
        private System.Windows.Forms.GroupBox groupBoxFileInfo;
        private System.Windows.Forms.TextBox textBoxFileSize;
        private System.Windows.Forms.TextBox textBoxCreateTime;
        private System.Windows.Forms.TextBox textBoxModifyTime;
        private System.Windows.Forms.Button buttonCombinRepeat;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonSelectCombinFiles;
        private System.Windows.Forms.Button buttonCombinNoRepeat;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label status;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Timer timerCombin;
        private System.Windows.Forms.RadioButton radioButtonLines;
        private System.Windows.Forms.NumericUpDown numericUpDownSplitLines;
        private System.Windows.Forms.Label statusSplit;
        private System.Windows.Forms.Timer timerSplitLines;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label8;
    }
}
