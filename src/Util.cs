/*
 * Holds helpers shared by the form: a readable file-size text, and a message box that can be
 * raised from worker threads by marshalling it to the owner's thread.
 */
using System;
using System.Windows.Forms;

namespace FileSpliter
{
    public static class Util
    {
        // 与大小单位列表相同的单位，再往上是GB
        private static readonly string[] UNITS = { "Bytes", "KB", "MB", "GB" };

        public static string FormatFileSize(long size)
        {
            decimal value = size;
            int unit = 0;
            // Divides by 1024 until the value drops below 1024 or the unit reaches GB; for
            // example, 3000 becomes 2.9296875 KB and prints as "2.93 KB", and larger sizes stay in
            // GB.
            while (value >= 1024 && unit < UNITS.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return string.Format("{0:0.##} {1}", value, UNITS[unit]);
        }

        private delegate DialogResult DelegateMessageBoxEx(Control owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        /// <summary>
        /// Shows a message box owned by the form, on the form's thread when called from another.
        /// </summary>
        public static DialogResult MessageBoxEx(Control owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Off the UI thread, this method calls itself again through the owner's Invoke, so the
            // box shows on the form's thread and its result is handed back to the caller.
            if (owner.InvokeRequired)
            {
                DelegateMessageBoxEx d = new DelegateMessageBoxEx(MessageBoxEx);
                return (DialogResult)owner.Invoke(d, owner, text, caption, buttons, icon);
            }
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
