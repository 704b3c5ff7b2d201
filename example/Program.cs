using System;
using System.Windows.Forms;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.TemplateDesign;

namespace Example
{
    /// <summary>
    /// Hosts the print-template designer in a window, as the host program does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form _form = new Form() { Text = "Print templates", Width = 1200, Height = 900 };
            _form.Controls.Add(new DesignControl_PrintTemplates(TemplateType.HeaderFooter) { Dock = DockStyle.Fill });
            Application.Run(_form);
        }
    }
}
