/*
 * Shows a standard message box and returns the button pressed; Question maps to the question icon
 * and every other value to the exclamation icon.
 */
using System.Windows.Forms;

namespace Gartetix.GartetixX.Message
{
    public enum MessageDialogIcon { Question, Exclamation }

    public static class MessageDialog
    {
        public static DialogResult Show(string aText, string aCaption, MessageBoxButtons aButtons, MessageDialogIcon aIcon)
        {
            return MessageBox.Show(aText, aCaption, aButtons, aIcon == MessageDialogIcon.Question ? MessageBoxIcon.Question : MessageBoxIcon.Exclamation);
        }
    }
}
