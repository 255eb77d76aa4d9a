// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina sources. The layout file of SaveLayout/LoadLayout: an XML document with the report's page settings,
// its bands, and their controls with texts, positions, fonts and bindings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportLayout
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>Properties of particular bands and controls written by their names.</summary>
        private static readonly string[] Extra = { "Text", "HeightF", "DataMember", "Level", "Multiline", "Weight", "Sizing", "AnchorHorizontal", "Html", "SerializableRtfString" };

        public static void Save(XtraReport report, string path)
        {
            // The XML written here is the stub's own layout. XtraReports writes its .repx layouts
            // with its own serializer in a different form.
            var root = new XElement("XtraReport",
                new XAttribute("Type", report.GetType().FullName),
                new XAttribute("Dpi", report.Dpi.ToString("R", Inv)),
                new XAttribute("ReportUnit", report.ReportUnit),
                new XAttribute("PageWidth", report.PageWidth),
                new XAttribute("PageHeight", report.PageHeight),
                new XAttribute("Landscape", report.Landscape),
                new XAttribute("PaperKind", report.PaperKind),
                new XAttribute("Margins", string.Join(",", report.Margins.Left, report.Margins.Right, report.Margins.Top, report.Margins.Bottom)),
                new XAttribute("Font", FontText(report.Font)));
            if (report.DataMember != null) root.Add(new XAttribute("DataMember", report.DataMember));
            if (report.Version != null) root.Add(new XAttribute("Version", report.Version));
            foreach (Band band in report.Bands) root.Add(Element(band));
            new XDocument(root).Save(path);
        }

        private static XElement Element(XRControl control)
        {
            var element = new XElement(control is Band ? "Band" : "Control",
                new XAttribute("Type", control.GetType().Name),
                new XAttribute("Name", control.Name ?? ""));
            if (!(control is Band))
            {
                element.Add(new XAttribute("X", control.LocationFloat.X.ToString("R", Inv)),
                    new XAttribute("Y", control.LocationFloat.Y.ToString("R", Inv)),
                    new XAttribute("Width", control.SizeF.Width.ToString("R", Inv)),
                    new XAttribute("Height", control.SizeF.Height.ToString("R", Inv)));
            }
            PaddingInfo p = control.Padding;
            element.Add(new XAttribute("Padding", string.Join(",", p.Left, p.Right, p.Top, p.Bottom, p.Dpi.ToString("R", Inv))));
            if (control.OwnFont != null) element.Add(new XAttribute("Font", FontText(control.OwnFont)));
            if (control.OwnTextAlignment.HasValue) element.Add(new XAttribute("TextAlignment", control.OwnTextAlignment.Value));
            // Apart from position, padding, font, alignment and bindings, only the properties
            // named in Extra are written. Colors, borders and other appearance settings are not
            // saved, while XtraReports writes them to its layouts.
            foreach (string name in Extra)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(control)[name];
                if (property == null || property.IsReadOnly || (name == "Text" && control is XRRichText)) continue;
                object value = property.GetValue(control);
                if (value != null) element.Add(new XAttribute(name, property.Converter.ConvertToInvariantString(value)));
            }
            foreach (XRBinding binding in control.DataBindings)
            {
                var b = new XElement("Binding", new XAttribute("Property", binding.PropertyName), new XAttribute("DataMember", binding.DataMember ?? ""));
                if (binding.FormatString != null) b.Add(new XAttribute("FormatString", binding.FormatString));
                element.Add(b);
            }
            var detail = control as DetailReportBand;
            if (detail != null)
            {
                foreach (Band band in detail.Bands) element.Add(Element(band));
            }
            foreach (XRControl child in control.Children) element.Add(Element(child));
            return element;
        }

        public static void Load(XtraReport report, string path)
        {
            XElement root = XDocument.Load(path).Root;
            var existing = new Dictionary<string, XRControl>();
            foreach (Band band in report.Bands) Collect(band, existing);
            report.Dpi = float.Parse((string)root.Attribute("Dpi"), Inv);
            report.PageWidth = (int)root.Attribute("PageWidth");
            report.PageHeight = (int)root.Attribute("PageHeight");
            report.Landscape = (bool)root.Attribute("Landscape");
            report.PaperKind = (PaperKind)Enum.Parse(typeof(PaperKind), (string)root.Attribute("PaperKind"));
            int[] m = ((string)root.Attribute("Margins")).Split(',').Select(v => int.Parse(v, Inv)).ToArray();
            report.Margins = new Margins(m[0], m[1], m[2], m[3]);
            report.Font = ParseFont((string)root.Attribute("Font"));
            report.DataMember = (string)root.Attribute("DataMember");
            report.Version = (string)root.Attribute("Version");
            // ReportUnit sets Dpi; the Dpi read above is what the values in the file are in.
            float dpi = report.Dpi;
            report.ReportUnit = (ReportUnit)Enum.Parse(typeof(ReportUnit), (string)root.Attribute("ReportUnit"));
            report.Dpi = dpi;
            List<Band> bands = root.Elements("Band").Select(e => (Band)Restore(e, existing)).ToList();
            report.Bands.Clear();
            report.Bands.AddRange(bands.ToArray());
        }

        private static void Collect(XRControl control, Dictionary<string, XRControl> existing)
        {
            if (!string.IsNullOrEmpty(control.Name)) existing[control.Name] = control;
            var detail = control as DetailReportBand;
            if (detail != null)
            {
                foreach (Band band in detail.Bands) Collect(band, existing);
            }
            foreach (XRControl child in control.Children) Collect(child, existing);
        }

        /// <summary>The report's control of that name, or a new one of the type written, set as the file says.</summary>
        private static XRControl Restore(XElement element, Dictionary<string, XRControl> existing)
        {
            string type = (string)element.Attribute("Type");
            string name = (string)element.Attribute("Name");
            XRControl control;
            if (!existing.TryGetValue(name, out control) || control.GetType().Name != type)
            {
                Type t = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + type, true);
                control = (XRControl)Activator.CreateInstance(t);
                control.Name = name;
            }
            if (element.Attribute("X") != null)
            {
                control.LocationFloat = new PointFloat(Float(element, "X"), Float(element, "Y"));
                control.SizeF = new SizeF(Float(element, "Width"), Float(element, "Height"));
            }
            string[] p = ((string)element.Attribute("Padding")).Split(',');
            control.Padding = new PaddingInfo(int.Parse(p[0], Inv), int.Parse(p[1], Inv), int.Parse(p[2], Inv), int.Parse(p[3], Inv), float.Parse(p[4], Inv));
            if (element.Attribute("Font") != null) control.Font = ParseFont((string)element.Attribute("Font"));
            if (element.Attribute("TextAlignment") != null) control.TextAlignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), (string)element.Attribute("TextAlignment"));
            foreach (string property in Extra)
            {
                XAttribute attribute = element.Attribute(property);
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(control)[property];
                if (attribute != null && descriptor != null && !descriptor.IsReadOnly)
                {
                    descriptor.SetValue(control, descriptor.Converter.ConvertFromInvariantString(attribute.Value));
                }
            }
            control.DataBindings.Clear();
            foreach (XElement b in element.Elements("Binding"))
            {
                // A binding's data source is never written, so it is restored as null. Resolve
                // then looks the field up through the report's source and the rows being printed.
                // XtraReports keeps binding data sources in its layouts.
                control.DataBindings.Add(new XRBinding((string)b.Attribute("Property"), null, (string)b.Attribute("DataMember"), (string)b.Attribute("FormatString")));
            }
            var detail = control as DetailReportBand;
            if (detail != null)
            {
                List<Band> bands = element.Elements("Band").Select(e => (Band)Restore(e, existing)).ToList();
                detail.Bands.Clear();
                detail.Bands.AddRange(bands.ToArray());
            }
            List<XRControl> children = element.Elements("Control").Select(e => Restore(e, existing)).ToList();
            var table = control as XRTable;
            var row = control as XRTableRow;
            if (table != null)
            {
                table.Rows.Clear();
                table.Rows.AddRange(children.Cast<XRTableRow>().ToArray());
            }
            else if (row != null)
            {
                row.Cells.Clear();
                row.Cells.AddRange(children.Cast<XRTableCell>().ToArray());
            }
            else
            {
                control.Controls.Clear();
                control.Controls.AddRange(children.ToArray());
            }
            return control;
        }

        private static float Float(XElement element, string name)
        {
            return float.Parse((string)element.Attribute(name), Inv);
        }

        private static string FontText(Font font)
        {
            return (font.OriginalFontName ?? font.Name) + "|" + font.SizeInPoints.ToString("R", Inv) + "|" + (int)font.Style;
        }

        private static Font ParseFont(string text)
        {
            string[] parts = text.Split('|');
            return new Font(parts[0], float.Parse(parts[1], Inv), (FontStyle)int.Parse(parts[2], Inv));
        }
    }
}
