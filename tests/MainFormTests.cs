/*
 * Exercises MainForm end to end through FormDriver. Each test writes input into the driver's
 * temporary folder, sets controls by field name and invokes handlers by reflection. It then waits
 * for the named worker thread while pumping messages. Results are checked against the files
 * written, the message-box texts the driver answered, and control states; split parts are read
 * back and joined, so both sizes and order are verified.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FileSpliter.Tests
{
    public class MainFormTests
    {
        private static byte[] Bytes(int count)
        {
            // Produces a non-uniform byte pattern with a period of 251, so the joined parts are
            // compared against varied data rather than zeros.
            return Enumerable.Range(0, count).Select(i => (byte)(i * 7 % 251)).ToArray();
        }

        /// <summary>The parts of a.bin that a size split wrote, in order.</summary>
        private static byte[][] Parts(string savePath)
        {
            // Probes part0 to part99 and stops at the first absent file, so a gap in the numbering
            // shortens the list and shows up as a length mismatch.
            return Enumerable.Range(0, 100).Select(i => Path.Combine(savePath, "a.bin.part" + i + ".txt"))
                .TakeWhile(File.Exists).Select(File.ReadAllBytes).ToArray();
        }

        /// <summary>Writes a.bin and chooses it with the save folder "out"; returns that folder.</summary>
        private static string ChooseFile(FormDriver d, byte[] data)
        {
            string file = Path.Combine(d.Dir, "a.bin");
            File.WriteAllBytes(file, data);
            // The folder is not created here, so a later Directory.Exists check shows whether the
            // split got far enough to make it.
            string savePath = Path.Combine(d.Dir, "out");
            d.Choose(file, savePath);
            return savePath;
        }

        [Fact]
        public void FileBoxShowsSizeAndTimesAndHidesForAMissingFile()
        {
            using (FormDriver d = new FormDriver())
            {
                string file = Path.Combine(d.Dir, "a.txt");
                File.WriteAllBytes(file, Bytes(3000));
                TextBox box = d.Get<TextBox>("textBoxSplitingFile");
                box.Text = file;
                // The handler is invoked directly because a form that is never shown receives no
                // focus events.
                d.Call("textBoxSplitingFile_LostFocus", box);

                FileInfo info = new FileInfo(file);
                Assert.Equal(Util.FormatFileSize(3000), d.Get<TextBox>("textBoxFileSize").Text);
                Assert.Equal(info.CreationTime.ToString("yyyy-MM-dd HH:mm:ss"), d.Get<TextBox>("textBoxCreateTime").Text);
                Assert.Equal(info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"), d.Get<TextBox>("textBoxModifyTime").Text);
                Assert.True(FormDriver.Shown(d.Get<GroupBox>("groupBoxFileInfo")));

                // A path that does not exist must hide the info group again rather than leave the
                // old values showing.
                box.Text = file + ".missing";
                d.Call("textBoxSplitingFile_LostFocus", box);
                Assert.False(FormDriver.Shown(d.Get<GroupBox>("groupBoxFileInfo")));
            }
        }

        [Fact]
        public void SplitBySizeWritesPartsThatJoinToTheSource()
        {
            using (FormDriver d = new FormDriver())
            {
                byte[] data = Bytes(5000);
                string savePath = ChooseFile(d, data);
                // Unit index 0 counts the size in bytes, as the 1024-byte parts asserted below
                // show.
                d.Get<ComboBox>("comboBoxSplitSizeType").SelectedIndex = 0;
                d.Get<NumericUpDown>("numericUpDownSplitSize").Value = 1024;

                d.Call("buttonBeginSplit_Click");
                d.WaitFor("_spliteThread");

                byte[][] parts = Parts(savePath);
                // 5000 bytes at 1024 each gives four full parts totalling 4096 bytes, which leaves
                // 904 for the fifth.
                Assert.Equal(new[] { 1024, 1024, 1024, 1024, 904 }, parts.Select(p => p.Length));
                Assert.Equal(data, parts.SelectMany(p => p));
                Assert.True(d.MessageSaid("完成"));
            }
        }

        [Fact]
        public void SplitBySizeRefusesAPartNotSmallerThanTheFileAndAMissingSource()
        {
            using (FormDriver d = new FormDriver())
            {
                string savePath = ChooseFile(d, Bytes(5000));
                d.Get<ComboBox>("comboBoxSplitSizeType").SelectedIndex = 0;
                // A part size equal to the 5000-byte file is refused; the size must be strictly
                // smaller.
                d.Get<NumericUpDown>("numericUpDownSplitSize").Value = 5000;

                d.Call("buttonBeginSplit_Click");
                Assert.True(d.MessageSaid("必须小于"));
                // Neither refusal may create the save folder, so validation happens before any
                // output is prepared.
                Assert.False(Directory.Exists(savePath));

                d.Choose(Path.Combine(d.Dir, "missing.bin"), savePath);
                d.Call("buttonBeginSplit_Click");
                Assert.True(d.MessageSaid("不存在"));
                Assert.False(Directory.Exists(savePath));
            }
        }

        [Fact]
        public void SplitIntoPartsUsesTheRoundedUpShareAndTakesPartsOver2GB()
        {
            using (FormDriver d = new FormDriver())
            {
                byte[] data = Bytes(1000);
                string savePath = ChooseFile(d, data);
                d.Get<RadioButton>("radioButtonSum").Checked = true;
                d.Get<NumericUpDown>("numericUpDownSplitSum").Value = 3;

                d.Call("buttonBeginSplit_Click");
                d.WaitFor("_spliteThread");

                byte[][] parts = Parts(savePath);
                // 1000 bytes over 3 parts rounds the share up to 334, so the last part gets 1000 -
                // 668 = 332.
                Assert.Equal(new[] { 334, 334, 332 }, parts.Select(p => p.Length));
                Assert.Equal(data, parts.SelectMany(p => p));

                // Parts over 2 GB: a sparse 4 GB file in two parts, stopped after its first read.
                string big = Path.Combine(d.Dir, "big.bin");
                using (FileStream stream = File.Create(big))
                {
                    // 4 GiB + 2 bytes halves to 2147483649 bytes per part, one more than
                    // int.MaxValue, so a part size held in an int would overflow; SetLength
                    // extends the file without writing its data.
                    stream.SetLength((4L << 30) + 2);
                }
                d.Choose(big, savePath);
                d.Get<NumericUpDown>("numericUpDownSplitSum").Value = 2;
                ToolStripProgressBar progress = d.Get<ToolStripProgressBar>("toolStripProgressBar");
                progress.Value = 0;
                d.Call("buttonBeginSplit_Click");
                // Pumps messages until the progress bar moves or the worker ends, so the stop
                // lands after the first read and long before 4 GB have been copied.
                while (progress.Value == 0 && d.Get<Thread>("_spliteThread").IsAlive)
                {
                    Application.DoEvents();
                }
                Thread press = new Thread(() => d.Call("buttonStopSplit_Click", d.Get<Button>("buttonStopSplit")));
                press.Start();
                press.Join();
                d.WaitFor("_spliteThread");
                // At least 1 MB in part0 shows that writing the over-2 GB part actually began
                // instead of failing at the start.
                Assert.True(new FileInfo(Path.Combine(savePath, "big.bin.part0.txt")).Length >= 1024 * 1024);
            }
        }

        [Fact]
        public void SplitByLinesWritesPartsOfThatManyLines()
        {
            using (FormDriver d = new FormDriver())
            {
                string file = Path.Combine(d.Dir, "a.txt");
                File.WriteAllLines(file, new[] { "1", "2", "3", "4", "5", "6", "7" });
                string savePath = Path.Combine(d.Dir, "out");
                d.Choose(file, savePath);
                d.Get<RadioButton>("radioButtonLines").Checked = true;
                d.Get<NumericUpDown>("numericUpDownSplitLines").Value = 3;

                d.Call("buttonBeginSplit_Click");
                d.WaitFor("_spliteLinesThread");

                // Seven lines in groups of three give parts of 3, 3 and 1 lines. Line parts are
                // numbered from part1, unlike size parts from part0, and a fourth file would add a
                // fourth element.
                Assert.Equal(new[] { "1,2,3", "4,5,6", "7" },
                    Enumerable.Range(1, 4).Select(i => Path.Combine(savePath, "a.txt.part" + i + ".txt"))
                        .TakeWhile(File.Exists).Select(p => string.Join(",", File.ReadAllLines(p))));
                // Line splits report completion in the status label, whose text begins 分割完成!
                // (split complete).
                Assert.StartsWith("分割完成!", d.Get<Label>("statusSplit").Text);
            }
        }

        [Fact]
        public void StopEndsARunningSplitAndGivesTheControlsBack()
        {
            using (FormDriver d = new FormDriver())
            {
                // 3 MB gives the worker several parts to write, so the stop can arrive before the
                // end.
                byte[] data = Bytes(3 * 1024 * 1024);
                string savePath = ChooseFile(d, data);
                d.Get<ComboBox>("comboBoxSplitSizeType").SelectedIndex = 1;
                d.Get<NumericUpDown>("numericUpDownSplitSize").Value = 512;

                d.Call("buttonBeginSplit_Click");
                // The worker now waits for this thread to show its progress bar, so it reads
                // nothing until the stop has been asked for.
                while (d.Get<SpliteState>("_spliteState") != SpliteState.Running)
                {
                    // Sleeping without DoEvents keeps this thread from handling the worker's
                    // pending call to it while waiting for Running.
                    Thread.Sleep(1);
                }
                Button stop = d.Get<Button>("buttonStopSplit");
                Assert.True(stop.Enabled);
                // Pressed from another thread, so its confirm box does not let the worker on.
                Thread press = new Thread(() => d.Call("buttonStopSplit_Click", stop));
                press.Start();
                press.Join();
                // Only now are messages pumped, so the worker can see the stop request and end.
                d.WaitFor("_spliteThread");

                // Less than the full 3 MB on disk, no completion box, and Begin, the file box and
                // Stop back in their idle states all show that the stop path reset the form.
                Assert.True(Parts(savePath).Sum(p => p.Length) < data.Length);
                Assert.False(d.MessageSaid("完成"));
                Assert.True(d.Get<Button>("buttonBeginSplit").Enabled);
                Assert.True(d.Get<TextBox>("textBoxSplitingFile").Enabled);
                Assert.False(stop.Enabled);
            }
        }

        private static string Merge(FormDriver d, string button, string thread)
        {
            string a = Path.Combine(d.Dir, "a.txt");
            string b = Path.Combine(d.Dir, "b.txt");
            string output = Path.Combine(d.Dir, "out.txt");
            File.WriteAllLines(a, new[] { "x", "y", "x" });
            File.WriteAllLines(b, new[] { "z", "y" });
            // Both names go in one typed entry as a quoted list, which selects two files in the
            // open dialog; the next queued name answers the save dialog.
            d.FileNames.Enqueue("\"" + a + "\" \"" + b + "\"");
            d.Call("buttonSelectCombinFiles_Click");
            d.FileNames.Enqueue(output);
            d.Call(button);
            d.WaitFor(thread);
            // The lines are joined with commas so a test can compare the whole merged file as one
            // string.
            return string.Join(",", File.ReadAllLines(output));
        }

        [Fact]
        public void MergeKeepsEveryLineInOrder()
        {
            using (FormDriver d = new FormDriver())
            {
                // All five lines come out in file order, a's x,y,x then b's z,y, with repeats
                // included.
                Assert.Equal("x,y,x,z,y", Merge(d, "buttonCombinRepeat_Click", "_combinRepeatThread"));
            }
        }

        [Fact]
        public void MergeDroppingRepeatsKeepsTheFirstCopyAndWarnsWithoutFiles()
        {
            using (FormDriver d = new FormDriver())
            {
                // Only the first x and the first y survive; the duplicate is dropped both within
                // a.txt and across the two files.
                Assert.Equal("x,y,z", Merge(d, "buttonCombinNoRepeat_Click", "_combinNoRepeatThread"));

                d.Get<ListBox>("listBox1").Items.Clear();
                // Deleting the output first lets the final check prove that the run with an empty
                // list writes nothing.
                File.Delete(Path.Combine(d.Dir, "out.txt"));
                d.Call("buttonCombinNoRepeat_Click");
                // With listBox1 emptied, the click shows 请选择要合并去重的文件 (choose files to merge with
                // dedupe) and writes no output file.
                Assert.True(d.MessageSaid("请选择要合并去重的文件"));
                Assert.False(File.Exists(Path.Combine(d.Dir, "out.txt")));
            }
        }
    }
}
