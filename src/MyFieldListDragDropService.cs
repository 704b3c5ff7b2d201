/*
 * Customizes what happens when fields from the report designer's field list are dropped on the
 * design surface. The service hands out a drag handler that carries the host and panel it was
 * given. When exactly one field named FooterRichText or HeaderRichText is dropped onto a panel or
 * band, the handler creates an XRRichText centered on the drop point and binds its Rtf property to
 * that field. Any other drop goes to the base handler's default behavior.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.ComponentModel.Design;
using System.ComponentModel;

using System.Drawing;

using DevExpress.Data.Browsing;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting;



namespace Gartetix.GartetixX.TemplateDesign
{
    public class MyFieldListDragDropService : IFieldListDragDropService
    {
        private IDesignerHost host;
        private XRDesignPanel panel;

        public MyFieldListDragDropService(IDesignerHost host, XRDesignPanel panel)
        {
            this.host = host;
            this.panel = panel;
        }
        /// <summary>
        /// Each call builds a new handler that shares this service's host and panel.
        /// </summary>
        public IDragHandler GetDragHandler()
        {
            return new TemplateFieldDragHandler(host, panel);
        }
    }

    public class TemplateFieldDragHandler : FieldDragHandler
    {
        private IDesignerHost _host;
        private XRDesignPanel _panel;

        public TemplateFieldDragHandler(IDesignerHost aHost, XRDesignPanel aPanel) : base(aHost)
        {
            _host = aHost; _panel = aPanel;
        }

        public override void HandleDragDrop(object sender, DragEventArgs e)
        {
            // The dragged field-list items; only a single-item drop of one of the two rich-text
            // members takes the custom path below.
            DataInfo[] i = e.Data.GetData(typeof(DataInfo[])) as DataInfo[];
            XRControl controlByScreenPoint = base.BandViewSvc.GetControlByScreenPoint(new Point(e.X, e.Y));
            ISelectionService iSvc = _host.GetService(typeof(ISelectionService)) as ISelectionService;
            if (controlByScreenPoint is XRPanel || controlByScreenPoint is Band)
            {
                if (i.Length == 1)
                {
                    if (i[0].Member == "FooterRichText" || i[0].Member == "HeaderRichText")
                    {
                        base.ResetUI();

                        // Specify the rich text size.
                        SizeF rtSize = new SizeF(100F, 25F);
                        // Create a rich text report element.
                        XRRichText rt = new XRRichText();
                        rt.SizeF = rtSize;
                        // Adding the control to the host container registers it with the designer
                        // before it is parented inside the drop target.
                        _host.Container.Add(rt);
                        controlByScreenPoint.Controls.Add(rt);

                        // Specify the rich text location.
                        PointF newPoint = base.BandViewSvc.ControlToClient(new PointF(e.X, e.Y), controlByScreenPoint);
                        // Convert from 96 DPI to the report's 100 DPI units.
                        newPoint = GraphicsUnitConverter.Convert(newPoint, 96F, 100F);
                        // Subtracting half the size centers the control on the cursor, so a
                        // converted point of (300, 200) gives a location of (250, 187.5).
                        PointF dropPoint = new PointF(newPoint.X - (rtSize.Width / 2), newPoint.Y - (rtSize.Height / 2));

                        rt.LocationF = dropPoint;
                        // Binding Rtf to the dropped member makes the field's content render as
                        // rich text.
                        rt.DataBindings.Add("Rtf", i[0].Source, i[0].Member);
 
                        // The new control is selected, and returning skips the base drop so no
                        // default control is created as well.
                        iSvc.SetSelectedComponents(new XRControl[] { rt });
                        return;
                    }
                }
            }

            // Other targets, other field names or multi-field drops use the standard field drop.
            base.HandleDragDrop(sender, e);
        }
    }
}
