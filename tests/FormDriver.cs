using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The driver answers every dialog that opens, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileSpliter.Tests
{
    /// <summary>
    /// Drives the real MainForm behind its launch check: it is made with an argument other than
    /// "noargs" and never shown, so MainForm_Load never runs. The test thread is the form's
    /// thread; message boxes and file dialogs are answered from another thread, as a user would.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly MainForm Form = new MainForm(new[] { "x" });
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>Caption and text of each message box answered.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>What is typed into the next file dialogs; with none left, a dialog is cancelled.</summary>
        public readonly Queue<string> FileNames = new Queue<string>();

        // One answerer for the whole run, so a box that a worker opens after its test has
        // failed is answered too and the worker ends.
        private static volatile FormDriver _current;

        static FormDriver()
        {
            new Thread(AnswerDialogs) { IsBackground = true }.Start();
        }

        public FormDriver()
        {
            Directory.CreateDirectory(Dir);
            // A shown form has a handle for each control, so worker threads marshal to this thread.
            CreateHandles(Form);
            _current = this;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Private).GetValue(Form);
        }

        public void Call(string method, object sender = null)
        {
            typeof(MainForm).GetMethod(method, Private).Invoke(Form, new[] { sender ?? Form, EventArgs.Empty });
        }

        /// <summary>Sets the file and save folder boxes as typed.</summary>
        public void Choose(string file, string savePath)
        {
            Get<TextBox>("textBoxSplitingFile").Text = file;
            Get<TextBox>("textBoxSavePath").Text = savePath;
        }

        /// <summary>Pumps this thread's messages until the worker in the field has ended.</summary>
        public void WaitFor(string threadField)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            for (Thread t = Get<Thread>(threadField); t == null || t.IsAlive; t = Get<Thread>(threadField))
            {
                Assert.True(DateTime.Now < end, threadField + " did not end");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public bool MessageSaid(string part)
        {
            lock (Messages)
            {
                return Messages.Any(m => m.Contains(part));
            }
        }

        /// <summary>The control's own Visible flag, which a hidden form does not report.</summary>
        public static bool Shown(Control control)
        {
            return (bool)typeof(Control).GetField("is_visible", Private).GetValue(control);
        }

        private static void CreateHandles(Control control)
        {
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                CreateHandles(child);
            }
        }

        private static void AnswerDialogs()
        {
            HashSet<Form> answered = new HashSet<Form>();
            while (true)
            {
                Thread.Sleep(20);
                Form[] open;
                try
                {
                    open = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                // A file dialog's form is shown again on its next use.
                answered.IntersectWith(open);
                FormDriver driver = _current;
                foreach (Form dialog in open.Where(f => !(f is MainForm) && f.IsHandleCreated && answered.Add(f)))
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                    {
                        lock (driver.Messages)
                        {
                            driver.Messages.Add(dialog.Text + ": " + text.GetValue(dialog));
                        }
                        dialog.BeginInvoke(new MethodInvoker(() => dialog.DialogResult = DialogResult.OK));
                    }
                    else
                    {
                        dialog.BeginInvoke(new MethodInvoker(() => driver.TypeFileName(dialog)));
                    }
                }
            }
        }

        private void TypeFileName(Form dialog)
        {
            Control[] controls = dialog.Controls.Cast<Control>().ToArray();
            if (FileNames.Count == 0)
            {
                controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                return;
            }
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileNames.Dequeue();
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
