// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina sources, only the members they use. A report: its bands, data source, page settings, the document
// CreateDocument lays out (Pages), PDF export and the layout file.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        private ReportUnit reportUnit;
        private List<Page> pages;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Dpi = 100f;
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
            Font = DefaultFont;
        }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>Report units per inch: 100 for hundredths of an inch, 254 for tenths of a millimetre.</summary>
        public float Dpi { get; set; }
        /// <summary>Page margins in report units.</summary>
        public Margins Margins { get; set; }
        /// <summary>Height of the page as printed (after Landscape), in report units.</summary>
        public int PageHeight { get; set; }
        /// <summary>Width of the page as printed (after Landscape), in report units.</summary>
        public int PageWidth { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public string Version { get; set; }
        public Font Font { get; set; }

        /// <summary>The unit of every size and position of the report; setting it sets Dpi (no conversion).</summary>
        public ReportUnit ReportUnit
        {
            get { return reportUnit; }
            set
            {
                reportUnit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : 100f;
            }
        }

        /// <summary>The pages laid out by the last CreateDocument (empty before it).</summary>
        public List<Page> Pages
        {
            get { return pages ?? new List<Page>(); }
        }

        /// <summary>The texts of every page, in order.</summary>
        public string DocumentText
        {
            get { return string.Join("\n", Pages.Select(p => p.Text)); }
        }

        internal bool DocumentCreated
        {
            get { return pages != null; }
        }

        /// <summary>Walks the bands over the data source's rows, runs the bindings and BeforePrint handlers and lays the result out into Pages.</summary>
        public void CreateDocument()
        {
            pages = new DocumentBuilder(this).Build();
        }

        public void ExportToPdf(Stream stream)
        {
            if (!DocumentCreated) CreateDocument();
            PdfExport.Write(pages, stream);
        }

        public void ExportToPdf(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                ExportToPdf(stream);
            }
        }

        /// <summary>Writes the bands, controls, texts, bindings and positions to an XML file.</summary>
        public void SaveLayout(string path)
        {
            ReportLayout.Save(this, path);
        }

        /// <summary>Reads a file written by SaveLayout back into this report.</summary>
        public void LoadLayout(string path)
        {
            ReportLayout.Load(this, path);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ReportUnit
    {
        HundredthsOfAnInch, TenthsOfAMillimeter
    }
}
