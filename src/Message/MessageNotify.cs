/*
 * Shows a small top-most, non-modal window with the text centred and closes it after three
 * seconds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gartetix.GartetixX.Message
{
    public enum NotifyType { Information }

    public static class MessageNotify
    {
        public static void Show(string aText, NotifyType aType)
        {
            Form _form = new Form { Text = aType.ToString(), Size = new Size(320, 120), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true };
            _form.Controls.Add(new Label { Text = aText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // The timer disposes itself on its first tick before closing the form, so it fires
            // only once. A Windows Forms timer ticks on the thread that runs the message loop, so
            // Show must be called from that thread.
            Timer _timer = new Timer { Interval = 3000 };
            _timer.Tick += (s, e) => { _timer.Dispose(); _form.Close(); };
            _timer.Start();
            _form.Show();
        }
    }
}
