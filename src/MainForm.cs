/*
 * Runs a WinForms tool that splits one file into numbered parts and merges several text files into
 * one, with or without dropping repeated lines. Splitting by byte size or by part count both
 * become a byte chunk size handed to SpliteFileThread. Splitting by line count and both merges run
 * on their own threads and read whole files into memory. The byte-split worker and the UI share
 * _spliteState as a cooperative stop flag and report progress through Invoke-based helpers, while
 * the other workers touch controls directly and share the times counter ticked by two one-second
 * timers. At startup the form needs a launch argument, decodes it, and ends the process unless the
 * argument holds at least six fields and a timestamp no more than 20 seconds old.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;

namespace FileSpliter
{
    public partial class MainForm : Form
    {
        // 每次对文件缓存区的读取大小
        private const int BUFFER_SIZE = 1024 * 1024;    //1M缓存

        /// <summary>
        /// Seconds shown by both timers. The line-split and merge workers reset it to 0 when they
        /// finish a part or a merge.
        /// </summary>
        private int times;

        /// <summary>
        /// Byte-split worker. FormClosing joins only this thread.
        /// </summary>
        private Thread _spliteThread = null;
        /// <summary>
        /// The two merge threads. Both click handlers refuse to start a merge while either of them
        /// is alive.
        /// </summary>
        private Thread _combinNoRepeatThread = null;
        private Thread _combinRepeatThread = null;
        private Thread _spliteLinesThread = null;              //指定行数分割线程

        /// <summary>
        /// The worker sets Running on entry. The UI sets Stopping. The worker's finally block sets
        /// Stopped. The worker checks the flag inside its write loop and again after each buffer.
        /// </summary>
        private SpliteState _spliteState = SpliteState.Stopped;
        private CombinState _combinState = CombinState.Stopped;

        /// <summary>
        /// Lines the deduplicating merge has already written. Only the keys matter, and every value
        /// is 1. The set is cleared before each merge starts.
        /// </summary>
        public Dictionary<string, int> dict = new Dictionary<string, int>();

        /// <summary>
        /// Raw first launch argument. MainForm_Load replaces it with its decoded form.
        /// </summary>
        private string argsstr;


        #region 分割文件逻辑

        /// <summary>
        /// args must have at least one element, because index 0 is read unconditionally. The value
        /// "noargs" ends the process before the form is shown.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();
            argsstr = args[0].ToString();
            if (argsstr == "noargs") //非法运行
            {
                Environment.Exit(0);
            }   
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Selects the last unit entry (MB). This raises SelectedIndexChanged, which sets the
            // size box to two decimal places.
            comboBoxSplitSizeType.SelectedIndex = comboBoxSplitSizeType.Items.Count - 1;
            // LostFocus is wired here rather than in the designer, so the file info panel
            // refreshes when a path is typed in by hand.
            textBoxSplitingFile.LostFocus += new EventHandler(textBoxSplitingFile_LostFocus);
            // Stretches the progress bar across the strip, minus the grip margin.
            toolStripProgressBar.Width = statusStrip.Width - statusStrip.GripMargin.Horizontal;
            // Lets worker threads set control properties without Invoke, which SpliteLinesThread
            // and the merge workers do.
            CheckForIllegalCrossThreadCalls = false;
            // Starts a helper executable from the current directory and passes it a base64 string
            // of key=value pairs separated by '|'.
            System.Diagnostics.Process.Start(Environment.CurrentDirectory + "\\config.exe", strtobase64("版本=1.3|安装名称=文本处理工具|路径=" + Environment.CurrentDirectory + "\\Start.exe|"));
            argsstr = decode(argsstr);      
            // Decoded fields are separated by the three-character sequence "&|&". Empty fields are
            // kept, so the field positions stay fixed.
            string[] arr = argsstr.Split(new string[1] { "&|&" }, StringSplitOptions.None);
            if (arr.Length >= 6)
            {
                  // Field 5 picks the window title.
                  if (arr[5].IndexOf("真")>=0)
                      this.Text = "大数据文本极速处理工具";
                  else
                      this.Text = "大数据文本极速处理工具 淘微云团队出品";
                  // Field 1 is a timestamp written with Chinese unit characters. The replacements
                  // turn Y年M月D日h时m分s秒 into "Y-M-D h:m:s", which DateTime.Parse accepts.
                  string adminpath = arr[1].Replace("年", "-").Replace("月", "-").Replace("日", " ").Replace("时", ":").Replace("分", ":").Replace("秒", "");
                  TimeSpan ts = DateTime.Now - DateTime.Parse(adminpath);
                  // The timestamp's age must lie between 0 and 20 seconds. A timestamp in the
                  // future also fails and ends the process.
                  if (ts.TotalSeconds > 20 || ts.TotalSeconds < 0)
                  {
                      Environment.Exit(0);
                      return;
                  }

            }
            else
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Closing asks the worker to stop, and waits for it to end, as it still calls Invoke on
        /// the form. The worker sees the request at its next state check.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_spliteState == SpliteState.Running)
            {
                _spliteState = SpliteState.Stopping;
            }
            if (_combinState == CombinState.Running)
            {
                _combinState = CombinState.Stopping;
            }
            while (_spliteThread != null && !_spliteThread.Join(10)) Application.DoEvents();
        }

        private void buttonSelectSplitFile_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "所有文件(*.*)|*.*";
            openFileDialog.Title = "选择需要分割的文件";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxSplitingFile.Text = openFileDialog.FileName;
                // Proposes a save folder: everything after the last "/" plus "-cut". A
                // backslash-only Windows path has no "/", so LastIndexOf returns -1 and the whole
                // path is kept. For example, C:\d\a.txt becomes C:\d\a.txt-cut beside the source.
                textBoxSavePath.Text = openFileDialog.FileName.Substring(openFileDialog.FileName.LastIndexOf("/") + 1) + "-cut";
                ShowSplitedFileInfo(openFileDialog.FileName);
            }
         }

        private void buttonSelectPath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.Description = "选择分割文件的保存位置。";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxSavePath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void buttonBeginSplit_Click(object sender, EventArgs e)
        {
            string fileName;
            string savePath;
            fileName = textBoxSplitingFile.Text.Trim();
            savePath = textBoxSavePath.Text.Trim();
            if (!File.Exists(fileName))
            {
                MessageBox.Show(string.Format("需要分割的文件“{0}”不存在！", fileName), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Bytes per part. In line mode it stays 0, so the byte-split block below is skipped.
            decimal splitedSize = 0;
            FileInfo fileInfo = new FileInfo(fileName);
            if (radioButtonSum.Checked)
            {
                statusSplit.Text = "";               
                // Part-count mode divides the file length by the count. For example, 1000 bytes /
                // 3 = 333.33…, which is ceiled later to 334, giving parts of 334, 334 and 332
                // bytes.
                splitedSize = Convert.ToDecimal(fileInfo.Length) / decimal.ToInt32(numericUpDownSplitSum.Value);
            }
            else if (radioButtonSize.Checked)
            {
                statusSplit.Text = "";
                // Index 0 is bytes, 1 is KB, and anything else is MB. For example, 1.5 MB becomes
                // 1572864 bytes.
                switch (comboBoxSplitSizeType.SelectedIndex)
                {
                    case 0: // Bytes
                        splitedSize = numericUpDownSplitSize.Value;
                        break;
                    case 1: // KB
                        splitedSize = numericUpDownSplitSize.Value * 1024;
                        break;
                    default: // MB
                        splitedSize = numericUpDownSplitSize.Value * 1024 * 1024;
                        break;
                }

                // A part must be smaller than the source. Count mode needs no such check, because
                // the count is at least 2.
                if (splitedSize >= fileInfo.Length)
                {
                    MessageBox.Show(string.Format("分割文件大小({0})必须小于原文件大小({1})！", Util.FormatFileSize(Convert.ToInt64(splitedSize)), Util.FormatFileSize(fileInfo.Length)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (radioButtonLines.Checked)
            {
                // Line mode starts its timer and thread at once, with no confirmation prompt and
                // no disabling of the split controls.
                timerSplitLines.Enabled = true;
                timerSplitLines.Start();
                this._spliteLinesThread = new Thread(new ThreadStart(SpliteLinesThread));
                this._spliteLinesThread.Start();
            }

            if (splitedSize > 0)
            {
                // Rounds up to whole bytes, because the worker converts the chunk to Int32 and
                // compares it with byte counts.
                splitedSize = Math.Ceiling(splitedSize);

                if (MessageBox.Show(string.Format("分割文件的大小是：{0}\n\n确定要开始分割文件吗？", Util.FormatFileSize(decimal.ToInt64(splitedSize))), "分割文件", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                if (!Directory.Exists(savePath))
                {
                    try
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(string.Format("创建目录“{0}”失败：\n\n{1}", savePath, exp.Message), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Controls are disabled before the thread starts, so a second click cannot launch
                // another split.
                this.EnableSpliteControls(false);
                // The inputs travel in SpliteThreadData, so the worker does not need to read the
                // text boxes.
                SpliteThreadData data = new SpliteThreadData(fileName, fileInfo.Length, savePath, splitedSize);
                this._spliteThread = new Thread(new ParameterizedThreadStart(SpliteFileThread));
                this._spliteThread.Start(data);
            }
        }

        private void buttonStopSplit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要停止分割文件吗？", "分割文件", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            (sender as Button).Enabled = false;
            // The worker sees this at its next state check and then re-enables the controls in its
            // finally block.
            _spliteState = SpliteState.Stopping;
        }

        /// <summary>
        /// One handler serves all three radio buttons. It fires for the button being unchecked as
        /// well as the one being checked, so each input's Enabled follows its button's Checked.
        /// </summary>
        private void radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton == radioButtonSum)
            {
                numericUpDownSplitSum.Enabled = radioButton.Checked;
            }
            else if (radioButton == radioButtonSize)
            {
                numericUpDownSplitSize.Enabled = radioButton.Checked;
                comboBoxSplitSizeType.Enabled = radioButton.Checked;
            }
            else if (radioButton == radioButtonLines)
            {
                numericUpDownSplitLines.Enabled = radioButton.Checked;
            }
        }

        #endregion

        #region 合并文件逻辑

        private void buttonStopCombin_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要停止合并文件吗？", "合并文件", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            (sender as Button).Enabled = false;
            _combinState = CombinState.Stopping;
        }
        #endregion

        private void textBoxSplitingFile_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // The save path box and its browse button are usable only while the source text is
            // non-blank. Toggling the box's Enabled raises textBoxSavePath_EnabledChanged.
            bool enabled = textBox.Text.Trim().Length > 0;
            textBoxSavePath.Enabled = enabled ;
            buttonSelectPath.Enabled = enabled;
        }

        private void textBoxSavePath_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            bool enabled = textBox.Text.Trim().Length > 0;
            // A non-blank save path enables the split options and the start button.
            SetSplitUIEnable(enabled);
        }

        private void textBoxSplitingFile_LostFocus(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Shows the info panel only for a non-blank path to an existing file, and hides it
            // otherwise.
            if (textBox.Text.Trim().Length > 0 && File.Exists(textBox.Text))
            {
                ShowSplitedFileInfo(textBox.Text);
            }
            else
            {
                groupBoxFileInfo.Visible = false;
            }
        }

        private void textBoxSavePath_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // The options are re-enabled or disabled only when the save box has text. If the
            // source is cleared while the save path is blank, the option states are left as they
            // were.
            if (textBox.Text.Trim().Length > 0)
            {
                SetSplitUIEnable(textBox.Enabled);
            }
        }

        private void comboBoxSplitSizeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Bytes take whole numbers, while KB and MB allow two decimals.
            numericUpDownSplitSize.DecimalPlaces = comboBox.SelectedIndex == 0 ? 0 : 2;
        }

        private void toolStripMenuItemSplite_Click(object sender, EventArgs e)
        {
            this.tabControl.SelectedTab = this.tabPageSplit;
        }

        private void toolStripMenuItemCombin_Click(object sender, EventArgs e)
        {
            this.tabControl.SelectedTab = this.tabPageCombin;
        }

        #region 合并过滤
        private void buttonSelectCombinFiles_Click(object sender, EventArgs e)
        {
            // The list is cleared before the dialog opens. The merge buttons are enabled only
            // after an OK.
            this.listBox1.Items.Clear();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string f in openFileDialog1.FileNames)
                {
                    this.listBox1.Items.Add(f);
                }
                buttonCombinRepeat.Enabled = true;
                buttonCombinNoRepeat.Enabled = true;
            }
        }

        private void buttonCombinNoRepeat_Click(object sender, EventArgs e)
        {
            if (this.listBox1.Items.Count == 0)
            {
                MessageBox.Show("请选择要合并去重的文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A merge still running keeps the seen-lines set and the output file to itself.
            if ((_combinNoRepeatThread != null && _combinNoRepeatThread.IsAlive) || (_combinRepeatThread != null && _combinRepeatThread.IsAlive)) return;
            // Resets the seen-lines set, so lines from an earlier merge do not suppress lines in
            // this one.
            this.dict.Clear();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The timer runs on the UI thread, and the worker stops it when it finishes.
                timerCombin.Enabled = true;
                timerCombin.Start();
                this._combinNoRepeatThread = new Thread(new ThreadStart(combinnorepeat));
                this._combinNoRepeatThread.Start();
            }
        }

        private void buttonCombinRepeat_Click(object sender, EventArgs e)
        {
            if (this.listBox1.Items.Count == 0)
            {
                MessageBox.Show("请选择要合并去重的文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if ((_combinNoRepeatThread != null && _combinNoRepeatThread.IsAlive) || (_combinRepeatThread != null && _combinRepeatThread.IsAlive)) return;
            this.dict.Clear();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                timerCombin.Enabled = true;
                timerCombin.Start();
                this._combinRepeatThread = new Thread(new ThreadStart(combinrepeat));
                this._combinRepeatThread.Start();
            }

        }

        #endregion

        /// <summary>
        /// Enables the split options as a group. numericUpDownSplitLines is left to
        /// radioButtons_CheckedChanged.
        /// </summary>
        private void SetSplitUIEnable(bool enabled)
        {
            radioButtonSize.Enabled = enabled;
            radioButtonSum.Enabled = enabled;
            radioButtonLines.Enabled = enabled;
            numericUpDownSplitSize.Enabled = enabled && radioButtonSize.Checked;
            comboBoxSplitSizeType.Enabled = enabled && radioButtonSize.Checked;
            numericUpDownSplitSum.Enabled = enabled && radioButtonSum.Checked;
            buttonBeginSplit.Enabled = enabled;
        }
        
        private void ShowSplitedFileInfo(string fileName)
        {
            // groupBoxFileInfo.Tag caches the path last shown. A case-insensitive match skips
            // re-reading FileInfo, but the panel is still made visible.
            if (string.Compare(fileName, groupBoxFileInfo.Tag as string, true) != 0)
            {
                FileInfo fileInfo = new FileInfo(fileName);
                textBoxFileSize.Text = Util.FormatFileSize(fileInfo.Length);
                // Keeps the raw byte length alongside the formatted text.
                textBoxFileSize.Tag = fileInfo.Length;
                textBoxCreateTime.Text = fileInfo.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                textBoxModifyTime.Text = fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");

                groupBoxFileInfo.Tag = fileName;
            }

            if (!groupBoxFileInfo.Visible)
            {
                groupBoxFileInfo.Visible = true;
            }
        }

        private void SpliteFileThread(object data)
        {
            // Marks the run active. Stop requests and FormClosing only change the flag while it
            // reads Running.
            _spliteState = SpliteState.Running;
            try
            {
                SpliteThreadData info = data as SpliteThreadData;
                string fileName = info.FileName;
                string savePath = info.SavePath;
                decimal splitedSize = info.SplitedSize;

                string saveName = Path.GetFileName(fileName);
                byte[] buf = new byte[BUFFER_SIZE];
                // Braces are doubled so the file name survives string.Format. For example,
                // "a{1}.txt" becomes "a{{1}}.txt.part{0}.txt", and part 0 is named
                // "a{1}.txt.part0.txt".
                saveName = Regex.Replace(saveName, @"([\{\}])", "$1$1") + ".part{0}.txt";
                using (BufferedStream bw = new BufferedStream(File.OpenRead(fileName), buf.Length * 2))
                {
                    BufferedStream target = null;
                    // The progress maximum is the number of 1 MB reads, rounded up, with one
                    // PerformStep per read. For example, 2.5 MB gives 3 steps.
                    decimal count = Convert.ToDecimal(info.FileSize) / buf.Length;
                    SetProgressBar(true, decimal.ToInt32(decimal.Ceiling(count)), 1, 0);
                    try
                    {
                        int index = 0;
                        int size;
                        long size2 = 0;
                        string saveFileName = null;
                        // The outer loop fills the buffer. The inner loop hands those bytes out
                        // across as many parts as they span.
                        while ((size = bw.Read(buf, 0, buf.Length)) > 0)
                        {
                            int cur = size;
                            while (cur > 0)
                            {
                                if (_spliteState != SpliteState.Running)
                                {
                                    break;
                                }

                                // A part is opened only when there are bytes for it, so a file
                                // whose length is an exact multiple of the chunk size gets no
                                // empty trailing part.
                                if (target == null)
                                {
                                    size2 = 0;
                                    saveFileName = Path.Combine(savePath, string.Format(saveName, index++));
                                    target = new BufferedStream(File.Create(saveFileName), buf.Length * 2);
                                }

                                if (size2 < splitedSize)
                                {
                                    // Writes the smaller of the room left in the part and the
                                    // unconsumed bytes, taken from offset size - cur. For example,
                                    // with a 1.5 MB chunk, the second read sends 0.5 MB to finish
                                    // part 0 and the remaining 0.5 MB to start part 1.
                                    int s = decimal.ToInt32(Math.Min(splitedSize - size2, cur));
                                    target.Write(buf, size - cur, s);
                                    size2 += s;
                                    cur -= s;
                                }

                                // A full part is closed, so the next pass through the loop opens a
                                // new one with the next index.
                                if (size2 >= splitedSize)
                                {
                                    target.Close();
                                    target = null;
                                }
                            }

                            PerformStep();
                            if (_spliteState != SpliteState.Running)
                            {
                                break;
                            }
                        }
                    }
                    finally
                    {
                        // Closes a partly filled last part, whether the loop ended normally, was
                        // stopped or threw.
                        if (target != null)
                        {
                            target.Close();
                            target = null;
                        }
                    }
                }

                // Only a run that was not stopped reports success. A stop leaves the flag at
                // Stopping and skips the message.
                if (_spliteState == SpliteState.Running)
                {
                    _spliteState = SpliteState.Stopping;
                    Util.MessageBoxEx(this, string.Format("分割文件“{0}”完成。", info.FileName), "分割文件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                // Runs on every exit path: it clears the state, hides the bar and re-enables the
                // split controls.
                _spliteState = SpliteState.Stopped;
                SetProgressBar(false, null, null, null);
                EnableSpliteControls(true);
            }
        }

        private delegate void DelegateEnableSpliteControls(bool enabled);
        /// <summary>
        /// When called from the worker, the call is re-run on the UI thread through Invoke. Invoke
        /// blocks the worker until the UI thread handles it, which is why FormClosing pumps
        /// messages while joining.
        /// </summary>
        private void EnableSpliteControls(bool enabled)
        { // 启用/禁用分割文件用UI
            if (this.buttonBeginSplit.InvokeRequired)
            {
                DelegateEnableSpliteControls d = new DelegateEnableSpliteControls(EnableSpliteControls);
                this.Invoke(d, enabled);
            }
            else
            {
                this.textBoxSplitingFile.Enabled = enabled;
                this.buttonSelectSplitFile.Enabled = enabled;
                this.textBoxSavePath.Enabled = enabled;
                this.buttonSelectPath.Enabled = enabled;
                SetSplitUIEnable(enabled);
                this.buttonBeginSplit.Enabled = enabled;
                this.buttonStopSplit.Enabled = !enabled;
            }
        }

        private delegate void DelegateSetProgressBar(bool? visible, int? maximum, int? step, int? value);
        /// <summary>
        /// A null argument leaves that bar property unchanged. Value is assigned only when it
        /// differs from the current value.
        /// </summary>
        private void SetProgressBar(bool? visible, int? maximum, int? step, int? value)
        {
            if (this.statusStrip.InvokeRequired)
            {
                DelegateSetProgressBar d = new DelegateSetProgressBar(SetProgressBar);
                this.Invoke(d, visible, maximum, step, value);
            }
            else
            {
                ToolStripProgressBar pb = this.toolStripProgressBar;

                if (visible.HasValue) pb.Visible = visible.Value;
                if (maximum.HasValue) pb.Maximum = maximum.Value;
                if (step.HasValue) pb.Step = step.Value;
                if (value.HasValue && value.Value != pb.Value) pb.Value = value.Value;
            }
        }

        #region 根据线程的不同状态  来调用不同方法实现下同样的效果
        private delegate void SetCtrlCallback();
        /// <summary>
        /// Advances the bar by its Step, on the UI thread when called from the worker.
        /// </summary>
        private void PerformStep()
        {
            ToolStripProgressBar ctrl = this.toolStripProgressBar;
            if (this.statusStrip.InvokeRequired)
            {
                SetCtrlCallback d = new SetCtrlCallback(ctrl.PerformStep);
                this.Invoke(d, new object[0]);
            }
            else
            {
                ctrl.PerformStep();
            }
        }
        #endregion


        #region 合并逻辑
        private void combinnorepeat()
        {
            // Reads each listed file whole, using the system default code page. It keeps only the
            // first occurrence of each line, in list order, and matching is exact and
            // case-sensitive.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                string[] lines = System.IO.File.ReadAllLines(listBox1.Items[i].ToString(), Encoding.Default);
                foreach (string line in lines)
                {
                    if (!dict.ContainsKey(line))
                    {
                        sb.AppendLine(line);
                        dict.Add(line, 1);
                    }
                }
            }
            // Overwrites the chosen file, because append is false. Each line ends with the newline
            // added by AppendLine.
            StreamWriter write_obj = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
            write_obj.Write(sb.ToString());
            write_obj.Close();
            timerCombin.Stop();
            // Turns the timer's running message into completion text.
            status.Text = status.Text.Replace("正在处理中...", "处理完成!");
            times = 0;
            MessageBox.Show("合并去重复成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void combinrepeat()
        {
            // Same flow as combinnorepeat, but every line is kept, duplicates included.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                string[] lines = System.IO.File.ReadAllLines(listBox1.Items[i].ToString(), Encoding.Default);
                foreach (string line in lines)
                {
                    sb.AppendLine(line);
                }
            }
            StreamWriter write_obj = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
            write_obj.Write(sb.ToString());
            write_obj.Close();
            timerCombin.Stop();
            status.Text = status.Text.Replace("正在处理中...", "处理完成!");
            times = 0;
            MessageBox.Show("合并去重复成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        #endregion

        #region 用于显示时间

        private void timerCombin_Tick(object sender, EventArgs e)
        {
           // Shows the count, then adds one, so the first tick reads 0 seconds.
           status.Text = "正在处理中... 耗时:" + times + "秒";
           times = times + 1;
        }

        private void timerSplitLines_Tick(object sender, EventArgs e)
        {
            // The split timer's counterpart. Both timers share times.
            statusSplit.Text = "预处理中... 耗时:" + times + "秒";
            times = times + 1;
        }
       #endregion

        //第3种分割方法：指定行数
        private void SpliteLinesThread()
        {
            // Collects the current part's lines. When the count reaches the limit, that part is
            // written before the next line starts a new one. For example, a limit of 3 and 7 lines
            // give parts .part1, .part2 and .part3 holding 3, 3 and 1 lines.
            StringBuilder s = new StringBuilder();
            int linenum = 0;
            int filenum = 1;
            string tmppath = textBoxSavePath.Text.Trim();
            if (!Directory.Exists(tmppath))
            {
                try
                {
                    Directory.CreateDirectory(tmppath);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(string.Format("创建目录“{0}”失败：\n\n{1}", tmppath, exp.Message), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The whole source is loaded before any part is written, which is where the memory use
            // comes from.
            foreach (string line in System.IO.File.ReadAllLines(textBoxSplitingFile.Text, Encoding.Default))
            {
                // Compares the running line count with the decimal value from the box, which has a
                // minimum of 2.
                if (linenum == numericUpDownSplitLines.Value)                    
                {
                   StreamWriter wb = new StreamWriter(this.textBoxSavePath.Text + "/" + Path.GetFileName(textBoxSplitingFile.Text) + ".part" + filenum + ".txt", false, Encoding.Default);
                   wb.Write(s.ToString());
                   wb.Close();
                   times = 0;
                   // The timer is stopped after the first part, and from then on the label shows
                   // part progress instead of elapsed time.
                   timerSplitLines.Stop();
                   statusSplit.Text = "已完成分割第" + filenum + "份";
                   filenum++;
                   linenum = 0;
                   s = new StringBuilder();
                   s.AppendLine(line);
                   linenum++;
                }
                else
                {
                    s.AppendLine(line);
                    linenum++;
                }
            }
            // The last part is always written. An empty source yields a single empty .part1 file.
            StreamWriter w = new StreamWriter(this.textBoxSavePath.Text + "/" + Path.GetFileName(textBoxSplitingFile.Text) + ".part" + filenum + ".txt", false, Encoding.Default);
            w.Write(s.ToString());
            w.Close();
            times = 0;
            timerSplitLines.Stop();
            statusSplit.Text = "分割完成! 共" + filenum + "份";
            MessageBox.Show("成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region base64解码
        public string base64tostr(string str)
        {
            // Invalid base64 ends the process instead of throwing.
            try
            {
                str = Encoding.UTF8.GetString(Convert.FromBase64String(str));
            }
            catch
            {
                Environment.Exit(0);
            }
            return str;
        }
        #endregion

        #region base64编码
        public string strtobase64(string str)
        {
            try
            {
                // Encodes using the system default code page, whereas base64tostr decodes as
                // UTF-8.
                str = Convert.ToBase64String(Encoding.Default.GetBytes(str));
            }
            catch
            {
                Environment.Exit(0);
            }
            return str;
        }
        #endregion

        #region 解码
        public string decode(string str)
        {
            // The input is base64-decoded, and 3 leading and 7 trailing characters are then
            // dropped. Too short an input makes Substring throw.
            str = base64tostr(str);
            str = str.Substring(3);
            str = str.Substring(0, str.Length - 7);
            string audit = "zalsatohushuapingtai";
            // A fixed marker is turned back into '=' before two more base64 decodes. A second
            // marker is treated the same way afterwards.
            str = str.Replace("0oXwCx", "=");
            str = base64tostr(str);
            str = base64tostr(str);
            str = str.Replace("O0O0O", "=");
            // audit is used only for its length, which caps how many characters are removed.
            int i = audit.Length;
            ArrayList arrstr = new ArrayList(str.ToCharArray());
            int index = 1;
            if (arrstr.Count < i * 2)
            {
                i = arrstr.Count / 2;
            }
            // Removing at index 1, then 2, and so on deletes original positions 1, 3, 5, and so
            // on, which is every second character starting with the second. This happens i times,
            // where i is the length of audit, or half the character count if the text is shorter
            // than twice that length.
            for (int k = 1; k <= i; k++)
            {
                arrstr.RemoveAt(index);
                index++;
            }
            string strout = "";
            for (int k = 0; k <= arrstr.Count - 1; k++)
            {
                strout = strout + arrstr[k].ToString();
            }
            // The characters that remain form base64 text, which is decoded as UTF-8 to give the
            // result.
            strout = Encoding.UTF8.GetString(Convert.FromBase64String(strout));
            return strout;
        }
        #endregion decode
    }
}
