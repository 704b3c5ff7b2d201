/*
 * Test harness that drives the template designer the way a user would, through its menu. The
 * constructor empties the template and collection tables, shows the control and starts a 50 ms
 * timer. Click queues answers and fires a menu entry. While that entry's dialogs are open, the
 * timer's AnswerDialog presses one button per answer. Rows reads the saved templates back so a
 * test can assert on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using Gartetix.GartetixX.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gartetix.GartetixX.TemplateDesign.Tests
{
    /// <summary>
    /// Shows the control in a window over an emptied database, as the host program does, clicks its
    /// ribbon entries by caption and answers each dialog that opens with the next given answer
    /// ("Yes", or "path|Save" to type a file name first).
    /// </summary>
    public sealed class Host : IDisposable
    {
        public readonly DesignControl_PrintTemplates Control;
        public readonly List<string> Dialogs = new List<string>();
        private readonly Form _window = new Form();
        private readonly Queue<string> _answers = new Queue<string>();
        private readonly Timer _timer = new Timer() { Interval = 50 };

        public Host(TemplateType aType = TemplateType.HeaderFooter)
        {
            using (Entities _en = CurrentState.GetDefaultEntities(false))
            {
                // Every host starts with no templates or collections, so Rows shows only what the
                // current test saved.
                _en.TemplateHeaderFooter.RemoveRange(_en.TemplateHeaderFooter);
                _en.ReportCollectionSettings.RemoveRange(_en.ReportCollectionSettings);
                _en.ReportCollections.RemoveRange(_en.ReportCollections);
                _en.SaveChanges();
            }
            Control = new DesignControl_PrintTemplates(aType) { Dock = DockStyle.Fill };
            _window.Controls.Add(Control);
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside a modal
            // dialog's message loop, which is what lets it answer dialogs.
            _timer.Tick += AnswerDialog;
            _timer.Start();
            _window.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws unless the control holds exactly one MDI controller.
        /// </summary>
        public XRDesignPanel Panel => Control.Controls.OfType<XRDesignMdiController>().Single().ActiveDesignPanel;

        public string Short
        {
            get => Control.Controls.Find("textEditTemplateShort", true)[0].Text;
            set => Control.Controls.Find("textEditTemplateShort", true)[0].Text = value;
        }

        public static List<TemplateHeaderFooter> Rows()
        {
            using (Entities _en = CurrentState.GetDefaultEntities(false))
                return _en.TemplateHeaderFooter.OrderBy(s => s.TemplateHeaderFooterID).ToList();
        }

        public ToolStripMenuItem Menu(params string[] aPath)
        {
            ToolStripMenuItem _item = null;
            foreach (string _caption in aPath)
                _item = (_item == null ? Control.RibbonBar.Items : _item.DropDownItems).OfType<ToolStripMenuItem>().FirstOrDefault(s => s.Text == _caption);
            return _item;
        }

        /// <summary>Clicks the entry and checks that exactly the given answers were asked for.</summary>
        public void Click(string[] aAnswers, params string[] aPath)
        {
            Dialogs.Clear();
            foreach (string _answer in aAnswers)
                _answers.Enqueue(_answer);
            // A dialog shown with ShowDialog during the click blocks here until the timer has
            // answered it.
            Menu(aPath).PerformClick();
            Application.DoEvents();
            Assert.Empty(_answers);
            Assert.Equal(aAnswers.Length, Dialogs.Count);
        }

        public void Save(string aShort)
        {
            Short = aShort;
            Click(new string[0], "Template", "Save template");
        }

        private void AnswerDialog(object sender, EventArgs e)
        {
            // The last visible modal form is the one opened most recently, so it is the one on
            // top.
            Form _dialog = Application.OpenForms.Cast<Form>().LastOrDefault(s => s.Modal && s.Visible);
            if (_dialog == null || _answers.Count == 0)
                return;
            string[] _answer = _answers.Dequeue().Split('|');
            Dialogs.Add(_dialog.Text);
            List<System.Windows.Forms.Control> _controls = new List<System.Windows.Forms.Control>() { _dialog };
            // The list grows while it is being indexed, so the walk collects nested controls at
            // every depth.
            for (int _index = 0; _index < _controls.Count; _index++)
                _controls.AddRange(_controls[_index].Controls.Cast<System.Windows.Forms.Control>());
            if (_answer.Length > 1)
                _controls.OfType<ComboBox>().First(s => s.DropDownStyle == ComboBoxStyle.DropDown).Text = _answer[0];
            // Removing ampersands lets "&Yes" match "Yes".
            _controls.OfType<Button>().First(s => s.Text.Replace("&", "") == _answer.Last()).PerformClick();
        }

        public void Dispose()
        {
            _timer.Dispose();
            // The forms are copied into a list first because disposing a form removes it from
            // OpenForms.
            foreach (Form _form in Application.OpenForms.Cast<Form>().ToList())
                _form.Dispose();
        }
    }
}
