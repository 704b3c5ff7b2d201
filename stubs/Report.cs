// Stand-in for DevExpress (not served by any registry here), written for this project: the report model (bands, controls, bindings, units).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float aX, float aY) { X = aX; Y = aY; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageSizeMode { Normal, ZoomImage }

    public struct PaddingInfo
    {
        public PaddingInfo(int aLeft, int aRight, int aTop, int aBottom, float aDpi) { Left = aLeft; Right = aRight; Top = aTop; Bottom = aBottom; Dpi = aDpi; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        public float Dpi { get; }
    }

    public static class GraphicsUnitConverter
    {
        public static PointF Convert(PointF aPoint, float aFromDpi, float aToDpi) => new PointF(aPoint.X * aToDpi / aFromDpi, aPoint.Y * aToDpi / aFromDpi);
    }
}

namespace DevExpress.Drawing
{
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXFont
    {
        public DXFont(string aName, float aSize, DXFontStyle aStyle = DXFontStyle.Regular) { Name = aName; Size = aSize; Style = aStyle; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
    }

    public class DXMargins
    {
        public DXMargins(float aLeft, float aRight, float aTop, float aBottom) { Left = aLeft; Right = aRight; Top = aTop; Bottom = aBottom; }
        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource(IContainer aContainer) { aContainer?.Add(this); }
        public object DataSource { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Data.Browsing
{
    public class DataInfo
    {
        public object Source { get; set; }
        public string Member { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class ExpressionBinding
    {
        public ExpressionBinding(string aEventName, string aPropertyName, string aExpression) { EventName = aEventName; PropertyName = aPropertyName; Expression = aExpression; }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class XRBinding
    {
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void Add(string aProperty, object aSource, string aMember) => Add(new XRBinding { PropertyName = aProperty, DataSource = aSource, DataMember = aMember });
    }

    /// <summary>
    /// Every flag starts false here, whereas DevExpress starts each of them true.
    /// </summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl _owner;
        internal XRControlCollection(XRControl aOwner) { _owner = aOwner; }
        public void AddRange(XRControl[] aControls) { foreach (XRControl _c in aControls) Add(_c); }
        protected override void InsertItem(int aIndex, XRControl aItem) { aItem.Parent = _owner; base.InsertItem(aIndex, aItem); }
    }

    /// <summary>
    /// Controls here only hold layout data: bindings and expressions are stored but never
    /// evaluated, and nothing can print or preview a report, unlike DevExpress.
    /// </summary>
    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF { get => new PointF(LocationFloat.X, LocationFloat.Y); set => LocationFloat = new PointFloat(value.X, value.Y); }
        public SizeF SizeF { get; set; }
        public string Text { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public float BorderWidth { get; set; }
        public bool Multiline { get; set; }
        public bool CanShrink { get; set; }
        public bool LockedInUserDesigner { get; set; }
        internal IEnumerable<XRControl> AllControls() => Controls.SelectMany(c => new[] { c }.Concat(c.AllControls()));
    }

    public class Band : XRControl
    {
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public bool KeepTogether { get; set; }
        public PrintOnPages PrintOn { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }

    public class XRLabel : XRControl { }
    public class XRPageInfo : XRControl { }
    public class XRPanel : XRControl { }
    public class XRLine : XRControl { public int LineWidth { get; set; } }
    public class XRPictureBox : XRControl { public ImageSizeMode Sizing { get; set; } }

    public class XRRichText : XRControl, ISupportInitialize
    {
        public string Rtf { get; set; }
        public string SerializableRtfString { get => Rtf; set => Rtf = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    [Designer(typeof(Design.ReportRootDesigner), typeof(IRootDesigner))]
    public partial class XtraReport : Band, ISupportInitialize
    {
        object _dataSource;
        public XRControlCollection Bands => Controls;
        public string DisplayName { get; set; }
        public object DataSource { get => _dataSource; set { _dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public DXMargins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public event DesignerLoadedEventHandler DesignerLoaded;
        internal event EventHandler DataSourceChanged;
        public void BeginInit() { }
        public void EndInit() { }

        public XRControl FindControl(string aName, bool aIgnoreCase) =>
            AllControls().FirstOrDefault(c => string.Equals(c.Name, aName, aIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        internal void RaiseDesignerLoaded(IDesignerHost aHost) => DesignerLoaded?.Invoke(this, new DesignerLoadedEventArgs(aHost));
    }
}
