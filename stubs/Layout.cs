// Stand-in for DevExpress (not served by any registry here), written for this project: saving and loading report layouts in an own XML format.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public void SaveLayoutToXml(string aPath)
        {
            using (FileStream _stream = File.Create(aPath)) SaveLayoutToXml(_stream);
        }

        public void SaveLayoutToXml(Stream aStream)
        {
            // Only name, display name, page size, Dpi and the bands with their controls, text,
            // fonts and bindings are written; margins, paper kind, data source, colors and
            // padding, which DevExpress layouts keep, are lost.
            XElement _root = new XElement("Report", Attr("Name", Name), Attr("DisplayName", DisplayName), Attr("PageWidth", PageWidth), Attr("PageHeight", PageHeight), Attr("Dpi", Dpi), Bands.Select(ToXml));
            XmlWriterSettings _settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, OmitXmlDeclaration = true };
            using (XmlWriter _writer = XmlWriter.Create(aStream, _settings)) _root.Save(_writer);
        }

        /// <summary>
        /// Reads only the XML this stub writes; layout files saved by DevExpress itself cannot be
        /// parsed here, unlike its LoadLayout.
        /// </summary>
        public void LoadLayout(string aPath)
        {
            using (FileStream _stream = File.OpenRead(aPath)) LoadLayoutFromXml(_stream, false);
        }

        public void LoadLayoutFromXml(Stream aStream, bool aSomething)
        {
            XElement _root = XDocument.Load(aStream).Root;
            Name = (string)_root.Attribute("Name");
            DisplayName = (string)_root.Attribute("DisplayName");
            PageWidth = (int)_root.Attribute("PageWidth");
            PageHeight = (int)_root.Attribute("PageHeight");
            Dpi = Num(_root, "Dpi");
            Bands.Clear();
            foreach (XElement _band in _root.Elements()) Bands.Add(FromXml(_band));
        }

        static XAttribute Attr(string aName, object aValue) =>
            aValue == null ? null : new XAttribute(aName, aValue is float _f ? _f.ToString("R", Inv) : Convert.ToString(aValue, Inv));

        static float Num(XElement aElement, string aName) => float.Parse((string)aElement.Attribute(aName), Inv);

        static XElement ToXml(XRControl aControl) => new XElement(aControl.GetType().Name,
            Attr("Name", aControl.Name), Attr("Dpi", aControl.Dpi), Attr("X", aControl.LocationF.X), Attr("Y", aControl.LocationF.Y),
            Attr("Width", aControl.SizeF.Width), Attr("Height", aControl.SizeF.Height), Attr("Text", aControl.Text),
            Attr("TextAlignment", aControl.TextAlignment), Attr("Rtf", (aControl as XRRichText)?.Rtf),
            Attr("Font", aControl.Font == null ? null : string.Join(";", aControl.Font.Name, aControl.Font.Size.ToString("R", Inv), aControl.Font.Style)),
            aControl.ExpressionBindings.Select(b => new XElement("ExpressionBinding", Attr("Event", b.EventName), Attr("Property", b.PropertyName), Attr("Expression", b.Expression))),
            aControl.DataBindings.Select(b => new XElement("DataBinding", Attr("Property", b.PropertyName), Attr("Member", b.DataMember))),
            aControl.Controls.Select(ToXml));

        static XRControl FromXml(XElement aElement)
        {
            Type _type = typeof(XRControl).Assembly.GetType(typeof(XRControl).Namespace + "." + aElement.Name.LocalName, true);
            XRControl _control = (XRControl)Activator.CreateInstance(_type);
            _control.Name = (string)aElement.Attribute("Name");
            _control.Dpi = Num(aElement, "Dpi");
            _control.LocationFloat = new Utils.PointFloat(Num(aElement, "X"), Num(aElement, "Y"));
            _control.SizeF = new System.Drawing.SizeF(Num(aElement, "Width"), Num(aElement, "Height"));
            _control.Text = (string)aElement.Attribute("Text");
            _control.TextAlignment = (XtraPrinting.TextAlignment)Enum.Parse(typeof(XtraPrinting.TextAlignment), (string)aElement.Attribute("TextAlignment"));
            if (_control is XRRichText _rich) _rich.Rtf = (string)aElement.Attribute("Rtf");
            string[] _font = ((string)aElement.Attribute("Font"))?.Split(';');
            if (_font != null) _control.Font = new Drawing.DXFont(_font[0], float.Parse(_font[1], Inv), (Drawing.DXFontStyle)Enum.Parse(typeof(Drawing.DXFontStyle), _font[2]));
            foreach (XElement _child in aElement.Elements())
            {
                if (_child.Name == "ExpressionBinding")
                    _control.ExpressionBindings.Add(new ExpressionBinding((string)_child.Attribute("Event"), (string)_child.Attribute("Property"), (string)_child.Attribute("Expression")));
                else if (_child.Name == "DataBinding")
                    _control.DataBindings.Add((string)_child.Attribute("Property"), null, (string)_child.Attribute("Member"));
                else
                    _control.Controls.Add(FromXml(_child));
            }
            return _control;
        }
    }
}
