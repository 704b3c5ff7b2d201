// Stand-in for DevExpress (not served by any registry here), written for this project: the report designer (controller, design panel, field list, drag and drop).
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Browsing;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Opened, Changed, Saved }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(IDesignerHost aHost) { DesignerHost = aHost; }
        public IDesignerHost DesignerHost { get; }
    }

    /// <summary>
    /// Here the controller is a UserControl holding one design panel and a list of the data
    /// source's property names; in DevExpress it is a component that opens each report in a panel
    /// of its own.
    /// </summary>
    public class XRDesignMdiController : UserControl
    {
        readonly ListBox _fields = new ListBox { Dock = DockStyle.Right, Width = 180 };

        public XRDesignMdiController()
        {
            Controls.Add(_fields);
            _fields.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || _fields.SelectedItem == null || ActiveDesignPanel == null) return;
                DataObject _data = new DataObject();
                _data.SetData(typeof(DataInfo[]), new[] { new DataInfo { Source = ActiveDesignPanel.Report.DataSource, Member = (string)_fields.SelectedItem } });
                _fields.DoDragDrop(_data, DragDropEffects.Copy);
            };
        }

        public XRDesignPanel ActiveDesignPanel { get; private set; }

        public void OpenReport(XtraReport aReport)
        {
            // Opening a report closes the panel already shown, so this stub only ever has one
            // report open.
            ActiveDesignPanel?.CloseReport();
            XRDesignPanel _panel = new XRDesignPanel(this, aReport);
            Controls.Add(_panel);
            _panel.BringToFront();
            ActiveDesignPanel = _panel;
            aReport.DataSourceChanged += ShowFields;
            ShowFields(aReport, EventArgs.Empty);
            aReport.RaiseDesignerLoaded(_panel.Host);
        }

        internal void Close(XRDesignPanel aPanel)
        {
            aPanel.Report.DataSourceChanged -= ShowFields;
            Controls.Remove(aPanel);
            if (ActiveDesignPanel != aPanel) return;
            ActiveDesignPanel = null;
            _fields.Items.Clear();
        }

        void ShowFields(object aSender, EventArgs aArgs)
        {
            _fields.Items.Clear();
            Type _type = TypeOf(((XtraReport)aSender).DataSource);
            if (_type != null) _fields.Items.AddRange(_type.GetProperties().Select(p => (object)p.Name).ToArray());
        }

        static Type TypeOf(object aSource) => aSource is ObjectDataSource _ods ? TypeOf(_ods.DataSource) : aSource as Type ?? aSource?.GetType();
    }

    /// <summary>
    /// This panel only draws bands and controls as boxes, selects by click and accepts field drops;
    /// the moving, resizing and other editing of the DevExpress design panel are not there.
    /// </summary>
    public class XRDesignPanel : Control
    {
        const float Margin0 = 20F, Caption = 16F;
        static readonly Type[] BandOrder = { typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(DetailBand), typeof(ReportFooterBand), typeof(PageFooterBand), typeof(BottomMarginBand) };
        readonly XRDesignMdiController _controller;
        readonly ISelectionService _selection;

        internal XRDesignPanel(XRDesignMdiController aController, XtraReport aReport)
        {
            _controller = aController;
            Report = aReport;
            Dock = DockStyle.Fill;
            DoubleBuffered = true;
            AllowDrop = true;
            BackColor = SystemColors.AppWorkspace;
            Host = (IDesignerHost)new DesignSurface().GetService(typeof(IDesignerHost));
            Host.Container.Add(aReport);
            Host.AddService(typeof(IFieldListDragDropService), new FieldListDragDropService(Host));
            Host.AddService(typeof(BandViewService), new BandViewService(this));
            _selection = (ISelectionService)Host.GetService(typeof(ISelectionService));
            _selection.SelectionChanged += (s, e) => Invalidate();
        }

        public XtraReport Report { get; }
        public ReportState ReportState { get; set; } = ReportState.Opened;
        internal IDesignerHost Host { get; }

        public void CloseReport() => _controller.Close(this);

        internal IEnumerable<(XRControl Control, RectangleF Rect)> Boxes()
        {
            float _y = Margin0, _width = Report.PageWidth * 96F / Report.Dpi;
            foreach (XRControl _band in Report.Bands.OrderBy(b => Array.IndexOf(BandOrder, b.GetType())))
            {
                RectangleF _rect = new RectangleF(Margin0, _y + Caption, _width, _band.SizeF.Height * 96F / _band.Dpi);
                _y = _rect.Bottom;
                yield return (_band, _rect);
                foreach (var _child in Children(_band, _rect.Location)) yield return _child;
            }
        }

        static IEnumerable<(XRControl, RectangleF)> Children(XRControl aParent, PointF aOrigin)
        {
            foreach (XRControl _control in aParent.Controls)
            {
                float _k = 96F / _control.Dpi;
                RectangleF _rect = new RectangleF(aOrigin.X + _control.LocationF.X * _k, aOrigin.Y + _control.LocationF.Y * _k, _control.SizeF.Width * _k, _control.SizeF.Height * _k);
                yield return (_control, _rect);
                foreach (var _child in Children(_control, _rect.Location)) yield return _child;
            }
        }

        internal XRControl HitTest(Point aClientPoint) => Boxes().LastOrDefault(b => b.Rect.Contains(aClientPoint)).Control;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics _g = e.Graphics;
            foreach (var (_control, _rect) in Boxes())
            {
                if (_control is Band)
                {
                    _g.FillRectangle(Brushes.LightSteelBlue, _rect.X, _rect.Y - Caption, _rect.Width, Caption);
                    _g.DrawString(_control.Name, Font, Brushes.Black, _rect.X + 2, _rect.Y - Caption + 2);
                    _g.FillRectangle(Brushes.White, _rect);
                }
                else if (_control is XRLine)
                    _g.DrawLine(Pens.Black, _rect.Left, _rect.Top + _rect.Height / 2, _rect.Right, _rect.Top + _rect.Height / 2);
                else
                {
                    _g.DrawRectangle(Pens.Silver, _rect.X, _rect.Y, _rect.Width, _rect.Height);
                    string _text = _control.ExpressionBindings.Select(b => b.Expression).Concat(_control.DataBindings.Select(b => "[" + b.DataMember + "]")).FirstOrDefault() ?? _control.Text;
                    int _align = (int)_control.TextAlignment;
                    using (StringFormat _format = new StringFormat { Alignment = (StringAlignment)(_align % 3), LineAlignment = (StringAlignment)(_align / 3) })
                    using (Font _font = _control.Font == null ? null : new Font(_control.Font.Name, _control.Font.Size, (FontStyle)_control.Font.Style))
                        _g.DrawString(_text, _font ?? Font, Brushes.Black, _rect, _format);
                }
                if (_control == _selection.PrimarySelection)
                    using (Pen _pen = new Pen(Color.DodgerBlue, 2)) _g.DrawRectangle(_pen, _rect.X, _rect.Y, _rect.Width, _rect.Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            XRControl _hit = HitTest(e.Location);
            _selection.SetSelectedComponents(_hit == null ? new object[0] : new object[] { _hit });
        }

        protected override void OnDragEnter(DragEventArgs e) => OnDragOver(e);

        protected override void OnDragOver(DragEventArgs e) => e.Effect = e.Data.GetDataPresent(typeof(DataInfo[])) ? DragDropEffects.Copy : DragDropEffects.None;

        protected override void OnDragDrop(DragEventArgs e)
        {
            ((IFieldListDragDropService)Host.GetService(typeof(IFieldListDragDropService))).GetDragHandler().HandleDragDrop(this, e);
            ReportState = ReportState.Changed;
            Invalidate();
        }
    }
}

