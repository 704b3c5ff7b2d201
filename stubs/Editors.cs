// Stand-in for DevExpress (not served by any registry here), written for this project: editors, the save dialog and the layout control.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl { }

    public class TextEdit : TextBox
    {
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class XtraSaveFileDialog : Component
    {
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer aContainer) { aContainer?.Add(this); }
        public string FileName { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        public string DefaultExt { get; set; }

        public DialogResult ShowDialog()
        {
            using (SaveFileDialog _dialog = new SaveFileDialog { FileName = FileName, InitialDirectory = InitialDirectory, Filter = Filter ?? "", DefaultExt = DefaultExt ?? "" })
            {
                DialogResult _result = _dialog.ShowDialog();
                FileName = _dialog.FileName;
                return _result;
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Both are plain WinForms controls here; in DevExpress LayoutControl arranges its items itself
    /// and LayoutControlItem is not a control.
    /// </summary>
    public class LayoutControl : TableLayoutPanel { }
    public class LayoutControlItem : Label { }
}