namespace DevExpress.XtraReports.Design
{
    public interface IFieldListDragDropService { IDragHandler GetDragHandler(); }

    public interface IDragHandler { void HandleDragDrop(object sender, DragEventArgs e); }

    // Mono's designer host makes the first component added the root; the report is added first and needs a root designer.
    class ReportRootDesigner : ComponentDesigner, IRootDesigner
    {
        public ViewTechnology[] SupportedTechnologies => new[] { ViewTechnology.Default };
        public object GetView(ViewTechnology aTechnology) => null;
    }

    class FieldListDragDropService : IFieldListDragDropService
    {
        readonly IDesignerHost _host;
        public FieldListDragDropService(IDesignerHost aHost) { _host = aHost; }
        public IDragHandler GetDragHandler() => new FieldDragHandler(_host);
    }

    public class BandViewService
    {
        readonly UserDesigner.XRDesignPanel _panel;
        internal BandViewService(UserDesigner.XRDesignPanel aPanel) { _panel = aPanel; }

        public XRControl GetControlByScreenPoint(Point aScreenPoint) => _panel.HitTest(_panel.PointToClient(aScreenPoint));

        public PointF ControlToClient(PointF aScreenPoint, XRControl aControl)
        {
            Point _offset = _panel.PointToClient(Point.Empty);
            RectangleF _rect = _panel.Boxes().First(b => b.Control == aControl).Rect;
            return new PointF(aScreenPoint.X + _offset.X - _rect.X, aScreenPoint.Y + _offset.Y - _rect.Y);
        }

        internal void Repaint() => _panel.Invalidate();
    }

    public class FieldDragHandler : IDragHandler
    {
        readonly IDesignerHost _host;

        public FieldDragHandler(IDesignerHost aHost)
        {
            _host = aHost;
            BandViewSvc = (BandViewService)aHost.GetService(typeof(BandViewService));
        }

        protected BandViewService BandViewSvc { get; }

        protected void ResetUI() => BandViewSvc.Repaint();

        public virtual void HandleDragDrop(object sender, DragEventArgs e)
        {
            ResetUI();
            DataInfo[] _infos = e.Data.GetData(typeof(DataInfo[])) as DataInfo[];
            XRControl _target = BandViewSvc.GetControlByScreenPoint(new Point(e.X, e.Y));
            while (_target != null && !(_target is Band || _target is XRPanel)) _target = _target.Parent;
            if (_infos == null || _target == null) return;
            PointF _point = BandViewSvc.ControlToClient(new PointF(e.X, e.Y), _target);
            List<XRLabel> _labels = new List<XRLabel>();
            foreach (DataInfo _info in _infos)
            {
                float _k = _target.Dpi / 96F;
                XRLabel _label = new XRLabel { Dpi = _target.Dpi, Text = "[" + _info.Member + "]", LocationF = new PointF(_point.X * _k, _point.Y * _k + 25 * _k * _labels.Count), SizeF = new SizeF(100 * _k, 25 * _k) };
                _label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", _label.Text));
                _host.Container.Add(_label);
                _target.Controls.Add(_label);
                _labels.Add(_label);
            }
            ((ISelectionService)_host.GetService(typeof(ISelectionService))).SetSelectedComponents(_labels);
        }
    }
}
